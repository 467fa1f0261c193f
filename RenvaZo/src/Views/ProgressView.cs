/*
 * Runs the export of the chosen folders on a background thread while this view is shown, then
 * moves the wizard on to the report view. PostloadView resets the flags and starts DoExport.
 * DoExport reads the target path and the selected folders from the wizard's shared state data,
 * writes a log file, and puts the log text, log path and export result back into state data. This
 * view is handed to the export as its cancel source, and Cancel() reports the flag that is set by
 * the Cancel button or by a confirmed exit. Closing the main window is refused while an export
 * runs; after a confirmed exit, the window closes once the export returns.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Threading;
using CalviNix;
using RenvaZo.Wizard;
using TallerexEazyOL;

namespace RenvaZo.Views
{
    /// <summary>
    /// Interaction logic for ProgressView.xaml
    /// </summary>
    public partial class ProgressView : UserControl, IWizardSubviewController, ICancelableRef
    {
        /// <summary>
        /// Volatile because the UI thread writes it (Cancel button, closing handler) and the export
        /// thread reads it through Cancel().
        /// </summary>
        volatile bool _cancel;

        //Track the status of the running operation
        ProgressViewProxy _progressProxy;
        /// <summary>
        /// Set when the user confirms exit during an export; DoExport reads it after the export
        /// returns to decide whether to close the main window.
        /// </summary>
        bool _processCloseRequest = false;

        public ProgressView()
        {
            InitializeComponent();
            Application.Current.MainWindow.Closing += new System.ComponentModel.CancelEventHandler(MainWindow_Closing);
            
        }

        void MainWindow_Closing(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // _progressProxy is non-null only from its creation in DoExport until DoExport clears
            // it, so closing is intercepted only while an export runs.
            if (_progressProxy != null)
            {
                MessageBoxResult result = MessageBox.Show("Do you want to abort the conversion process and exit ?",
                    "Exit Confirmation", MessageBoxButton.YesNo);
                if (result == MessageBoxResult.Yes)
                {
                    _cancel = true;
                    _processCloseRequest = true;
                }

                // The close is refused even on Yes; DoCloseMainWindow closes the window later,
                // once the export has stopped.
                e.Cancel = true;
            }
        }



        #region IWizardSubviewController Members

        public UserControl View
        {
            get { return this; }
        }

        public void PreloadView(WizardDirection dir)
        {
        }

        public void PostloadView(WizardDirection dir)
        {
            // Cleared so a cancel or close request left from an earlier run does not stop this new
            // export.
            this._cancel = false;
            this._processCloseRequest = false;

            this._cancelButton.IsEnabled = true;

            Thread exportThread = new Thread(DoExport);
            // A background thread does not keep the process alive once the application shuts down.
            exportThread.IsBackground = true;
            exportThread.Priority = ThreadPriority.Normal;
            exportThread.SetApartmentState(ApartmentState.STA);
            exportThread.Start();
        }

        public void SetNextState()
        {
            Application.Current.MainWindow.Title = RenvaZo.Resources.ProductResources.ApplicationName;

            Dictionary<string, object> stateData = TallerexOST2PSTApp._wizardController.StateData;
            stateData[WizardStateKeys.VELSALORNextStateKey] = CTPWizardSubViews.VELSALORReportViewName;

            TallerexOST2PSTApp._wizardController.SetNextState(WizardDirection.kWizardDirectionForward);
        }

        private void DoExport()
        {
            Dictionary<string, object> stateData = TallerexOST2PSTApp._wizardController.StateData;

            string targetStoreDiskPath = stateData[CTPWizardDataKeys.VELSALORTargetStoreDiskPath] as string;

            // The name uses day, full month name, two-digit year and 12-hour time with dots and an
            // AM/PM designator, because colons are not allowed in Windows file names.
            string logFilePath = targetStoreDiskPath + "\\Recovery Log -" + DateTime.Now.ToString("dd-MMMM-yy hh.mm.ss tt") + ".txt";
            OperationLogger logger = new OperationLogger(logFilePath);

            bool displayNumbers = true;
            _progressProxy = new ProgressViewProxy(this, displayNumbers);

            // The preference is in megabytes and is converted to bytes; for example 2048 becomes
            // 2,147,483,648, which the 1024L factors keep in long arithmetic.
            long maxPSTFileSize = TallerexOST2PSTApp._appPreferences._maxPSTFileSize * 1024L * 1024L;

            CopyResultRef copyResult = OSTExportAgentHelperRef.DoExport(stateData[CTPWizardDataKeys.VELSALORSelectedItemsKey] as ICollection<IAssetFolderRef>,
                targetStoreDiskPath,
                maxPSTFileSize, _progressProxy,
                this,
                logger);

            // These results are stored before SetNextState is queued, so the report view can find
            // them when it loads.
            stateData[CTPWizardDataKeys.VELSALORBriefReportKey] = logger.Log;
            stateData[CTPWizardDataKeys.VELSALORLogReportPathKey] = logFilePath;
            stateData[CTPWizardDataKeys.VELSALORExportResultKey] = copyResult;

            // Wizard navigation touches the UI, so it is queued on the dispatcher; BeginInvoke
            // does not wait.
            this.Dispatcher.BeginInvoke(System.Windows.Threading.DispatcherPriority.Normal,
                                            (NoArgDelegate)this.SetNextState);
            logger.Dispose();


            // Clearing the proxy ends the interception of window closing.
            _progressProxy = null;

            if (_processCloseRequest)
            {
                // This is queued after SetNextState at the same priority, so the report view is
                // set first and the window closes afterwards.
                this.Dispatcher.BeginInvoke(System.Windows.Threading.DispatcherPriority.Normal,
                                                (NoArgDelegate)this.DoCloseMainWindow);
            }
        }

        private void DoCloseMainWindow()
        {
            Application.Current.MainWindow.Close();
        }

        #endregion

        public bool Cancel()
        {
            return _cancel;
        }

        private void _cancelButton_Click(object sender, RoutedEventArgs e)
        {
            // Disabling the button makes cancel a one-time action; PostloadView enables it again
            // for the next run.
            _cancelButton.IsEnabled = false;
            _cancel = true;
        }

        
    }
}
