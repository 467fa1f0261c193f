/*
 * Hosts the wizard. Once the window has loaded, it builds the wizard controller over its content
 * area and stores it in the app-wide static field. It then stores the welcome view name as the
 * forward target and steps forward, so the welcome page is the first one shown.
 */
namespace RenvaZo
{
    using RenvaZo.Wizard;
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Markup;

    public partial class MainWindow : Window, IComponentConnector
    {
        public MainWindow()
        {
            this.InitializeComponent();
            this.Title = RenvaZo.Resources.ProductResources.ApplicationName;
            this.Loaded += new RoutedEventHandler(this.MainWindow_Loaded);
        }

        private void MainWindow_Loaded(object sender, RoutedEventArgs e)
        {
            TallerexOST2PSTApp._wizardController = new CTPWizardController(this._wizardSubviewContent);
            TallerexOST2PSTApp._wizardController.StateData[WizardStateKeys.VELSALORNextStateKey] = CTPWizardSubViews.VELSALORWelcomeViewName;
            TallerexOST2PSTApp._wizardController.SetNextState(RenvaZo.Wizard.WizardDirection.kWizardDirectionForward);
        }
    }
}
