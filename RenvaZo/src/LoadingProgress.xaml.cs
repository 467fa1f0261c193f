/*
 * Loading panel that holds a cancel flag. The cancel button or the main window closing sets the
 * flag, and Reset clears it.
 */
using System.ComponentModel;

using System.Windows;
using System.Windows.Controls;

using CalviNix;
using RenvaZo.Wizard;
using RenvaZo.Resources;

namespace RenvaZo
{
    /// <summary>
    /// LoadingProgress.xaml 的交互逻辑
    /// </summary>
    public partial class LoadingProgress : UserControl, ICancelableRef
    {
        private bool _canceled = false;
        
        public LoadingProgress()
        {
            InitializeComponent();
            Application.Current.MainWindow.Closing += new CancelEventHandler(MainWindow_Closing);
            _cancel.Click += new RoutedEventHandler(_cancel_Click);
        }

        /// <summary>
        /// The close is not vetoed. Setting the flag only lets running work notice it.
        /// </summary>
        void MainWindow_Closing(object sender, CancelEventArgs e)
        {
            _canceled = true;
        }

        #region ICancelableRef Members
        public void Reset()
        {
            _canceled = false;
        }

        void _cancel_Click(object sender, RoutedEventArgs e)
        {
            _canceled = true;
        }

        /// <summary>
        /// Only reports the flag, so running work must poll it and stop itself.
        /// </summary>
        public bool Cancel()
        {
            return _canceled;
        }
        #endregion
    }
}
