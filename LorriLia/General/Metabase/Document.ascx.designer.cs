namespace LorriLia.General.Metabase
{
    public partial class Document
    {
        protected System.Web.UI.WebControls.HyperLink hypImageUpload;
        protected System.Web.UI.WebControls.HyperLink hypImageShortcut;
        protected System.Web.UI.WebControls.HyperLink hypImageWebLink;
        protected global::LorriLia.General.Document.DocumentAttachment documentAttachment;
        protected global::LorriLia.UserControl.ToolTip toolTipUpload;
        protected global::LorriLia.UserControl.ToolTip toolTipShortcut;
        protected global::LorriLia.UserControl.ToolTip toolTipWebDocument;
        protected global::LorriLia.Component.Web.UI.OCAjaxLoadingPanel LoadingPanel1;
        protected global::System.Web.UI.HtmlControls.HtmlGenericControl divDocuments;
        protected global::System.Web.UI.HtmlControls.HtmlGenericControl divDocumentsHeader;
        protected global::System.Web.UI.WebControls.Literal lit21;
        protected global::System.Web.UI.WebControls.HyperLink hypUpload;
        protected global::System.Web.UI.HtmlControls.HtmlGenericControl imgUpload;
        protected global::System.Web.UI.WebControls.HyperLink hypShortcut;
        protected global::System.Web.UI.HtmlControls.HtmlGenericControl imgShortcut;
        protected global::System.Web.UI.WebControls.HyperLink hypWebLink;
        protected global::System.Web.UI.HtmlControls.HtmlGenericControl imgWebDocument;
        protected global::LorriLia.Component.Web.UI.OCWindow DocumentWindow;
        protected global::LorriLia.Component.Web.UI.OCAjaxManager ajaxManager;
    }
}
