namespace LorriLia.OfficePortal.HomePage.DockChild
{
    public partial class OpportunityFunnel
    {
        protected global::System.Web.UI.WebControls.Literal litEmptyData;

        protected global::Telerik.Web.UI.RadAjaxPanel RadAjaxPanel1;

        protected global::Telerik.Web.UI.RadHtmlChart funnelChart;

        protected global::Telerik.Web.UI.RadAjaxLoadingPanel RadAjaxLoadingPanel1;
    }
}
