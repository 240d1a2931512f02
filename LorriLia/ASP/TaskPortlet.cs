namespace ASP {
    using System.Web.UI.WebControls;

    /// <remarks>The compiled markup of /OfficePortal/HomePage/TaskPortlet.ascx: the task grid (a check box,
    /// the task id and the edit link a row, which the code behind reads), the sample image and the links.</remarks>
    public class TaskPortlet : LorriLia.OfficePortal.HomePage.TaskPortlet {

        public TaskPortlet() {
            this.AppRelativeVirtualPath = "~/OfficePortal/HomePage/TaskPortlet.ascx";
        }

        protected override bool SupportAutoEvents {
            get { return false; }
        }

        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.litEmptySampleImage = new Literal { ID = "litEmptySampleImage" };
            this.grdTasks = PortletMarkup.TaskGrid(GetEditLink, GetSubject, GetDueDate);
            this.hypTaskViewAll = new HyperLink { ID = "hypTaskViewAll", Text = "View all" };
            this.lblSeparator = new Label { ID = "lblSeparator" };
            this.hypTaskNew = new HyperLink { ID = "hypTaskNew", Text = "New Task" };
            ParsedContent.Add(this, this.litEmptySampleImage, this.grdTasks, "<div style=\"text-align:center\">", this.hypTaskViewAll, this.lblSeparator, this.hypTaskNew, "</div>");
        }
    }
}
