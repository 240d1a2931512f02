namespace LorriLia.CRM.Opportunities
{
    public partial class OpportunityEdit
    {
        protected global::LorriLia.General.Metabase.Widgets main;
        protected global::LorriLia.UserControl.Notify notifyMsg;
        protected global::System.Web.UI.HtmlControls.HtmlHead head;
        protected global::System.Web.UI.HtmlControls.HtmlForm ocform;
        protected global::LorriLia.Component.Web.UI.OCScriptManager ScriptManager1;
        protected global::System.Web.UI.HtmlControls.HtmlGenericControl tblContent;
        protected global::LorriLia.Component.Web.UI.OcButton btnBack;
        protected global::LorriLia.Component.Web.UI.OcButton btnTopDelete;
        protected global::LorriLia.Component.Web.UI.OcButton btnTopSave;
        protected global::System.Web.UI.WebControls.LinkButton DoNothing;
    }
}
