/*
 * Shows the about window, titled with the product name resource, and opens any hyperlink raised
 * inside it in the shell's default handler.
 */
namespace RenvaZo
{
    using RenvaZo.Resources;
    using System;
    using System.Diagnostics;
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Markup;
    using System.Windows.Navigation;

    public partial class AboutDialog : Window, IComponentConnector
    {
        public AboutDialog()
        {
            this.InitializeComponent();
            this.Title = "About " + ProductResources.ApplicationName;
        }

        private void Hyperlink_RequestNavigate(object sender, RequestNavigateEventArgs e)
        {
            // Passing only the URI string lets the shell pick the handler; marking the event
            // handled stops the window from trying to navigate itself.
            Process.Start(new ProcessStartInfo(e.Uri.ToString()));
            e.Handled = true;
        }
    }
}
