/*
 * String keys into the wizard's shared StateData dictionary for the values pages hand on: source
 * and target paths and formats, selected items, export result, report data and the action after
 * feedback.
 */
namespace RenvaZo.Wizard
{
    public static class CTPWizardDataKeys
    {
        public static readonly string VELSALORSourceStoreDiskPathKey = "SourceStoreDiskPath";
        public static readonly string VELSALORSelectedItemsKey = "SelectedItems";
        public static readonly string VELSALORTargetStoreDiskPath = "TargetStoreDiskPath";
        public static readonly string VELSALORLogReportPathKey = "ExportLogReportPath";
        public static readonly string VELSALORBriefReportKey = "BriefReport";
        public static readonly string VELSALORExportResultKey = "ExportResult";
        public static readonly string VELSALORSourceStoreTypeKey = "SourceFormat";
        public static readonly string VELSALORTargetStoreTypeKey = "TargetFormat";
        public static readonly string VELSALORPostFeedbackActionKey = "PostFeedbackAction";
    }
}
