/*
 * Direction of a wizard step, passed to page hooks and SetNextState.
 */
using System.Windows;
using System.Windows.Controls;

namespace RenvaZo.Wizard
{
    #region Enumerations
    public enum WizardDirection
    {
        kWizardDirectionForward,
        kWizardDirectionBackward
    }
    #endregion
}
