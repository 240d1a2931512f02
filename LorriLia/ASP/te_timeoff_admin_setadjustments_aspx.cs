namespace ASP
{
    using System.Web.UI;
    using System.Web.UI.WebControls;
    using static global::ASP.ParsedContent;
    using static global::ASP.TimesheetPageParts;
    using System;
    using global::LorriLia.Component.Web.UI;
    using global::Telerik.Web.UI;

    /// <summary>
    /// Page class for ~/TE/TimeOff/Admin/SetAdjustments.aspx (the adjustments of a time-off category,
    /// by user), which no part holds: the controls of its markup (LorriLia/TE/TimeOff/Admin/SetAdjustments.aspx) that its
    /// code-behind uses, with the grid's name column and its filter box, the row links and buttons it
    /// finds, and the Clear button of the filter row.
    /// </summary>
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class te_timeoff_admin_setadjustments_aspx : global::LorriLia.TE.TimeOff.Admin.SetAdjustments, System.Web.SessionState.IRequiresSessionState
    {
        public te_timeoff_admin_setadjustments_aspx()
        {
            AppRelativeVirtualPath = "~/TE/TimeOff/Admin/SetAdjustments.aspx";
        }

        protected override bool SupportAutoEvents
        {
            get { return false; }
        }

        private OCGrid BuildGrid()
        {
            grdAdjustments = new OCGrid { ID = "grdAdjustments", Width = Unit.Pixel(700), CssClass = "ocGrid", AllowFilteringByColumn = true };
            GridTableView view = grdAdjustments.MasterTableView;
            view.AllowPaging = true;
            view.PageSize = 20;
            var name = new OCGridTemplateColumn { HeaderText = "Name", UniqueName = "Name", DataField = "name", SortExpression = "name", AutoPostBackOnFilter = true, CurrentFilterFunction = GridKnownFunction.Contains, ShowFilterIcon = false };
            name.ItemTemplate = new CompiledBindableTemplateBuilder(c =>
            {
                var hypName = new HyperLink { ID = "hypName" };
                hypName.DataBinding += (s, e) => hypName.Text = Convert.ToString(DataBinder.Eval(DataBinder.GetDataItem(hypName.NamingContainer), "name"));
                Add(c, hypName);
            }, null);
            var date = new OCGridTemplateColumn { HeaderText = "Last Adjustment Date", AllowFiltering = false };
            date.ItemTemplate = new CompiledBindableTemplateBuilder(c => Add(c, Bound("lblAccrualName", row => GetDate(DataBinder.Eval(row, "adjustmentDate")))), null);
            var amount = new OCGridTemplateColumn { HeaderText = "Last Adjustment Amount", AllowFiltering = false };
            amount.ItemTemplate = new CompiledBindableTemplateBuilder(c => Add(c, Bound("lblAccrualStartDate", row => GetAdjustmentAmount(DataBinder.Eval(row, "adjustmentAmount")))), null);
            var actions = new OCGridTemplateColumn { HeaderText = "Actions" };
            actions.ItemTemplate = new CompiledBindableTemplateBuilder(c => Add(c, new LinkButton { ID = "btnAdjustments", ToolTip = "Adjustments" },
                new LinkButton { ID = "btnHistory", ToolTip = "Show History" }), null);
            actions.FilterTemplate = new CompiledTemplateBuilder(c =>
            {
                OcButton clear = Templated("btnShowAll", "<i class=\"icon-oc-cancel\"></i>Clear&nbsp;");
                clear.Click += btnShowAll_Click;
                Add(c, clear);
            });
            view.Columns.Add(name);
            view.Columns.Add(date);
            view.Columns.Add(amount);
            view.Columns.Add(actions);
            return grdAdjustments;
        }

        protected override void FrameworkInitialize()
        {
            base.FrameworkInitialize();
            InitializeCulture();
            ZenreNoResource1 = Zenre();
            ScriptManager1 = new OCScriptManager { ID = "ScriptManager1" };
            menuup = Uc(this, new te_timeoff_admin_menus_ascx(), "menuup");
            menuTimesheet = Uc(this, new te_timesheet_admin_menus_ascx(), "menuTimesheet");
            notifyMsg = Uc(this, new usercontrol_notify_ascx(), "notifyMsg");
            lblTitle = new Label { ID = "lblTitle", CssClass = "oc-subheader" };
            btnBulkAdjustments = Templated("btnBulkAdjustments", "<i class=\"icon-oc-save buttonBarIcon\"></i>Bulk Adjustments&nbsp;");
            btnBulkAdjustments.Primary = true;
            lblPeriod = new Label { ID = "lblPeriod" };
            hypCancel = CancelLink("hypCancel");
            form1 = Frame(this, "form1", out Head1, out Body, ZenreNoResource1, ScriptManager1, menuup, menuTimesheet,
                Rows(new Control[] { notifyMsg }, new Control[] { lblTitle }, new Control[] { btnBulkAdjustments }, new Control[] { BuildGrid() }, new Control[] { lblPeriod }, new Control[] { hypCancel }));
        }

        public override int GetTypeHashCode()
        {
            return 1774150307;
        }
    }
}
