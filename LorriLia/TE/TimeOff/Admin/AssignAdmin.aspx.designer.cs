namespace LorriLia.TE.TimeOff.Admin
{
    public partial class AssignAdmin
    {
        protected global::System.Web.UI.HtmlControls.HtmlHead Head1;
        protected global::System.Web.UI.HtmlControls.HtmlForm Form1;
        protected global::LorriLia.Component.Web.UI.OCScriptManager ScriptManager1;
        protected global::LorriLia.Component.Web.UI.OCAjaxManager ocAjaxManager1;
        protected global::LorriLia.Component.Web.UI.OCAjaxLoadingPanel OcAjaxLoadingPanel1;
        protected global::LorriLia.Component.Web.UI.OcButton btnBack;
        protected global::LorriLia.Component.Web.UI.OcButton btnTopSave;
        protected global::LorriLia.Component.Web.UI.OCCombobox ddlAdmin;
        protected global::LorriLia.Component.Web.UI.OCGrid grdAdmins;
        protected global::LorriLia.Component.Web.UI.OcButton btnSave;
        protected global::System.Web.UI.WebControls.HyperLink hypCancel;
    }
}
