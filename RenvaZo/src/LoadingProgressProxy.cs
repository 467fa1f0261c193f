/*
 * Forwards progress reports from any thread to a LoadingProgress window, queuing each UI change on
 * the window's dispatcher with BeginInvoke so callers never wait for the UI. It drives the overall
 * bar, the current label and the source path text. The running count and the total are kept in
 * this object and read when a queued update runs. Increments add to the count, and SetOverallTotal
 * replaces the divisor for later updates.
 */
using System;
using System.Threading;
using System.Windows.Threading;
using CalviNix;

namespace RenvaZo
{
    public class LoadingProgressProxy : IProgressPresenterRef
    {
        private LoadingProgress _progressStatusWindow;
        private long _overallValue = 0;
        /// <summary>
        /// Starts at 1 so the percentage division has a non-zero divisor before any total is set.
        /// </summary>
        private long _overallTotalValue = 1;
        private ManualResetEvent _waitWindowReady = new ManualResetEvent(false);

        private delegate void NoArgDelegate();
        private delegate void LongArgDelegate(long val);
        private delegate void DoubleArgDelegate(double val);
        private delegate void StringArgDelegate(String val);

        public LoadingProgressProxy(LoadingProgress progressWindow)
        {
            _progressStatusWindow = progressWindow;

            // Queues an initial update so the bar shows 0 (0 / 1 * 100) as soon as the proxy
            // exists.
            IncrementCurrentBy(0);         
        }

        public void IncrementCurrentBy(long value)
        {
            _overallValue += value;

            // The lambda reads _overallValue when it runs, not when it is queued, so several quick
            // increments can all show the latest sum; e.g. a count of 30 against a total of 120
            // shows 25.
            this._progressStatusWindow.Dispatcher.BeginInvoke(DispatcherPriority.Normal, new DoubleArgDelegate((arg) => 
                {
                    this._progressStatusWindow._overallProgress.Value = (double)_overallValue / (double)_overallTotalValue * 100.0F;
                }), value);
        }

        public void SetCurrentProgressLabel(string value)
        {
            /*bring this to ui thread*/
            this._progressStatusWindow.Dispatcher.BeginInvoke(DispatcherPriority.Normal, new StringArgDelegate((arg) => 
                {
                    this._progressStatusWindow._currentLabel.Text = arg;
                }), value);
        }

        public void SetCurrentTotal(long value)
        {
         
        }

        public void SetOverAllFoldersLabel(string value)
        {
        }

        /// <summary>
        /// Not reset here and not marshalled; later increments use the new total. A total of 0 is
        /// kept as 1, so the percentage stays finite.
        /// </summary>
        public void SetOverallTotal(long value)
        {
            _overallTotalValue = Math.Max(value, 1);
        }

        public void SetProgressMessage(string value)
        {
        }

        public void SetSourceStorePath(string value)
        {
            this._progressStatusWindow.Dispatcher.BeginInvoke(DispatcherPriority.Normal, new StringArgDelegate((arg) => 
                {
                    this._progressStatusWindow._filePath.Text = arg;
                }), value);
        }
    }
}
