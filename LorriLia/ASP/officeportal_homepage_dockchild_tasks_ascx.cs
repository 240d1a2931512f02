namespace ASP
{
    using System.Web.UI.WebControls;

    /// <remarks>The compiled markup of ~/OfficePortal/HomePage/DockChild/Tasks.ascx (a dock of the home page,
    /// at the path its dock catalogue gives), which no part holds: the notice, the task grid of the
    /// task portlets and the view all and new task links.</remarks>
    public class officeportal_homepage_dockchild_tasks_ascx : global::LorriLia.OfficePortal.HomePage.DockChild.Tasks
    {
        public officeportal_homepage_dockchild_tasks_ascx()
        {
            AppRelativeVirtualPath = "~/OfficePortal/HomePage/DockChild/Tasks.ascx";
        }

        protected override bool SupportAutoEvents
        {
            get { return false; }
        }

        protected override void FrameworkInitialize()
        {
            base.FrameworkInitialize();
            litEmptyData = new Literal { ID = "litEmptyData" };
            grdTasks = PortletMarkup.TaskGrid(GetEditLink, GetSubject, GetDueDate);
            hypTaskViewAll = new HyperLink { ID = "hypTaskViewAll" };
            lblSeparator = new Label { ID = "lblSeparator" };
            hypTaskNew = new HyperLink { ID = "hypTaskNew" };
            ParsedContent.Add(this, litEmptyData, grdTasks, hypTaskViewAll, lblSeparator, hypTaskNew);
        }
    }
}
