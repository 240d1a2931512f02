namespace LorriLia.General.Template {
    
    
    public partial class WebPreview {

        protected global::System.Web.UI.HtmlControls.HtmlGenericControl Body;

        protected global::System.Web.UI.HtmlControls.HtmlForm ocform;

        protected global::System.Web.UI.WebControls.Literal litPreview;
    }
}
