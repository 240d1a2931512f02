namespace LorriLia.OfficePortal.HomePage.DockChild
{
    public partial class TimeOffInfo
    {
        protected global::System.Web.UI.WebControls.Literal litEmptyData;

        protected global::Telerik.Web.UI.RadHtmlChart timeoffInfo;

        protected global::Telerik.Web.UI.RadAjaxPanel RadAjaxPanel1;

        protected global::Telerik.Web.UI.RadAjaxLoadingPanel RadAjaxLoadingPanel1;
    }
}
