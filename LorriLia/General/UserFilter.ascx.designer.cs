namespace LorriLia.General
{
    public partial class UserFilter
    {
        protected global::System.Web.UI.HtmlControls.HtmlGenericControl divFilter;
        protected global::LorriLia.Component.Web.UI.OCCombobox ddlFilter;
    }
}
