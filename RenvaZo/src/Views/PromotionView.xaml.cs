/*
 * Wizard page offering register, shop, feedback and exit actions. Every link button shares one
 * handler that switches on the button's Tag string. Register and feedback store a target view name
 * under the next-state key and then step the wizard forward. Shop opens the purchase link through
 * the operating system. The page serves as its own view and needs no work before or after loading.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Media.Animation;
using System.Windows.Media.Effects;

using RenvaZo.Wizard;
using RenvaZo.Resources;
using RenvaZo;

namespace RenvaZo.Views
{
    /// <summary>
    /// Interaction logic for PromotionView.xaml
    /// </summary>
    public partial class PromotionView : UserControl, IWizardSubviewController
    {
        public PromotionView()
        {
            InitializeComponent();
        }

       #region IWizardSubviewController Members
 
        public UserControl View
        {
	        get 
	        { 
                return this;
	        }
        }
        # endregion

        # region IWizardSubviewController Members
        /// <summary>
        /// Empty because the page has no state to prepare in either direction.
        /// </summary>
        public void PreloadView(WizardDirection dir)
        {
        }

        public void PostloadView(WizardDirection dir)
        {
        }

        #endregion

        private void Link_Button_Click(object sender, RoutedEventArgs e)
        {
            // Each link button needs a Tag equal to one of the case strings, and tags that match
            // no case do nothing.
            switch ((sender as Button).Tag.ToString())
            {
                case "Register":
                    {
                        RegistrationWindow rw = new RegistrationWindow(null);
                        rw.Owner = Application.Current.MainWindow;
                        bool? result = rw.ShowDialog();
                        // ShowDialog returns a nullable bool. Only an explicit true advances, so
                        // closing or cancelling the dialog leaves this page showing.
                        if (result == true)
                        {
                            TallerexOST2PSTApp._wizardController.StateData[WizardStateKeys.VELSALORNextStateKey] = CTPWizardSubViews.VELSALORWelcomeViewName;
                            TallerexOST2PSTApp._wizardController.SetNextState(WizardDirection.kWizardDirectionForward);
                        }
                        break;
                    }

                case "Shop":
                    {
                        System.Diagnostics.Process.Start(ProductResources.PurchaseLink);
                        break;
                    }

                case "Feedback":
                    {
                        TallerexOST2PSTApp._wizardController.StateData[WizardStateKeys.VELSALORNextStateKey] = CTPWizardSubViews.VELSALORFeedbackViewName;
                        TallerexOST2PSTApp._wizardController.SetNextState(WizardDirection.kWizardDirectionForward);
                        break;
                    }
            }
        }

        private void Exit_Button_Click(object sender, RoutedEventArgs e)
        {
            Application.Current.MainWindow.Close();
        }
    }
}
