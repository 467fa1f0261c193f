/*
 * Tracks two levels of progress, a current count and an overall count, and pushes them to a
 * ProgressView from any thread through its dispatcher. Callers set a total with SetCurrentTotal or
 * SetOverallTotal, and each of these also restarts its own count at 0. IncrementCurrentBy then
 * advances both counts together. It queues the bar updates, the window title and, when numbers are
 * enabled, "[ done / total ]" labels. The label and path setters only queue text changes.
 */
using System;
using System.Windows.Threading;
using CalviNix;

namespace RenvaZo.Views
{
    public class ProgressViewProxy : IProgressPresenterRef
    {
        private ProgressView _progressView;
        private long _currentTotalValue = 0;
        private long _overallTotalValue = 0;
        private long _currentValue = 0;
        private long _overallValue = 0;

        private bool _displayNumbers = false;

        /// <summary>
        /// Kept so each increment can rebuild the numbered current label as "label [ done / total
        /// ]".
        /// </summary>
        private string _currentLabel = null;

        private delegate void NoArgDelegate();
        private delegate void LongArgDelegate(long val);
        private delegate void DoubleArgDelegate(double val);
        private delegate void StringArgDelegate(String val);

        public ProgressViewProxy(ProgressView progressView, bool displayNumber)
        {
            _progressView = progressView;
            _displayNumbers = displayNumber;
        }

        public void IncrementCurrentBy(long value)
        {
            _currentValue += value;
            _overallValue += value;

            // Percentages are computed here on the calling thread and passed as arguments, so each
            // queued update shows the value at its own increment; e.g. 3 of 12 current items gives
            // 25.0.
            _progressView.Dispatcher.BeginInvoke(DispatcherPriority.Normal, new DoubleArgDelegate(this.SetCurrentProgress),
                ( (double)_currentValue  / (double)_currentTotalValue * 100.0D ) );

            _progressView.Dispatcher.BeginInvoke(DispatcherPriority.Normal, new DoubleArgDelegate(this.SetOverAllProgress),
                ((double)_overallValue / (double)_overallTotalValue * 100.0D));

            if (_displayNumbers)
            {
                // Background priority runs after pending Normal work, so the text labels can trail
                // the bars; e.g. "Overall : Items [ 40 / 200 ]".
                _progressView.Dispatcher.BeginInvoke(DispatcherPriority.Background, new StringArgDelegate((arg) =>
                {
                    this._progressView._overallItemsLabel.Text = arg;
                    
                }), "Overall : Items [ " + _overallValue + " / " + _overallTotalValue + " ]");

            }

            if (_displayNumbers)
            {
                _progressView.Dispatcher.BeginInvoke(DispatcherPriority.Background, new StringArgDelegate((arg) =>
                {
                    this._progressView._currentLabel.Text = arg;

                }), _currentLabel + " [ " + _currentValue + " / " + _currentTotalValue + " ]");
            }

        }

        public void SetCurrentProgressLabel(string value)
        {
            _currentLabel = value;
            // Shows the bare label at once; when numbers are enabled, the next increment replaces
            // it with the label plus its counts.
            _progressView.Dispatcher.BeginInvoke(DispatcherPriority.Normal, new StringArgDelegate((arg) => 
                {
                    this._progressView._currentLabel.Text = arg;
                   
                }), value);
        }

        public void SetCurrentTotal(long value)
        {
            _currentTotalValue = value;
            // Each new item set starts its current bar from zero, while the overall count keeps
            // running.
            _currentValue = 0;
        }

        public void SetOverAllFoldersLabel(string value)
        {
            _progressView.Dispatcher.BeginInvoke(DispatcherPriority.Normal, new StringArgDelegate((arg) =>
            {
                this._progressView._overallFolderLabel.Text = arg;

            }), value);          
        }

        public void SetOverallTotal(long value)
        {
            _overallTotalValue = value;
            _overallValue = 0;         
        }


        public void SetProgressMessage(string value)
        {
            //this may be caled from non - ui thread
            _progressView.Dispatcher.BeginInvoke(DispatcherPriority.Normal, new StringArgDelegate((arg) => 
                {
                    this._progressView._messageTextBlock.Text = arg;
                }), value);
        }

        public void SetSourceStorePath(string value)
        {
            //this may be caled from non - ui thread
            _progressView.Dispatcher.BeginInvoke(DispatcherPriority.Normal, new StringArgDelegate((arg) =>
            {
                this._progressView._sourceStoreDiskPath.Text = arg;
            }), value);
        }

        /// <summary>
        /// Exactly -1 switches the bar to indeterminate mode; any other value turns that mode off
        /// and is shown as the percentage.
        /// </summary>
        private void SetCurrentProgress(double val)
        {
            if (val == -1)
            {
                _progressView._currentProgress.IsIndeterminate = true;
                return;
            }

            _progressView._currentProgress.IsIndeterminate = false;
            _progressView._currentProgress.Value = val;
        }

        private void SetOverAllProgress(double val)
        {
            if (val == -1)
            {
                _progressView._overallProgress.IsIndeterminate = true;
                return;
            }

            _progressView._overallProgress.IsIndeterminate = false;
            _progressView._overallProgress.Value = val;
            // The cast truncates, so 99.9 gives "(99%) " in front of the application name in the
            // title.
            int perc = (int)val;

            // This runs through the dispatcher, on the UI thread, which is needed to change the
            // main window's title.
            System.Windows.Application.Current.MainWindow.Title = "(" + perc + "%) " + RenvaZo.Resources.ProductResources.ApplicationName;
        }
    }
}
