namespace LorriLia.Monitor.Admin
{
    public partial class alias
    {
        protected global::System.Web.UI.HtmlControls.HtmlHead head;

        protected global::System.Web.UI.HtmlControls.HtmlForm ocform;

        protected global::Telerik.Web.UI.RadScriptManager ScriptManager1;

        protected global::System.Web.UI.UserControl menuup;

        protected global::LorriLia.Component.Web.UI.OcButton btnBack;

        protected global::System.Web.UI.UserControl notifyMsg;

        protected global::System.Web.UI.HtmlControls.HtmlGenericControl fsMonitor;

        protected global::System.Web.UI.WebControls.Repeater rptAlias;

        protected global::System.Web.UI.WebControls.Button btnSave;

        protected global::System.Web.UI.WebControls.HyperLink hypCancel;
    }
}
