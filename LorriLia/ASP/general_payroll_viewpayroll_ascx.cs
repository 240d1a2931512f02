namespace ASP
{
    using System;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using global::LorriLia.Component.Web.UI;
    using global::Telerik.Web.UI;
    using static global::ASP.ParsedContent;
    using static global::ASP.ParsedGeneral;

    /// <summary>
    /// User control class for ~/General/Payroll/ViewPayroll.ascx (the payroll or time-off category
    /// page's view), which no part holds: the back button and heading, the category's buttons, the
    /// licence warning, the category's fields (the accrual, yearly date and time-off rows start
    /// hidden, as its code-behind shows them for a time-off category), and the accruals with their
    /// buttons and grid (name link, settings, delete link).
    /// </summary>
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class general_payroll_viewpayroll_ascx : global::LorriLia.General.Payroll.ViewPayroll
    {
        public general_payroll_viewpayroll_ascx()
        {
            AppRelativeVirtualPath = "~/General/Payroll/ViewPayroll.ascx";
        }

        protected override bool SupportAutoEvents
        {
            get { return false; }
        }

        private void BuildName(Control container)
        {
            Add(container, Bound(new HyperLink(), (name, eval) =>
            {
                name.NavigateUrl = getNavigateUrl(eval("AccrualId"), "edit");
                name.Text = Convert.ToString(eval("AccrualName"));
            }));
        }

        private static void BuildDelete(Control container)
        {
            Add(container, Bound(new LinkButton { ID = "btnDelete" }, (delete, eval) => delete.CommandArgument = Convert.ToString(eval("AccrualId"))));
        }

        private static OcButton Button(string id, string text, bool visible = true)
        {
            return new OcButton { ID = id, Text = text, Visible = visible };
        }

        protected override void FrameworkInitialize()
        {
            base.FrameworkInitialize();
            btnBack = Button("btnBack", "Back");
            locCategoryHeading = new Localize { ID = "locCategoryHeading" };
            btnModify = Button("btnModify", "Modify");
            btnSetUsers = Button("btnSetUsers", "Set Users", false);
            btnSetAvailability = Button("btnSetAvailability", "Set Availability", false);
            btnAdjustments = Button("btnAdjustments", "Adjustments", false);
            btnHistory = Button("btnHistory", "History", false);
            btnDeleteCategory = Button("btnDeleteCategory", "Delete");
            free = Uc(Page, new usercontrol_guardwarning_ascx(), "free");
            lblEnabled = new Label { ID = "lblEnabled" };
            lblFullName = new Label { ID = "lblFullName" };
            lblCode = new Label { ID = "lblCode" };
            lblNotes = new Label { ID = "lblNotes" };
            lblAccrualEnabled = new Label { ID = "lblAccrualEnabled" };
            lblAllowNegativeBalance = new Label { ID = "lblAllowNegativeBalance" };
            trAccruals = Row(lblAccrualEnabled, lblAllowNegativeBalance);
            trAccruals.ID = "trAccruals";
            trAccruals.Style.Add("display", "none");
            imgAccrualYearlyDate = new HtmlGenericControl("span") { ID = "imgAccrualYearlyDate" };
            lblYearlyDate = new Label { ID = "lblYearlyDate" };
            PnlYearlyDate = new Panel { ID = "PnlYearlyDate", Visible = false };
            Add(PnlYearlyDate, imgAccrualYearlyDate, lblYearlyDate);
            lblShowInCalender = new Label { ID = "lblShowInCalender" };
            SpanFreeError1 = new HtmlGenericControl("span") { ID = "SpanFreeError1", Visible = false };
            imgShowInTimesheet = new HtmlGenericControl("span") { ID = "imgShowInTimesheet" };
            lblShowInTimesheet = new Label { ID = "lblShowInTimesheet" };
            PnlTimeOff = new Panel { ID = "PnlTimeOff", Visible = false };
            Add(PnlTimeOff, lblShowInCalender, SpanFreeError1, "<br />\r\n", imgShowInTimesheet, lblShowInTimesheet);
            var table = new HtmlTable();
            table.Rows.Add(Row(lblEnabled));
            table.Rows.Add(Row(lblFullName));
            table.Rows.Add(Row(lblCode));
            table.Rows.Add(Row(lblNotes));
            table.Rows.Add(trAccruals);
            table.Rows.Add(Row(PnlYearlyDate));
            table.Rows.Add(Row(PnlTimeOff));
            litAccrualHeading = new Literal { ID = "litAccrualHeading" };
            hypNewAccrual = Button("hypNewAccrual", "New Accrual", false);
            btnSetAccrual = Button("btnSetAccrual", "Set Accrual", false);
            grdAccruals = new OCGrid { ID = "grdAccruals", AutoGenerateColumns = false };
            grdAccruals.Columns.Add(new GridTemplateColumn { ItemTemplate = new CompiledTemplateBuilder(BuildName) });
            grdAccruals.Columns.Add(new GridBoundColumn { DataField = "AccrualSettings" });
            grdAccruals.Columns.Add(new GridTemplateColumn { ItemTemplate = new CompiledTemplateBuilder(BuildDelete) });
            divSetAccrual = new HtmlGenericControl("div") { ID = "divSetAccrual", Visible = false };
            Add(divSetAccrual, litAccrualHeading, "\r\n", hypNewAccrual, "\r\n", btnSetAccrual, "\r\n", grdAccruals);
            Add(this, btnBack, "\r\n", locCategoryHeading, "\r\n<div class=\"topgap\">\r\n", btnModify, btnSetUsers, btnSetAvailability, btnAdjustments, btnHistory,
                btnDeleteCategory, "\r\n</div>\r\n", free, "\r\n", table, "\r\n", divSetAccrual, "\r\n");
        }
    }
}
