namespace LorriLia.General.OAuth2
{
    public partial class Error
    {
        protected global::System.Web.UI.HtmlControls.HtmlGenericControl Body;

        protected global::System.Web.UI.HtmlControls.HtmlForm form1;

        protected global::LorriLia.Component.Web.UI.OCScriptManager ScriptManager1;

        protected global::System.Web.UI.HtmlControls.HtmlTable tblnotify;

        protected global::System.Web.UI.UserControl notifyMsg;

        protected global::System.Web.UI.WebControls.Button btnTopCancel;
    }
}
