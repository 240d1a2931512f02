namespace LorriLia.Tracker
{
    public partial class TrackerBulkExport
    {
        protected global::System.Web.UI.HtmlControls.HtmlHead head;

        protected global::System.Web.UI.HtmlControls.HtmlForm ocform;

        protected global::LorriLia.CustomControl.ZenreNoResource ZenreNoResource1;

        protected global::LorriLia.Component.Web.UI.OCScriptManager ScriptManager1;

        protected global::System.Web.UI.UserControl menuup;

        protected global::System.Web.UI.WebControls.Label lblHdrMsg;

        protected global::System.Web.UI.WebControls.Label lblNoTimeSheet;

        protected CSVGenerator csvMapping;
    }
}
