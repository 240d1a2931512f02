namespace ASP
{
    using System.Web.UI.WebControls;
    using Telerik.Web.UI;

    /// <remarks>The compiled markup of ~/OfficePortal/HomePage/DockChild/ExpenseInformation.ascx (a dock of the
    /// home page, at the path its dock catalogue gives), which no part holds: the notice and the
    /// expense chart its code-behind fills.</remarks>
    public class officeportal_homepage_dockchild_expenseinformation_ascx : global::LorriLia.OfficePortal.HomePage.DockChild.ExpenseInformation
    {
        public officeportal_homepage_dockchild_expenseinformation_ascx()
        {
            AppRelativeVirtualPath = "~/OfficePortal/HomePage/DockChild/ExpenseInformation.ascx";
        }

        protected override void FrameworkInitialize()
        {
            base.FrameworkInitialize();
            litEmptyData = new Literal { ID = "litEmptyData" };
            columnChart = new RadHtmlChart { ID = "columnChart" };
            ParsedContent.Add(this, litEmptyData, columnChart);
        }
    }
}
