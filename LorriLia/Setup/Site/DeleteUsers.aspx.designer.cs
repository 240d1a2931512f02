namespace LorriLia.Setup.Site
{
    public partial class DeleteUsers
    {
        protected global::LorriLia.UserControl.Notify notifyMsg;
        protected global::LorriLia.Component.Web.UI.OCScriptManager ScriptManager1;
        protected global::LorriLia.Component.Web.UI.OCGrid grdAccountList;
        protected global::LorriLia.Component.Web.UI.OcButton btnDelete;
        protected global::System.Web.UI.WebControls.HyperLink hypCancel;
    }
}
