/*
 * Wizard step that asks for an ease-of-use rating, a reliability rating and free-text suggestions,
 * then posts them as a form to a web feedback service. Send reads an identifier from the
 * application's registry key, disables the view and sends asynchronously. Whether or not the post
 * succeeds, FinishFeedback then runs back on the UI thread. FinishFeedback is also reached through
 * the remind button. It stores the next prompt date in the registry, then either moves the wizard
 * to a state queued in the shared wizard data or shuts the application down.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Text;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Threading;

using Microsoft.Win32;

using RenvaZo.Resources;
using RenvaZo.Wizard;

namespace RenvaZo.Views
{
    /// <summary>
    /// Interaction logic for FeedbackView.xaml
    /// </summary>
    public partial class FeedbackView : UserControl, IWizardSubviewController
    {
        public FeedbackView()
        {
            InitializeComponent();
            _sendIDCb.Visibility = (TallerexOST2PSTApp._debugMode == true ? Visibility.Collapsed : Visibility.Visible);
        }

        public UserControl View
        {
            get { return this; }
        }

        /// <summary>
        /// Re-enables the view, which Send leaves disabled until the view is loaded again.
        /// </summary>
        public void PreloadView(WizardDirection dir)
        {
            this.IsEnabled = true;
        }

        public void PostloadView(WizardDirection dir)
        {
        }

        private void Reliability_RadioButton_Checked(object sender, RoutedEventArgs e)
        {
            // A radio button without a string Tag counts as rating 3.
            _reliability = (sender as RadioButton).Tag as string ?? "3";
        }

        private void Ease_RadioButton_Checked(object sender, RoutedEventArgs e)
        {
            _easeOfUse = (sender as RadioButton).Tag as string ?? "3";
        }

        private void Send_Click(object sender, RoutedEventArgs e)
        {
            string id;
            RegistryKey key = Registry.CurrentUser.OpenSubKey("Software\\VELSALOR-evneLin", true);
            // Without the key or its ArgStr value the user is labelled as a trial user. Otherwise
            // the stored value is sent only when the check box is ticked, and a generic licensed
            // label is sent when it is not.
            if (key == null || key.GetValue(ProductResources.ArgStr) == null)
            {
                id = "Trial User - OST2PST";
            }
            else
            {
                id = (_sendIDCb.IsChecked == true) ? (key.GetValue(ProductResources.ArgStr).ToString()) : "Licensed User - OST2PST";
            }
            if (key != null)
            {
                key.Close();
            }

            this.Cursor = Cursors.Wait;
            this.IsEnabled = false;

            HttpWebRequest httpWReq = (HttpWebRequest)WebRequest.Create("http://api.feedbackhook.com/capture_app_feedback.php");

            // The overall rating is the mean of the two ratings: ease 4 and reliability 5 give
            // 4.5. Suggestions and identifier are escaped so they can sit in the form body.
            string postData = "Number_Of_Categories=3&Ease_Of_Use=" + _easeOfUse + "&Reliability_And_Performance=" + _reliability + "&Suggestions=" + Uri.EscapeDataString(_suggestionsTextBox.Text) + "&Visitor_Email=" + Uri.EscapeDataString(id) + "&Form_ID=YOUR_FORM_ID&Overall_Rating=" + (Int32.Parse(_easeOfUse) + Int32.Parse(_reliability)) / 2.0F;

            UTF8Encoding encoding = new UTF8Encoding();
            byte[] dataBytes = encoding.GetBytes(postData);
            int nCount = encoding.GetByteCount(postData);

            httpWReq.Method = "POST";
            httpWReq.ContentType = "application/x-www-form-urlencoded";
            httpWReq.ContentLength = nCount;

            // The callback runs on a thread-pool thread, so any exception is caught there.
            // FinishFeedback is marshalled back to the UI thread with remind set to false.
            httpWReq.BeginGetRequestStream((ar) =>
            {
                try
                {
                    using (Stream newStream = httpWReq.EndGetRequestStream(ar))
                    {
                        newStream.Write(dataBytes, 0, nCount);
                    }
                    httpWReq.GetResponse().Close();
                }
                catch (Exception)
                { }
                finally
                {
                    this.Dispatcher.BeginInvoke(DispatcherPriority.Normal, new BoolArgDelegate(this.FinishFeedback), false);
                }

            }, null);
        }

        private void Remind_Click(object sender, RoutedEventArgs e)
        {
            FinishFeedback(true);
        }

        /// <summary>
        /// With remind true the stored prompt date is now; otherwise it is now plus 365 days and a
        /// thanks message is shown. The key is created if it is missing.
        /// </summary>
        private void FinishFeedback(bool remind)
        {
            DateTime systemPromtsUserFeedbackDate = DateTime.Now;

            RegistryKey key = Registry.CurrentUser.OpenSubKey("Software\\VELSALOR-evneLin", true);
            if (key == null)
            {
                key = Registry.CurrentUser.CreateSubKey("Software\\VELSALOR-evneLin");
            }

            if (remind)
            {
                if (key != null)
                {
                    key.SetValue("mpp-fh", systemPromtsUserFeedbackDate);
                }
            }
            else
            {
                TimeSpan addDays = new TimeSpan(365, 0, 0, 0); // Prompt one more year
                systemPromtsUserFeedbackDate = systemPromtsUserFeedbackDate.Add(addDays);

                MessageBox.Show(Application.Current.MainWindow, CommonResources.FeedbackThanksMessage);
                if (key != null)
                {
                    key.SetValue("mpp-fh", systemPromtsUserFeedbackDate);
                }
            }
            if (key != null)
            {
                key.Close();
            }
            this.Cursor = Cursors.Arrow;
            string nextState = null;
            Dictionary<string, Object> stateData = TallerexOST2PSTApp._wizardController.StateData;
            // A post-feedback action queued in the wizard state data is used once: it is removed,
            // then set as the next state before the wizard advances forward. Without one the
            // application shuts down with exit code 0.
            if (stateData.ContainsKey(CTPWizardDataKeys.VELSALORPostFeedbackActionKey))
            {
                nextState = stateData[CTPWizardDataKeys.VELSALORPostFeedbackActionKey] as string;
                stateData.Remove(CTPWizardDataKeys.VELSALORPostFeedbackActionKey); // clear info
            }

            if (nextState != null)
            {
                stateData[WizardStateKeys.VELSALORNextStateKey] = nextState;
                TallerexOST2PSTApp._wizardController.SetNextState(WizardDirection.kWizardDirectionForward);
            }
            else
            {
                Application.Current.Shutdown(0);
            }
        }

        string _reliability;
        string _easeOfUse;
    }
}
