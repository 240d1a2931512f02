namespace LorriLia.General.task {
    
    
    public partial class clockChildFrame {

        protected global::System.Web.UI.HtmlControls.HtmlGenericControl adminLink;

        protected global::Telerik.Web.UI.RadWindow radAdmin;
    }
}
