namespace LorriLia.General.Template {
    
    
    public partial class Preview {

        protected global::LorriLia.CustomControl.ZenreNoResource ZenreNoResource1;

        protected global::System.Web.UI.WebControls.Literal litHtml;

        protected global::System.Web.UI.HtmlControls.HtmlTableCell rowNote;

        protected global::System.Web.UI.HtmlControls.HtmlGenericControl loc2;
    }
}
