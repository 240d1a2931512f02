namespace ASP
{
    using System.Web.UI;
    using System.Web.UI.WebControls;
    using global::LorriLia.Component.Web.UI;
    using global::Telerik.Web.UI;
    using static global::ASP.ParsedContent;

    /// <summary>
    /// Page class for ~/Invoice/Billing/Wizard.aspx (the invoice menu's Billing), which no part
    /// holds: the invoice menu and a wizard of three steps: the account, the kind of entries
    /// (Timesheet or Expense), the users and the dates; the grid of entries (a select box in each
    /// row and in the header, the fields its builders read, the hours column) with its filters,
    /// total and rates link; and the summary, partial or detailed choice.
    /// </summary>
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class invoice_billing_wizard_aspx : global::LorriLia.Invoice.Billing.Wizard, System.Web.SessionState.IRequiresSessionState
    {
        public invoice_billing_wizard_aspx()
        {
            AppRelativeVirtualPath = "~/Invoice/Billing/Wizard.aspx";
        }

        protected override bool SupportAutoEvents
        {
            get { return false; }
        }

        private static WizardStep Step(string id, params object[] parts)
        {
            var step = new WizardStep { ID = id };
            Add(step, parts);
            return step;
        }

        private void BuildSelect(Control container, string id, System.EventHandler toggle)
        {
            var box = new CheckBox { ID = id, AutoPostBack = true };
            box.CheckedChanged += toggle;
            Add(container, box);
        }

        private OCGrid BuildGrid()
        {
            var grid = new OCGrid { ID = "grdTimesheet" };
            grid.MasterTableView.DataKeyNames = new[] { "hours" };
            grid.Columns.Add(new GridTemplateColumn
            {
                UniqueName = "CheckBoxTemplateColumn",
                HeaderTemplate = new CompiledTemplateBuilder(c => BuildSelect(c, "chkHeader", ToggleSelectedState)),
                ItemTemplate = new CompiledTemplateBuilder(c =>
                {
                    BuildSelect(c, "chkItem", ToggleRowSelection);
                    Add(c, new HiddenField { ID = "hdnId" }, new HiddenField { ID = "hdnName" });
                }),
            });
            grid.Columns.Add(new GridTemplateColumn
            {
                ItemTemplate = new CompiledTemplateBuilder(c => Add(c, new Literal { ID = "litDate" }, " ", new Literal { ID = "litDescription" },
                    " ", new Literal { ID = "litRate" })),
            });
            grid.Columns.Add(new GridTemplateColumn
            {
                UniqueName = "GrdHours",
                ItemTemplate = new CompiledTemplateBuilder(c => Add(c, new Literal { ID = "litHours" })),
            });
            return grid;
        }

        protected override void FrameworkInitialize()
        {
            base.FrameworkInitialize();
            InitializeCulture();
            menuup = Uc(this, new invoice_menus_ascx(), "menuup");
            error1 = Uc(this, new usercontrol_notify_ascx(), "error1");
            error1.Visible = false;
            error2 = Uc(this, new usercontrol_notify_ascx(), "error2");
            error2.Visible = false;
            cmbInvoiceFor = new OCCombobox { ID = "cmbInvoiceFor" };
            cmbInvoiceType = new OCCombobox { ID = "cmbInvoiceType" };
            cmbInvoiceType.Items.Add("Timesheet");
            cmbInvoiceType.Items.Add("Expense");
            lstAvailable = new RadListBox { ID = "lstAvailable", AllowTransfer = true, TransferToID = "lstSelected" };
            lstSelected = new RadListBox { ID = "lstSelected" };
            dateFrom = new RadDatePicker { ID = "dateFrom" };
            dateTo = new RadDatePicker { ID = "dateTo" };
            wsGeneralSettings = Step("wsGeneralSettings", error1, "\r\n", cmbInvoiceFor, "\r\n", cmbInvoiceType, "\r\n", lstAvailable, "\r\n",
                lstSelected, "\r\n", dateFrom, "\r\n", dateTo, "\r\n");
            chkUnInvoiced = new CheckBox { ID = "chkUnInvoiced", AutoPostBack = true };
            chkBillable = new CheckBox { ID = "chkBillable", AutoPostBack = true };
            grdTimesheet = BuildGrid();
            litTotal = new Literal { ID = "litTotal" };
            btnRates = new RadButton { ID = "btnRates", Text = "Rates", ButtonType = RadButtonType.LinkButton };
            wsGrid = Step("wsGrid", error2, "\r\n", chkUnInvoiced, "\r\n", chkBillable, "\r\n", grdTimesheet, "\r\n", litTotal, "\r\n", btnRates,
                "\r\n");
            rbSummary = new RadioButton { ID = "rbSummary", GroupName = "invoiceItems" };
            rbPartial = new RadioButton { ID = "rbPartial", GroupName = "invoiceItems" };
            rbDetailed = new RadioButton { ID = "rbDetailed", GroupName = "invoiceItems" };
            wsSummary = Step("wsSummary", rbSummary, "\r\n", rbPartial, "\r\n", rbDetailed, "\r\n");
            billingWizard = new System.Web.UI.WebControls.Wizard { ID = "billingWizard", DisplaySideBar = false };
            billingWizard.WizardSteps.Add(wsGeneralSettings);
            billingWizard.WizardSteps.Add(wsGrid);
            billingWizard.WizardSteps.Add(wsSummary);
            billingWizard.NextButtonClick += Wizard1_NextButtonClick;
            billingWizard.FinishButtonClick += OnFinishButtonClick;
            billingWizard.ActiveStepChanged += OnActiveStepChanged;
            Body = Document(this, Form("ocform", new OCScriptManager { ID = "ScriptManager1" }, "\r\n", menuup, "\r\n", billingWizard, "\r\n"));
        }
    }
}
