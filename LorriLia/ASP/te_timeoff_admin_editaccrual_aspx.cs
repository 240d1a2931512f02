namespace ASP
{
    using System.Web.UI;
    using System.Web.UI.WebControls;
    using static global::ASP.ParsedContent;
    using static global::ASP.TimesheetPageParts;
    using global::LorriLia.Component.Web.UI;
    using global::Telerik.Web.UI;

    /// <summary>
    /// Page class for ~/TE/TimeOff/Admin/EditAccrual.aspx (one user's accrual policies of a time-off
    /// category, from the user accrual list), which no part holds: the controls of its markup
    /// (LorriLia/TE/TimeOff/Admin/EditAccrual.aspx) that its code-behind uses, with the guard warning it sets, the grid's keys its
    /// commands read, its policy and date columns and edit templates.
    /// </summary>
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class te_timeoff_admin_editaccrual_aspx : global::LorriLia.TE.TimeOff.Admin.EditAccrual, System.Web.SessionState.IRequiresSessionState
    {
        public te_timeoff_admin_editaccrual_aspx()
        {
            AppRelativeVirtualPath = "~/TE/TimeOff/Admin/EditAccrual.aspx";
        }

        protected override bool SupportAutoEvents
        {
            get { return false; }
        }

        private OCGrid BuildGrid()
        {
            grdAccruals = new OCGrid { ID = "grdAccruals", Width = Unit.Pixel(700) };
            GridTableView view = grdAccruals.MasterTableView;
            view.DataKeyNames = new[] { "userAccrualId", "AccrualPolicyId", "AccrualEffectiveDate" };
            view.EditMode = GridEditMode.InPlace;
            view.CommandItemDisplay = GridCommandItemDisplay.Top;
            view.CommandItemTemplate = NewRow("btnAddAccrual", "Add Accrual Policy");
            view.Columns.Add(Column("AccrualName", c => Add(c, Bound("lblAccrualName", row => GetAccrualName(DataBinder.Eval(row, "AccrualPolicyId")))),
                c => Add(c, new OCCombobox { ID = "ddlAccruals" })));
            view.Columns.Add(new GridDateTimeColumn { UniqueName = "EffectiveDate", DataField = "AccrualEffectiveDate", HeaderText = "Effective Date", PickerType = GridDateTimeColumnPickerType.DatePicker, DataFormatString = "{0:MMM dd, yyyy}" });
            view.Columns.Add(Actions(grdAccruals, "Delete this Accrual?"));
            return grdAccruals;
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
            hypCancel = CancelLink("hypCancel");
            ocform = Frame(this, "ocform", out _, out Body, ZenreNoResource1, ScriptManager1, menuup, menuTimesheet,
                Rows(new Control[] { notifyMsg, free }, new Control[] { lblTitle }, new Control[] { BuildGrid() }, new Control[] { hypCancel }));
        }

        public override int GetTypeHashCode()
        {
            return 1774150303;
        }
    }
}
