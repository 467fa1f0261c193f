/*
 * Wizard page contract: its control, plus hooks around loading it.
 */
using System.Windows.Controls;

namespace RenvaZo.Wizard
{
    public interface IWizardSubviewController
    {
        UserControl View { get; }

        void PreloadView(WizardDirection dir);
        void PostloadView(WizardDirection dir);
    }
}
