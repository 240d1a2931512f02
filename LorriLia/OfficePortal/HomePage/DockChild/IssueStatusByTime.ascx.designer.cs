namespace LorriLia.OfficePortal.HomePage.DockChild
{
    public partial class IssueStatusByTime
    {
        protected global::System.Web.UI.WebControls.Literal litEmptyData;

        protected global::Telerik.Web.UI.RadAjaxPanel RadAjaxPanel1;

        protected global::Telerik.Web.UI.RadHtmlChart issueStatusByTime;

        protected global::Telerik.Web.UI.RadAjaxLoadingPanel RadAjaxLoadingPanel1;
    }
}
