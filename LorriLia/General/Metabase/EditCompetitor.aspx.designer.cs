namespace LorriLia.General.Metabase
{
    public partial class EditCompetitor
    {
        protected global::System.Web.UI.WebControls.PlaceHolder menuup;
        protected global::LorriLia.UserControl.Notify notifyMsg;
        protected Widgets main;
        protected global::System.Web.UI.HtmlControls.HtmlHead head;
        protected global::System.Web.UI.HtmlControls.HtmlForm ocform;
        protected global::LorriLia.Component.Web.UI.OCScriptManager ScriptManager1;
        protected global::System.Web.UI.HtmlControls.HtmlTable Table1;
        protected global::LorriLia.Component.Web.UI.OcButton btnSave;
        protected global::LorriLia.Component.Web.UI.OcButton btnDelete;
        protected global::System.Web.UI.WebControls.LinkButton btnCancel;
    }
}
