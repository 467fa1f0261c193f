/*
 * Takes the unlock code the user typed, splits it into two parts and passes both to the export
 * helper's Initialize. The optional unlock handler is told whether this worked, and a message box
 * reports the outcome. On success the dialog closes with a true result.
 */
namespace RenvaZo
{
    using System;
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Markup;

    public partial class RegistrationWindow : Window, IComponentConnector
    {
        private IUnlockHandler _unlockHandler;

        public RegistrationWindow(IUnlockHandler unlockHandler)
        {
            this._unlockHandler = unlockHandler;
            this.InitializeComponent();
            this._unlockCodeTB.Clear();
            this._unlockCodeTB.Focus();
        }

        private void Button_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                string str = this._unlockCodeTB.Text.Trim();
                // The first 0x16 (22) characters become the second Initialize argument and the
                // rest the first; a code shorter than 22 characters makes Substring throw, which
                // leads to the failure branch.
                string arg = str.Substring(0, 0x16);
                string parameter = str.Substring(0x16);
                TallerexEazyOL.OSTExportAgentHelperRef.Initialize(parameter, arg);
                if (this._unlockHandler != null)
                {
                    this._unlockHandler.Unlocked(true);
                }
                // Reached only when Initialize returned without throwing, so the app-wide debug
                // flag is cleared just on success.
                TallerexOST2PSTApp._debugMode = false;
                MessageBox.Show(this, RenvaZo.Resources.CommonResources.UnlockPassMessage);
                this.DialogResult = true;
            }
            catch (Exception)
            {
                if (this._unlockHandler != null)
                {
                    this._unlockHandler.Unlocked(false);
                }
                MessageBox.Show(this, RenvaZo.Resources.CommonResources.UnlockFailMessage);
            }
        }
    }
}
