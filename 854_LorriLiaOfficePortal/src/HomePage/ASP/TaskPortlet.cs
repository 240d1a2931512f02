namespace ASP {
    using System.Web.UI;
    using System.Web.UI.WebControls;
    using LorriLia.Component.Web.UI;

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
            this.grdTasks = new OCGrid { ID = "grdTasks", AutoGenerateColumns = false, AllowPaging = true };
            var column = new OCGridTemplateColumn { HeaderText = "Subject" };
            column.ItemTemplate = new TaskRow(this);
            this.grdTasks.MasterTableView.Columns.Add(column);
            this.hypTaskViewAll = new HyperLink { ID = "hypTaskViewAll", Text = "View all" };
            this.lblSeparator = new Label { ID = "lblSeparator" };
            this.hypTaskNew = new HyperLink { ID = "hypTaskNew", Text = "New Task" };
            ParsedContent.Add(this, this.litEmptySampleImage, this.grdTasks, "<div style=\"text-align:center\">", this.hypTaskViewAll, this.lblSeparator, this.hypTaskNew, "</div>");
        }

        private sealed class TaskRow : ITemplate {
            private readonly TaskPortlet owner;

            internal TaskRow(TaskPortlet owner) {
                this.owner = owner;
            }

            public void InstantiateIn(Control container) {
                var chkTask = new CheckBox { ID = "chkTask" };
                var lblId = new Label { ID = "lblId", Visible = false };
                var hypView = new HyperLink { ID = "hypView" };
                var subject = new HyperLink();
                subject.DataBinding += delegate {
                    object item = ((IDataItemContainer)container).DataItem;
                    lblId.Text = System.Convert.ToString(DataBinder.Eval(item, "TaskId"));
                    hypView.NavigateUrl = subject.NavigateUrl = owner.GetEditLink(DataBinder.Eval(item, "TaskId"));
                    subject.Text = owner.GetSubject(DataBinder.Eval(item, "Subject")) + " " + owner.GetDueDate(DataBinder.Eval(item, "DueDate"));
                };
                ParsedContent.Add(container, chkTask, lblId, subject, " ", hypView);
            }
        }
    }
}
