namespace ASP
{
    using Telerik.Web.UI;

    /// <remarks>The compiled markup of ~/OfficePortal/HomePage/DockChild/ExpenseProjectInfo.ascx (a dock of the
    /// home page, at the path its dock catalogue gives), which no part holds: the expense chart its
    /// code-behind fills.</remarks>
    public class officeportal_homepage_dockchild_expenseprojectinfo_ascx : global::LorriLia.OfficePortal.HomePage.DockChild.ExpenseProjectInfo
    {
        public officeportal_homepage_dockchild_expenseprojectinfo_ascx()
        {
            AppRelativeVirtualPath = "~/OfficePortal/HomePage/DockChild/ExpenseProjectInfo.ascx";
        }

        protected override void FrameworkInitialize()
        {
            base.FrameworkInitialize();
            myChart = new RadHtmlChart { ID = "myChart" };
            ParsedContent.Add(this, myChart);
        }
    }
}
