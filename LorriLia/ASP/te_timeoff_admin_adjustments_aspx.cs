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
    /// Page class for ~/TE/TimeOff/Admin/Adjustments.aspx (one user's adjustments of a time-off
    /// category, from the adjustment list), which no part holds: the controls of its markup
    /// (LorriLia/TE/TimeOff/Admin/Adjustments.aspx) that its code-behind uses, with the guard warning and the period label it
    /// sets, and the grid's date column and edit templates.
    /// </summary>
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class te_timeoff_admin_adjustments_aspx : global::LorriLia.TE.TimeOff.Admin.Adjustments, System.Web.SessionState.IRequiresSessionState
    {
        public te_timeoff_admin_adjustments_aspx()
        {
            AppRelativeVirtualPath = "~/TE/TimeOff/Admin/Adjustments.aspx";
        }

        protected override bool SupportAutoEvents
        {
            get { return false; }
        }

        private OCGrid BuildGrid()
        {
            grdAdjustments = new OCGrid { ID = "grdAdjustments", Width = Unit.Pixel(850) };
            GridTableView view = grdAdjustments.MasterTableView;
            view.DataKeyNames = new[] { "adjustmentId" };
            view.EditMode = GridEditMode.EditForms;
            view.CommandItemDisplay = GridCommandItemDisplay.Top;
            view.CommandItemTemplate = NewRow("btnNewAdjustment", "New Adjustment");
            view.Columns.Add(new GridDateTimeColumn { UniqueName = "AdjustmentDate", DataField = "adjustmentDate", HeaderText = "Adjustment Date", PickerType = GridDateTimeColumnPickerType.DatePicker, DataFormatString = "{0:MMM dd, yyyy}" });
            view.Columns.Add(Column("Amount", c => Add(c, Bound("lblAdjustmentAmount", row => GetAdjustmentAmount(DataBinder.Eval(row, "adjustmentAmount")))),
                c => Add(c, new OCNumericTextBox { ID = "txtAmount", Width = Unit.Pixel(60) })));
            view.Columns.Add(Column("Description", c => Add(c, Bound("lbDesc", row => Convert.ToString(DataBinder.Eval(row, "Description")))),
                c => Add(c, new TextBox { ID = "txtDesc", TextMode = TextBoxMode.MultiLine, Width = Unit.Pixel(285) })));
            view.Columns.Add(Actions(grdAdjustments, "Delete this Adjustment?"));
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
            free = Uc(this, new usercontrol_guardwarning_ascx(), "free");
            free.Visible = false;
            lblTitle = new Label { ID = "lblTitle" };
            lblPeriod = new Label { ID = "lblPeriod" };
            hypCancel = CancelLink("hypCancel");
            form1 = Frame(this, "form1", out Head1, out Body, ZenreNoResource1, ScriptManager1, menuup, menuTimesheet,
                Rows(new Control[] { notifyMsg, free }, new Control[] { lblTitle }, new Control[] { BuildGrid() }, new Control[] { lblPeriod }, new Control[] { hypCancel }));
        }

        public override int GetTypeHashCode()
        {
            return 1774150302;
        }
    }
}
