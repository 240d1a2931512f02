namespace ASP {
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using global::Telerik.Web.UI;
    using global::LorriLia.Component.Web.UI;

    /// <remarks>The compiled markup of /General/Task/Subtasks.ascx (its markup stands in
    /// LorriLia/General/task/Subtasks.ascx): the open subtasks grid, the finished subtasks repeater, the
    /// show all/less links, the edit and view windows and the tooltip manager.</remarks>
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class general_task_subtasks_ascx : global::LorriLia.General.task.Subtasks {

        public general_task_subtasks_ascx() {
            this.AppRelativeVirtualPath = "~/General/Task/Subtasks.ascx";
        }

        protected override bool SupportAutoEvents {
            get { return false; }
        }

        private static object Item(Control c) {
            return ((GridItem)c.NamingContainer).DataItem;
        }

        private static GridTemplateColumn Column(string header, BuildTemplateMethod build) {
            return new GridTemplateColumn() { HeaderText = header, ItemTemplate = new CompiledTemplateBuilder(build) };
        }

        private void __BuildCheck(Control c) {
            c.Controls.Add(new OcButton() { ID = "chkSubTaskTitle", ToggleType = ButtonToggleType.CheckBox, GroupName = "StandardButton", OnClientClicked = "promptSuccessMsg", ButtonType = RadButtonType.StandardButton, SingleClick = true, ToolTip = "Check to Finish the task" });
        }

        private void __BuildTitle(Control c) {
            var lit = new Literal();
            lit.DataBinding += (s, e) => { object i = Item(lit); lit.Text = this.ShowTitle(DataBinder.Eval(i, "Title"), DataBinder.Eval(i, "AssigneeName"), DataBinder.Eval(i, "IsClosed")); };
            var more = new HyperLink() { ID = "hypShowMore", Text = "Details" };
            more.DataBinding += (s, e) => more.Visible = this.IsShowMoreVisible(DataBinder.Eval(Item(more), "Description"));
            c.Controls.Add(lit);
            c.Controls.Add(more);
        }

        private void __BuildActions(Control c) {
            c.Controls.Add(new LiteralControl("<div style=\"white-space: nowrap\">"));
            c.Controls.Add(new HyperLink() { ID = "hypEdit", Text = "<i class=\"icon-oc-edit HyperLinkIcon\"></i>" });
            c.Controls.Add(new LinkButton() { ID = "hypDelete", CommandName = "Delete", Text = "<i class='icon-oc-delete link-button-icon'></i>" });
            c.Controls.Add(new LiteralControl("</div>"));
        }

        private void __BuildFinished(Control c) {
            c.Controls.Add(new LiteralControl("<div style=\"padding-top: 10px; white-space: nowrap\">"));
            c.Controls.Add(new OcButton() { ID = "chkfinishedtaskTitle", CssClass = "m-t-0", ToggleType = ButtonToggleType.CheckBox, GroupName = "StandardButton", ButtonType = RadButtonType.StandardButton, SingleClick = true, Checked = true, ToolTip = "Click to Open the Task" });
            c.Controls.Add(new Label() { ID = "lblTitle", CssClass = "lineHeight" });
            c.Controls.Add(new LiteralControl("</div><div>"));
            c.Controls.Add(new Label() { ID = "lblError" });
            c.Controls.Add(new LiteralControl("</div>"));
        }

        private void __BuildControlTree(general_task_subtasks_ascx __ctrl) {
            IParserAccessor p = __ctrl;
            this.radSubtasksEdit = new RadWindow() { ID = "radSubtasksEdit", VisibleStatusbar = false, Behaviors = WindowBehaviors.Close, Width = Unit.Pixel(850), Height = Unit.Pixel(500), Modal = true, Title = "Add SubTask" };
            this.radSubtasksView = new RadWindow() { ID = "radSubtasksView", VisibleStatusbar = false, Behaviors = WindowBehaviors.Close | WindowBehaviors.Move, Width = Unit.Pixel(550), Height = Unit.Pixel(300), Modal = true, Title = "Subtask Details" };
            p.AddParsedSubObject(new LiteralControl("<script type=\"text/javascript\">function promptSuccessMsg() { showProgressMessage(); }</script>"));
            var script = new LiteralControl();
            script.PreRender += (s, e) => script.Text = "<script type=\"text/javascript\">function displaySubtaskPopupEdit(url) { var oWnd = $find('" + this.radSubtasksEdit.ClientID
                + "'); oWnd.setUrl(url); oWnd.show(); }\r\nfunction displaySubtaskPopupView(url) { var oWnd = $find('" + this.radSubtasksView.ClientID + "'); oWnd.setUrl(url); oWnd.show(); }</script>";
            p.AddParsedSubObject(script);
            p.AddParsedSubObject(new LiteralControl("<fieldset class=\"w-95\"><legend>Subtasks</legend><div><div style=\"float: right; margin-bottom: 5px\">"));
            this.btnAddSubTasks = new HyperLink() { ID = "btnAddSubTasks", Text = "<i class=\"icon-oc-add\"></i>Add New" };
            p.AddParsedSubObject(this.btnAddSubTasks);
            p.AddParsedSubObject(new LiteralControl("</div><div style=\"clear: both\"></div>"));
            this.litNoTasksPresent = new Literal() { ID = "litNoTasksPresent", Visible = false, Text = "No Subtasks yet!" };
            p.AddParsedSubObject(this.litNoTasksPresent);
            this.grdSubtasks = new OCGrid() { ID = "grdSubtasks", CssClass = "ocGrid" };
            this.grdSubtasks.ApplyStyleSheetSkin(this.Page);
            this.grdSubtasks.MasterTableView.AllowPaging = false;
            this.grdSubtasks.MasterTableView.NoMasterRecordsText = "no subtasks yet!";
            var columns = this.grdSubtasks.MasterTableView.Columns;
            columns.Add(Column(string.Empty, this.__BuildCheck));
            columns.Add(new GridBoundColumn() { DataField = "SubTaskNumber", HeaderText = "#" });
            columns.Add(Column("Title", this.__BuildTitle));
            columns.Add(Column(string.Empty, this.__BuildActions));
            p.AddParsedSubObject(this.grdSubtasks);
            this.lnkShowAll = new LinkButton() { ID = "lnkShowAll", Text = "Show All Subtasks" };
            this.lnkShowLess = new LinkButton() { ID = "lnkShowLess", Text = "Show Less Subtasks" };
            p.AddParsedSubObject(new LiteralControl("<div>"));
            p.AddParsedSubObject(this.lnkShowAll);
            p.AddParsedSubObject(this.lnkShowLess);
            p.AddParsedSubObject(new LiteralControl("</div></div><div>"));
            this.divFinishedTasks = new HtmlGenericControl("div") { ID = "divFinishedTasks", InnerHtml = "<span style=\"font-size: small;\"><b>Finished Subtasks</b></span>" };
            this.divFinishedTasks.Attributes["class"] = "m-t-16";
            p.AddParsedSubObject(this.divFinishedTasks);
            this.rptCompletedTasks = new Repeater() { ID = "rptCompletedTasks", EnableViewState = false, ItemTemplate = new CompiledTemplateBuilder(this.__BuildFinished) };
            p.AddParsedSubObject(this.rptCompletedTasks);
            this.ShowAllFinishTasks = new LinkButton() { ID = "ShowAllFinishTasks", Text = "Show All Subtasks" };
            this.ShowLessFinishTasks = new LinkButton() { ID = "ShowLessFinishTasks", Text = "Show Less Subtasks" };
            p.AddParsedSubObject(new LiteralControl("<div>"));
            p.AddParsedSubObject(this.ShowAllFinishTasks);
            p.AddParsedSubObject(this.ShowLessFinishTasks);
            p.AddParsedSubObject(new LiteralControl("</div></div></fieldset>"));
            p.AddParsedSubObject(this.radSubtasksEdit);
            p.AddParsedSubObject(this.radSubtasksView);
            this.subTaskTooltip = new RadToolTipManager() { ID = "subTaskTooltip", Width = Unit.Pixel(850), Height = Unit.Pixel(500), Modal = true, ShowCallout = false };
            p.AddParsedSubObject(this.subTaskTooltip);
        }

        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.__BuildControlTree(this);
        }
    }
}
