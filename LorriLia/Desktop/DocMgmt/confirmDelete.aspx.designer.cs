namespace LorriLia.Desktop.DocMgmt
{
    public partial class ConfirmDelete
    {
        protected global::System.Web.UI.HtmlControls.HtmlHead head;

        protected global::LorriLia.Component.Web.UI.OCScriptManager ScriptManager1;

        protected global::LorriLia.Desktop.DocMgmt.Menus menuup;

        protected global::System.Web.UI.WebControls.Label lblTitle;

        protected global::LorriLia.Component.Web.UI.OCGrid grdStatus;

        protected global::LorriLia.Component.Web.UI.OcButton btnContinue;

        protected global::System.Web.UI.WebControls.LinkButton hypCancel;

        protected global::LorriLia.Component.Web.UI.OcButton btnDone;

        protected global::LorriLia.Desktop.DocMgmt.DiskSpaceBox dsBar;

        protected global::System.Web.UI.HtmlControls.HtmlForm ocform;
    }
}
