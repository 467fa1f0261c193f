/*
 * StateData keys that hold the page names for the next and the previous wizard step.
 */
namespace RenvaZo.Wizard
{
    public static class WizardStateKeys
    {
        public static string VELSALORNextStateKey = "tallerex.nextState";
        public static string VELSALORPreviousStateKey = "tallerex.previousState";
    }
}
