namespace LorriLia.Monitor.Admin
{
    public partial class CommandLimits
    {
        protected global::System.Web.UI.HtmlControls.HtmlHead head;

        protected global::System.Web.UI.HtmlControls.HtmlForm ocform;

        protected global::Telerik.Web.UI.RadScriptManager ScriptManager1;

        protected global::System.Web.UI.UserControl menuup;

        protected global::LorriLia.Component.Web.UI.OcButton btnBack;

        protected global::System.Web.UI.WebControls.Repeater rptCommandLimits;

        protected global::System.Web.UI.WebControls.Button btnSave;
    }
}
