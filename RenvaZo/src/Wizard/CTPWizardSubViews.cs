/*
 * Page names for the wizard; the same strings register views in CTPWizardController and are stored
 * under the next and previous state keys to choose which page SetNextState shows.
 */
namespace RenvaZo.Wizard
{
    public static class CTPWizardSubViews
    {
        public static readonly string VELSALORWelcomeViewName = "WelcomeView";
        public static readonly string VELSALORHintViewName = "HintView";
        public static readonly string VELSALORStoreContentViewName = "StoreContentView";
        public static readonly string VELSALORProgressView = "ProgressView";
        public static readonly string VELSALORReportViewName = "ReportView";
        public static readonly string VELSALORFeedbackViewName = "FeedbackView";
        public static readonly string VELSALORPromotionViewName = "PromotionView";
    }
}
