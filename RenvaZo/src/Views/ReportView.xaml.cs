/*
 * Final wizard page showing the outcome of an export. PreloadView reads the summary text, output
 * store path, report path and result code from the shared wizard state, then sets the labels and
 * icon. Button handlers use the two stored paths to reveal the output file in Windows Explorer or
 * open the report with its associated program. Start over and Done both clear the shared state
 * before choosing the next view; Done may instead shut the application down, depending on a
 * timestamp read from the registry.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Imaging;
using RenvaZo.Wizard;
using RenvaZo.Resources;
using System.Diagnostics;
using CalviNix;

namespace RenvaZo.Views
{
  /// <summary>
  /// Interaction logic for ReportView.xaml
  /// </summary>
  public partial class ReportView : UserControl,IWizardSubviewController
  {
    /// <summary>
    /// Both paths are captured in PreloadView and used later by the Locate and Open Report buttons.
    /// </summary>
    private string _pstOutputPath = null;
    private string _detailedReportOutputPath = null;

    public ReportView()
    {
      InitializeComponent();


    }

    #region IWizardSubviewController Members

    public System.Windows.Controls.UserControl View
    {
      get { return this; }
    }

    public void PreloadView(WizardDirection dir)
    {
      // The dictionary indexer throws KeyNotFoundException for an absent key, so earlier steps
      // must have stored all four entries read here.
      Dictionary<string, object> wizardState = TallerexOST2PSTApp._wizardController.StateData;
      _summaryTextBlock.Text = wizardState[CTPWizardDataKeys.VELSALORBriefReportKey] as string;
      _pstOutputPath = wizardState[CTPWizardDataKeys.VELSALORTargetStoreDiskPath] as string;
      _detailedReportOutputPath = wizardState[CTPWizardDataKeys.VELSALORLogReportPathKey] as string;
      _targetPath.Text = CommonResources.OutputPSTFileLabel + _pstOutputPath;
      _reportPath.Text = CommonResources.OutputReportLabel + _detailedReportOutputPath;
      // The as-cast gives null for any other type, so this entry must hold a CopyResultRef before
      // _code is read.
      CopyResultRef copyResultSummary = wizardState[CTPWizardDataKeys.VELSALORExportResultKey] as CopyResultRef;
      // A code other than these three leaves the label and icon unchanged.
      switch (copyResultSummary._code)
      {
        case OperationResultCodeEnum.kOperationResultCompleted:
          _reportLabel.Text = CommonResources.ConversionSuccessLabel;
          _reportIcon.Source = new BitmapImage(new Uri("/Resources/Images/Success.png", UriKind.Relative));
          break;

        case OperationResultCodeEnum.kOperationResultCanceled:
          _reportLabel.Text = CommonResources.ConversionAbortLabel;
          _reportIcon.Source = new BitmapImage(new Uri("/Resources/Images/Cancel.png", UriKind.Relative));
          break;

        case OperationResultCodeEnum.kOperationResultFailed:
          _reportLabel.Text = CommonResources.ConversionFailureLabel;
          _reportIcon.Source = new BitmapImage(new Uri("/Resources/Images/Error.png", UriKind.Relative));
          break;
      }

      // Scrolls back to the top so a long summary is shown from its beginning.
      _summaryTextBlock.ScrollToHome();

    }

    public void PostloadView(WizardDirection dir)
    {

    }

    #endregion

    private void Locate_Button_Click(object sender, RoutedEventArgs e)
    {
      // /Select makes Explorer open the containing folder with the file highlighted; the quotes
      // keep a path with spaces as one argument.
      string argument = string.Format("/Select, \"{0}\"", _pstOutputPath);
      ProcessStartInfo processStartInfo = new ProcessStartInfo("Explorer.exe", argument);
      Process.Start(processStartInfo);
    }

    private void Open_Report_Button_Click(object sender, RoutedEventArgs e)
    {
      try
      {
        // Starting a file path opens it with its shell-associated program; any failure shows a
        // message instead of propagating.
        Process.Start(_detailedReportOutputPath);
      }
      catch (System.Exception)
      {
        MessageBox.Show(CommonResources.LogFileOpenFailure, CommonResources.LogErrorTitle);
      }
    }

    private void StartOver_Button_Click(object sender, RoutedEventArgs e)
    {
      // Clearing first drops everything from the finished run; only the next-view key is then set.
      TallerexOST2PSTApp._wizardController.StateData.Clear();
      TallerexOST2PSTApp._wizardController.StateData[WizardStateKeys.VELSALORNextStateKey] = CTPWizardSubViews.VELSALORWelcomeViewName;
      TallerexOST2PSTApp._wizardController.SetNextState(WizardDirection.kWizardDirectionForward);

    }

    private void Done_Button_Click(object sender, RoutedEventArgs e)
    {
      TallerexOST2PSTApp._wizardController.StateData.Clear();
      // In debug mode Done always goes to the promotion view; otherwise the feedback view is shown
      // at most once per 24 hours, and the app exits instead.
      if (TallerexOST2PSTApp._debugMode)
        TallerexOST2PSTApp._wizardController.StateData[WizardStateKeys.VELSALORNextStateKey] = CTPWizardSubViews.VELSALORPromotionViewName;
      else
      {
        bool displayFeedback = true;

        Microsoft.Win32.RegistryKey key =
        Microsoft.Win32.Registry.CurrentUser.OpenSubKey(
            @"Software\VELSALOR-evneLin", true);

        // A missing key or value leaves null, which keeps displayFeedback true.
        string promptDateText = key != null ? key.GetValue("mpp-fh", null) as string : null;
        if (key != null)
          key.Close();
        if (promptDateText != null)
        {
          try
          {
            // Text that fails to parse is caught and leaves displayFeedback true. Example: a
            // stored time 10 hours ago gives TotalDays of about 0.42, which is below 1, so the app
            // exits without feedback; a future time gives a negative value, which also exits.
            DateTime promptDate = DateTime.Parse(promptDateText);
            TimeSpan elapsed = DateTime.Now.Subtract(promptDate);
            if (elapsed.TotalDays < 1) //once every 24 hours
              displayFeedback = false;
          }
          catch (Exception)
          { }
        }
        if (displayFeedback)
          TallerexOST2PSTApp._wizardController.StateData[WizardStateKeys.VELSALORNextStateKey] = CTPWizardSubViews.VELSALORFeedbackViewName;
        else
        {
          // The return skips SetNextState because the application is exiting.
          Application.Current.Shutdown(0);
          return;
        }
      }
      TallerexOST2PSTApp._wizardController.SetNextState(WizardDirection.kWizardDirectionForward);

    }
  }
}
