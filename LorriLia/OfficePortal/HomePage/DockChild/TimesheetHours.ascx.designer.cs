namespace LorriLia.OfficePortal.HomePage.DockChild
{
    public partial class TimesheetHours
    {
        protected global::System.Web.UI.WebControls.Literal litEmptyData;

        protected global::Telerik.Web.UI.RadHtmlChart columnChart;

        protected global::Telerik.Web.UI.RadAjaxPanel RadAjaxPanel1;

        protected global::Telerik.Web.UI.RadAjaxLoadingPanel RadAjaxLoadingPanel1;
    }
}
