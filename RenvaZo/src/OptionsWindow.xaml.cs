/*
 * Lets the user edit the maximum PST file size kept in the shared application preferences. The
 * text box starts from the stored value. OK parses the text as a long and stores it only if it is
 * a non-negative number; otherwise it shows a warning and keeps the window open. Cancel closes
 * without saving.
 */
using System;
using System.Windows;

using CalviNix;

using RenvaZo.Resources;

namespace RenvaZo
{
    /// <summary>
    /// Interaction logic for OptionsWindow.xaml
    /// </summary>
    public partial class OptionsWindow : Window
    {
        public OptionsWindow()
        {
            InitializeComponent();
            _maxPSTFileSizeTextBox.Text = TallerexOST2PSTApp._appPreferences._maxPSTFileSize.ToString();
        }
        
        private void OkButtonClick(object sender, RoutedEventArgs e)
        {
            try
            {
                long limit = long.Parse(_maxPSTFileSizeTextBox.Text);

                if (limit < 0)
                {
                    throw new ApplicationException("Invalid file size value.");
                }
                TallerexOST2PSTApp._appPreferences._maxPSTFileSize = limit;
            }
            catch (Exception)
            {
                MessageBox.Show(CommonResources.FileSizeWarning);
                return;
            }
            this.Close();
        }
        
        private void CancelButtonClick(object sender, RoutedEventArgs e)
        {
            this.Close();
        }
    }
}
