namespace ASP
{
    using System.Web.UI.WebControls;
    using Telerik.Web.UI;

    /// <remarks>The compiled markup of ~/OfficePortal/HomePage/DockChild/TasksByAssignees.ascx (a dock of the
    /// home page, at the path its dock catalogue gives), which no part holds: the notice and the task
    /// chart its code-behind fills.</remarks>
    public class officeportal_homepage_dockchild_tasksbyassignees_ascx : global::LorriLia.OfficePortal.HomePage.DockChild.TasksByAssignees
    {
        public officeportal_homepage_dockchild_tasksbyassignees_ascx()
        {
            AppRelativeVirtualPath = "~/OfficePortal/HomePage/DockChild/TasksByAssignees.ascx";
        }

        protected override void FrameworkInitialize()
        {
            base.FrameworkInitialize();
            litNoData = new Literal { ID = "litNoData" };
            pieChart = new RadHtmlChart { ID = "pieChart" };
            ParsedContent.Add(this, litNoData, pieChart);
        }
    }
}
