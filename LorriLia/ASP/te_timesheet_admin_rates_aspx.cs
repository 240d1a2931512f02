namespace ASP
{
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using static global::ASP.ParsedContent;
    using static global::ASP.TimesheetPageParts;
    using global::LorriLia.Component.Web.UI;
    using global::Telerik.Web.UI;

    /// <summary>
    /// Page class for ~/TE/Timesheet/Admin/rates.aspx (the cost and billing rates of the timesheet
    /// admin menu), which no part holds: the controls its code-behind uses, laid out as its markup
    /// (LorriLia/TE/Timesheet/Admin/rates.aspx) of an older version: the rate form, the save and next buttons, the latest and all
    /// links, and the grid of rates with the columns whose formats the code sets by position.
    /// </summary>
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class te_timesheet_admin_rates_aspx : global::LorriLia.TE.Timesheet.Admin.Rates, System.Web.SessionState.IRequiresSessionState
    {
        public te_timesheet_admin_rates_aspx()
        {
            AppRelativeVirtualPath = "~/TE/Timesheet/Admin/rates.aspx";
        }

        protected override bool SupportAutoEvents
        {
            get { return false; }
        }

        private OCGrid BuildGrid()
        {
            grdRates = new OCGrid { ID = "grdRates" };
            GridColumnCollection columns = grdRates.MasterTableView.Columns;
            columns.Add(new OCGridBoundColumn { DataField = "id", Visible = false });
            var user = new GridTemplateColumn { HeaderText = "User" };
            user.ItemTemplate = new CompiledBindableTemplateBuilder(c => Add(c, Bound("lblUser", row => GetUserFullName(DataBinder.Eval(row, "lastName"), DataBinder.Eval(row, "firstName")))), null);
            columns.Add(user);
            columns.Add(new OCGridBoundColumn { HeaderText = "Customer", DataField = "accountName" });
            columns.Add(new OCGridBoundColumn { HeaderText = "Effective Date", DataField = "effectiveDate" });
            columns.Add(new OCGridBoundColumn { HeaderText = "Cost (per hour)", DataField = "cost" });
            columns.Add(new OCGridBoundColumn { HeaderText = "Billing Rate (per hour)", DataField = "rate" });
            var actions = new GridTemplateColumn { HeaderText = "Actions" };
            actions.ItemTemplate = new CompiledBindableTemplateBuilder(c =>
            {
                var hypDelete = new HyperLink { ID = "hypDelete", ToolTip = "Delete this rate" };
                hypDelete.DataBinding += (s, e) => hypDelete.NavigateUrl = GetDeleteUrl(DataBinder.Eval(DataBinder.GetDataItem(hypDelete.NamingContainer), "id"));
                Add(c, hypDelete);
            }, null);
            columns.Add(actions);
            return grdRates;
        }

        protected override void FrameworkInitialize()
        {
            base.FrameworkInitialize();
            InitializeCulture();
            ZenreNoResource1 = Zenre();
            ScriptManager1 = new OCScriptManager { ID = "ScriptManager1" };
            menuup = Uc(this, new te_timesheet_admin_menus_ascx(), "menuup");
            notifyMsg = Uc(this, new usercontrol_notify_ascx(), "notifyMsg");
            notifyMsg.Visible = false;
            ddlUsers = new OCCombobox { ID = "ddlUsers" };
            ddlCustomers = new OCCombobox { ID = "ddlCustomers" };
            ocdpFromDate = new OCDatePicker { ID = "ocdpFromDate" };
            txtCost = new TextBox { ID = "txtCost", Columns = 10 };
            txtBillingRate = new TextBox { ID = "txtBillingRate", Columns = 10 };
            btnTopSave = Templated("btnTopSave", "<i class=\"icon-oc-save buttonIcon\"></i>Save &amp; Add More&nbsp;");
            btnTopSave.Primary = true;
            btnSave = Templated("btnSave", "<i class=\"icon-oc-save buttonIcon\"></i>Save &amp; Add More&nbsp;");
            btnSave.Primary = true;
            btnNext = Templated("btnNext", "<i class=\"icon-oc-next buttonIcon\"></i>Next&nbsp;");
            hypCancel = CancelLink("hypCancel");
            lnkLatest = new OCRadButton { ID = "lnkLatest", Text = "Show Latest", ButtonType = RadButtonType.LinkButton };
            lnkAll = new OCRadButton { ID = "lnkAll", Text = "Show All", ButtonType = RadButtonType.LinkButton };
            trNoData = new HtmlTableRow { ID = "trNoData", Visible = false };
            trNoData.Cells.Add(new HtmlTableCell());
            HtmlTable rates = Rows(new Control[] { lnkLatest, lnkAll }, new Control[] { BuildGrid() });
            rates.Rows.Add(trNoData);
            ocform = Frame(this, "ocform", out head, out Body, ZenreNoResource1, ScriptManager1, menuup,
                Rows(new Control[] { notifyMsg }, new Control[] { btnTopSave }, new Control[] { ddlUsers }, new Control[] { ddlCustomers }, new Control[] { ocdpFromDate },
                    new Control[] { txtCost }, new Control[] { txtBillingRate }, new Control[] { btnSave, btnNext, hypCancel }), rates);
        }

        public override int GetTypeHashCode()
        {
            return 1774150406;
        }
    }
}
