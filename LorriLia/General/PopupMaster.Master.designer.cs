namespace LorriLia.General
{
    public partial class PopupMaster
    {
        protected Menus menuup;
        protected global::System.Web.UI.HtmlControls.HtmlHead head;
        protected global::System.Web.UI.HtmlControls.HtmlGenericControl Body;
        protected global::System.Web.UI.HtmlControls.HtmlForm frm;
        protected global::LorriLia.Component.Web.UI.OCScriptManager ScriptManager;
        protected global::LorriLia.CustomControl.ZenreNoResource ZenreNoResource1;
        protected global::System.Web.UI.WebControls.Literal litJsRefreshParent;
        protected global::System.Web.UI.WebControls.Literal litJsClose;
        protected global::System.Web.UI.HtmlControls.HtmlGenericControl popmenubarID;
        protected global::LorriLia.Component.Web.UI.OcButton btnBack;
        protected global::System.Web.UI.WebControls.Literal heading;
        protected global::System.Web.UI.WebControls.ContentPlaceHolder popupContent;
    }
}
