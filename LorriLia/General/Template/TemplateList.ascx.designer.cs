namespace LorriLia.General.Template {
    
    
    public partial class TemplateList {

        protected global::LorriLia.Component.Web.UI.OCCombobox cmbEntity;

        protected global::LorriLia.Component.Web.UI.OCCombobox cmbAttribute;

        protected global::System.Web.UI.HtmlControls.HtmlGenericControl loc1;
    }
}
