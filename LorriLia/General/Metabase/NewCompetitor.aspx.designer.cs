namespace LorriLia.General.Metabase
{
    public partial class NewCompetitor
    {
        protected Widgets main;
        protected global::LorriLia.UserControl.Notify notifyMsg;
        protected global::System.Web.UI.HtmlControls.HtmlHead head;
        protected global::System.Web.UI.HtmlControls.HtmlForm ocform;
        protected global::LorriLia.Component.Web.UI.OCScriptManager ScriptManager1;
        protected global::LorriLia.Component.Web.UI.OcButton btnBack;
        protected global::LorriLia.Component.Web.UI.OcButton btnSaveTop;
        protected global::System.Web.UI.WebControls.PlaceHolder menuup;
        protected global::System.Web.UI.WebControls.Label lblEntity;
        protected global::System.Web.UI.WebControls.Label lblName;
        protected global::System.Web.UI.HtmlControls.HtmlTable Table1;
        protected global::LorriLia.Component.Web.UI.OcButton btnSave;
        protected global::System.Web.UI.WebControls.LinkButton btnCancel;
    }
}
