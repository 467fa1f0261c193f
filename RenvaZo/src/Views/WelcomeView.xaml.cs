/*
 * First wizard page: the user picks a source file by browsing or typing, and Next stores it in the
 * shared wizard state as a kStoreTypeOST source, then moves to the store content view. Link
 * buttons are dispatched on their Tag string. PostloadView clears the shared state each time the
 * page is shown and shows the registration panel only in debug mode; a successful unlock hides the
 * panel and leaves debug mode.
 */
using System.Windows;
using System.Windows.Controls;
using RenvaZo.Wizard;
using RenvaZo.Resources;
using Microsoft.Win32;
using System.IO;

namespace RenvaZo.Views
{
  public partial class WelcomeView : UserControl,IWizardSubviewController,IUnlockHandler
  {
    public WelcomeView()
    {
      InitializeComponent();

      // Setting DataContext to itself lets XAML bindings resolve against this control's members.
      DataContext = this;
    }

    #region Event Handlers

    private void Next_Button_Click(object sender, RoutedEventArgs e)
    {
      // A path that does not exist, including an empty one, shows a message naming it and keeps
      // the user on this page.
      if (!File.Exists(_filePath.Text))
      {
        MessageBox.Show(CommonResources.InvalidEmailSourceMessage + "\r\n" + _filePath.Text);
        return;
      }
      if (_filePath.Text.Length > 0)
      {
        TallerexOST2PSTApp._wizardController.StateData[CTPWizardDataKeys.VELSALORSourceStoreTypeKey] = CalviNix.StoreTypeEnum.kStoreTypeOST;
        TallerexOST2PSTApp._wizardController.StateData[CTPWizardDataKeys.VELSALORSourceStoreDiskPathKey] = _filePath.Text;

        TallerexOST2PSTApp._wizardController.StateData[WizardStateKeys.VELSALORNextStateKey] = CTPWizardSubViews.VELSALORStoreContentViewName;
        TallerexOST2PSTApp._wizardController.SetNextState(WizardDirection.kWizardDirectionForward);



      }


    }
    private void Link_Button_Click(object sender, RoutedEventArgs e)
    {
      // The button's Tag selects the action, so it must be set; an unrecognised tag does nothing.
      string lbl = (sender as Button).Tag.ToString();
      switch (lbl)
      {
        case "About":
          {
            AboutDialog dlg = new AboutDialog();
            dlg.Owner = Application.Current.MainWindow;
            dlg.ShowDialog();

          } break;
        case "UserGuide":
          break;
        case "Feedback":
          {
            // Records this view as where to return after the feedback view.
            TallerexOST2PSTApp._wizardController.StateData[CTPWizardDataKeys.VELSALORPostFeedbackActionKey] = CTPWizardSubViews.VELSALORWelcomeViewName;
            TallerexOST2PSTApp._wizardController.StateData[WizardStateKeys.VELSALORNextStateKey] = CTPWizardSubViews.VELSALORFeedbackViewName;
            TallerexOST2PSTApp._wizardController.SetNextState(WizardDirection.kWizardDirectionForward);

          } break;
        case "Shop":
          {
            System.Diagnostics.Process.Start(ProductResources.PurchaseLink);
          } break;

          case "Register":
            {
              // Passing this as the unlock handler lets the window report back through Unlocked.
              RegistrationWindow dlg = new RegistrationWindow(this);
              dlg.Owner = Application.Current.MainWindow;
              dlg.ShowDialog();
            }
            break;

      }
    }
    #endregion Event Handlers

    #region IWizardSubviewController Members

    public System.Windows.Controls.UserControl View
    {
      get { return this; }
    }

    public void PreloadView(WizardDirection dir)
    {

    }

    public void PostloadView(WizardDirection dir)
    {
      _registrationPanel.Visibility = TallerexOST2PSTApp._debugMode ? Visibility.Visible : Visibility.Collapsed;
      // Clearing on every show discards entries left from an earlier run, for example after Start
      // over on the report page.
      TallerexOST2PSTApp._wizardController.StateData.Clear();
    }

    #endregion

    #region IUnlockHandler

    public void Unlocked(bool success)
    {
      if (success)
      {
        _registrationPanel.Visibility = Visibility.Collapsed;
        // Leaving debug mode also sends the report page's Done button down the feedback or exit
        // path.
        TallerexOST2PSTApp._debugMode = false;
      }

    }

    #endregion

    private void Browse_Button_Click(object sender, RoutedEventArgs e)
    {
      OpenFileDialog fileOpen = new OpenFileDialog();
      fileOpen.Filter = ProductResources.FileFilter;

      fileOpen.Multiselect = false;
      bool? result = fileOpen.ShowDialog();
      // ShowDialog returns a nullable bool; only an explicit true means the user confirmed a file.
      if (result.HasValue && result == true)
      {
        _filePath.Text = fileOpen.FileName;

      }
    }

    private void _filePath_TextChanged(object sender, TextChangedEventArgs e)
    {

      // Re-evaluated on every text change, so Next stays enabled only while the text names an
      // existing file.
      _nextButton.IsEnabled = File.Exists(_filePath.Text);
    }

  }
}
