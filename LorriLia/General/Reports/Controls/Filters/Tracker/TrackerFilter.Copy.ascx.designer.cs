namespace LorriLia.General.Reports.Controls.Filters.Tracker
{
    public partial class TrackerFilter
    {
        protected global::Telerik.Web.UI.RadTreeView TrackerTreeView;
    }
}
