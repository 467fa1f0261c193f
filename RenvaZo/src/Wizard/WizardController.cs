/*
 * Runs a page-by-page wizard. Subview controllers are registered by name, and callers store the
 * name of the page to move to in StateData under the next or previous key. SetNextState looks that
 * name up, lets the controller prepare, puts its view into the parent content control and then
 * calls its post-load step. CTPWizardController registers the application's pages.
 */
using System;
using System.Collections.Generic;
using System.Windows.Controls;
using RenvaZo.Views;

namespace RenvaZo.Wizard
{
    public class WizardController
    {
        private Dictionary<string, Object> _stateData = new Dictionary<string, Object>();
        public Dictionary<string, Object> StateData { get { return _stateData;  } }
        protected Dictionary<string, IWizardSubviewController> _wizardSubviewControllers = new Dictionary<string, IWizardSubviewController>();

        private ContentControl _viewParent;

        public WizardController(ContentControl parent)
        {
            _viewParent = parent;
        }

        public void ResetStates()
        {
            _stateData.Clear();
        }

        public void SetNextState(WizardDirection direction)
        {
            string stateKey = ( direction == WizardDirection.kWizardDirectionForward ? 
                WizardStateKeys.VELSALORNextStateKey : 
                WizardStateKeys.VELSALORPreviousStateKey);

            // A missing state key or an unregistered name makes the dictionary indexer throw
            // KeyNotFoundException, so the null check below applies only to a name registered with
            // a null controller.
            string nextStateKey = _stateData[stateKey] as string;
            IWizardSubviewController nextState = _wizardSubviewControllers[nextStateKey];

            if (nextState == null)
                return;

            // PreloadView runs before the view is attached and PostloadView after it, and both are
            // told the direction of travel.
            nextState.PreloadView(direction);

            this._viewParent.Content = nextState.View;

            nextState.PostloadView(direction);
        }
    }

    class CTPWizardController : WizardController
    {
        public CTPWizardController(ContentControl viewParent) :
            base(viewParent)
        {
            // Dictionary.Add throws on a duplicate name, so each page name can be registered only
            // once.
            _wizardSubviewControllers.Add(CTPWizardSubViews.VELSALORWelcomeViewName, new WelcomeView());
            _wizardSubviewControllers.Add(CTPWizardSubViews.VELSALORStoreContentViewName, new StoreContentView());
            _wizardSubviewControllers.Add(CTPWizardSubViews.VELSALORProgressView, new ProgressView());
            _wizardSubviewControllers.Add(CTPWizardSubViews.VELSALORReportViewName, new ReportView());
            _wizardSubviewControllers.Add(CTPWizardSubViews.VELSALORFeedbackViewName, new FeedbackView());
            _wizardSubviewControllers.Add(CTPWizardSubViews.VELSALORPromotionViewName, new PromotionView());
        }
    }
}
