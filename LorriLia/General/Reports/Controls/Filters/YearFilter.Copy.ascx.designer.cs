namespace LorriLia.General.Reports.Controls.Filters
{
    public partial class YearFilter
    {
        protected global::Telerik.Web.UI.RadTreeView YearTreeView;
    }
}
