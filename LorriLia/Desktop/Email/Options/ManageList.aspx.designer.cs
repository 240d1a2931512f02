namespace LorriLia.Desktop.Email.Options
{
    public partial class ManageList
    {
        protected global::LorriLia.UserControl.Notify notifyMsg;
        protected global::LorriLia.Desktop.Email.Menus menuup;
        protected global::System.Web.UI.HtmlControls.HtmlForm form1;
        protected global::LorriLia.CustomControl.ZenreNoResource ZenreNoResource1;
        protected global::LorriLia.Component.Web.UI.OCScriptManager ScriptManager1;
        protected global::LorriLia.Component.Web.UI.OCAjaxManager RadAjaxManager1;
        protected global::LorriLia.Component.Web.UI.OCAjaxLoadingPanel OCAjaxLoadingPanel1;
        protected global::LorriLia.Component.Web.UI.OCGrid grdMailingList;
        protected global::System.Web.UI.WebControls.HyperLink hypCancel;
    }
}
