namespace LorriLia.Setup.Site
{
    public partial class AdminPrivilege
    {
        protected global::LorriLia.UserControl.Notify notifyMsg;
        protected global::LorriLia.Component.Web.UI.OCScriptManager ScriptManager1;
        protected global::LorriLia.Component.Web.UI.OCGrid grdAccountList;
        protected global::LorriLia.Component.Web.UI.OcButton btnGrant;
        protected global::LorriLia.Component.Web.UI.OcButton btnRevoke;
        protected global::System.Web.UI.WebControls.HyperLink hypCancel;
    }
}
