namespace LorriLia.General.Document {

    public partial class ShowImage {

        protected global::System.Web.UI.HtmlControls.HtmlGenericControl docViewFrame;

        protected global::System.Web.UI.HtmlControls.HtmlGenericControl Body;

        protected global::System.Web.UI.HtmlControls.HtmlForm form1;

        protected global::LorriLia.Component.Web.UI.OCScriptBlock ocScriptBlock1;

        protected global::LorriLia.Component.Web.UI.OCScriptManager ScriptManager1;

        protected global::System.Web.UI.HtmlControls.HtmlTable tblShowDocument;

        protected global::System.Web.UI.HtmlControls.HtmlTableCell errorTd;

        protected global::System.Web.UI.HtmlControls.HtmlGenericControl outerdiv;

        protected global::System.Web.UI.WebControls.PlaceHolder MyPlaceholder;

        protected global::LorriLia.Component.Web.UI.OcButton btnFullSize;

        protected global::LorriLia.Component.Web.UI.OcButton btnDownload;

        protected global::System.Web.UI.HtmlControls.HtmlTableCell btnshare1;

        protected global::LorriLia.Component.Web.UI.OcButton btnShare;

        protected global::LorriLia.Component.Web.UI.OcButton btnCloseWindow;
    }
}
