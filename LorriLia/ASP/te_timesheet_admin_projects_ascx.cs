namespace ASP
{
    using System.Web.UI;
    using System.Web.UI.WebControls;
    using static global::ASP.ParsedContent;
    using static global::ASP.TimesheetPageParts;
    using System;
    using System.Web;
    using global::LorriLia.Component.Web.UI;
    using global::Telerik.Web.UI;

    /// <summary>
    /// User control class for ~/TE/Timesheet/Admin/Projects.ascx (the Projects step of the timesheet
    /// set-up wizard, which loads it by its tab's value), which no part holds: the controls of its
    /// markup (LorriLia/TE/Timesheet/Admin/Projects.ascx) that its code-behind uses: the project grid with its columns, the row
    /// buttons and the pop-up edit form whose controls the code finds, and the step's buttons.
    /// </summary>
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class te_timesheet_admin_projects_ascx : global::LorriLia.TE.Timesheet.Admin.Projects
    {
        public te_timesheet_admin_projects_ascx()
        {
            AppRelativeVirtualPath = "~/TE/Timesheet/Admin/Projects.ascx";
        }

        protected override bool SupportAutoEvents
        {
            get { return false; }
        }

        private void BuildForm(Control c)
        {
            var toolTipTag = Uc(Page, new usercontrol_tooltip_ascx(), "toolTipTag");
            var projectTypeTip = Uc(Page, new usercontrol_tooltip_ascx(), "PtypetoolTipTag");
            OcButton save = Templated("btnItemSave", "<i class=\"icon-oc-save buttonIcon\"></i>Save&nbsp;");
            save.CommandName = "PerformInsert";
            save.Primary = true;
            save.DataBinding += (s, e) => save.Visible = save.BindingContainer is IGridInsertItem;
            OcButton update = Templated("btnUpdate", "<i class=\"icon-oc-edit buttonIcon\"></i>Update&nbsp;");
            update.CommandName = "Update";
            update.Primary = true;
            update.DataBinding += (s, e) => update.Visible = !(update.BindingContainer is IGridInsertItem);
            OcButton cancel = Templated("btnItemCancel", "<i class=\"icon-oc-cancel buttonIcon\"></i>Cancel&nbsp;");
            cancel.CommandName = "Cancel";
            Add(c, new Label { ID = "lblEditProjectId", Visible = false }, Rows(new Control[] { new TextBox { ID = "txtProject" } },
                new Control[] { new OCCombobox { ID = "cmbCustomer", AllowCustomText = true }, toolTipTag, new TextBox { ID = "txtScreenName" } },
                new Control[] { new TextBox { ID = "txtProjectNumber" }, projectTypeTip, new OCCombobox { ID = "occmbProjectType", AllowCustomText = true } },
                new Control[] { new OCDatePicker { ID = "ocdpStartDate" }, new OCDatePicker { ID = "ocdpEndDate" } }, new Control[] { save, update, cancel }));
        }

        private OCGrid BuildGrid()
        {
            grdProjectList = new OCGrid { ID = "grdProjectList", CssClass = "ocGrid" };
            GridTableView view = grdProjectList.MasterTableView;
            view.CommandItemDisplay = GridCommandItemDisplay.TopAndBottom;
            view.EditMode = GridEditMode.PopUp;
            view.CommandItemSettings.AddNewRecordText = "New Project";
            view.CommandItemSettings.ShowRefreshButton = false;
            view.EditFormSettings.EditFormType = GridEditFormType.Template;
            view.EditFormSettings.FormTemplate = new CompiledBindableTemplateBuilder(BuildForm, null);
            view.Columns.Add(Column("Project Name", "projectName", () => Bound("lblProjectName", row => HttpUtility.HtmlEncode(DataBinder.Eval(row, "projectName")))));
            view.Columns.Add(Column("Customer", "Customer", () => Bound("lblCustomer", row => HttpUtility.HtmlEncode(DataBinder.Eval(row, "clientName")))));
            view.Columns.Add(Column("Start Date", "startDate", () => Bound(null, row => getDate(DataBinder.Eval(row, "startDate")))));
            view.Columns.Add(Column("End Date", "endDate", () => Bound(null, row => getDate(DataBinder.Eval(row, "endDate")))));
            var actions = new OCGridTemplateColumn { HeaderText = "Actions" };
            actions.ItemTemplate = new CompiledBindableTemplateBuilder(c => Add(c, new LinkButton { ID = "btnEdit", CommandName = "Edit", Text = "<i class='icon-oc-edit link-button-icon'></i>" },
                "&nbsp;", new LinkButton { ID = "btnRemove", ToolTip = "Delete Project", Text = "<i class='icon-oc-delete link-button-icon'></i>" }), null);
            view.Columns.Add(actions);
            return grdProjectList;
        }

        private static OCGridTemplateColumn Column(string header, string sortExpression, Func<Label> value)
        {
            var column = new OCGridTemplateColumn { HeaderText = header, SortExpression = sortExpression };
            column.ItemTemplate = new CompiledBindableTemplateBuilder(c => Add(c, value()), null);
            return column;
        }

        protected override void FrameworkInitialize()
        {
            base.FrameworkInitialize();
            btnPrevious = Templated("btnPrevious", "<i class=\"icon-oc-previous buttonIcon\"></i>Previous&nbsp;");
            btnNext = Templated("btnNext", "<i class=\"icon-oc-next buttonIcon\"></i>Next&nbsp;");
            btnNext.Primary = true;
            Add(this, Rows(new Control[] { BuildGrid() }, new Control[] { btnPrevious, btnNext }));
        }
    }
}
