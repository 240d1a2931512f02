namespace LorriLia.General.Document {

    public partial class DocumentAttach {

        protected global::System.Web.UI.WebControls.Label lblDocError;

        protected global::System.Web.UI.WebControls.Label lblDocumentErrorMsg;

        protected global::System.Web.UI.HtmlControls.HtmlGenericControl divToolBar;

        protected global::LorriLia.Component.Web.UI.OCToolBar toolBarType;

        protected global::System.Web.UI.HtmlControls.HtmlGenericControl pnlThumbnail;

        protected global::System.Web.UI.WebControls.ListView lstThumbs;

        protected global::System.Web.UI.HtmlControls.HtmlGenericControl pnlDetails;

        protected global::System.Web.UI.WebControls.Repeater rptAttachments;

        protected global::System.Web.UI.WebControls.Button btnDummy;

        protected global::System.Web.UI.WebControls.HiddenField hdnRemovedFileIds;

        protected global::LorriLia.Component.Web.UI.OCWindowManager radWindowManager;

        protected global::LorriLia.Component.Web.UI.OCWindow radWindow;
    }
}
