namespace LorriLia.General.Reports.Controls.Filters
{
    public partial class AccountProjectFilter
    {
        protected global::Telerik.Web.UI.RadTreeView APTreeView;
    }
}
