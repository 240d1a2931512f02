namespace ASP
{
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using global::Telerik.Web.UI;
    using static global::ASP.ParsedContent;

    /// <summary>
    /// User control class for ~/General/Payroll/EditPayroll.ascx (the category form of the time-off
    /// category page), which no part holds: the notice, the type, enabled, screen name, name and
    /// notes, the accrual and yearly date rows, the overtime rate row and the time-off rows (calendar
    /// and timesheet), each hidden or shown as its code-behind sets them.
    /// </summary>
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class general_payroll_editpayroll_ascx : global::LorriLia.General.Payroll.EditPayroll
    {
        public general_payroll_editpayroll_ascx()
        {
            AppRelativeVirtualPath = "~/General/Payroll/EditPayroll.ascx";
        }

        private static T Hidden<T>(T control) where T : HtmlControl
        {
            control.Style.Add("display", "none");
            return control;
        }

        protected override void FrameworkInitialize()
        {
            base.FrameworkInitialize();
            notifyMsg = Uc(Page, new usercontrol_notify_ascx(), "notifyMsg");
            notifyMsg.Visible = false;
            ddlType = new DropDownList { ID = "ddlType" };
            pnlType = new Panel { ID = "pnlType" };
            Add(pnlType, ddlType);
            chkEnabled = new CheckBox { ID = "chkEnabled" };
            txtScreenName = new TextBox { ID = "txtScreenName" };
            txtName = new TextBox { ID = "txtName" };
            txtNotes = new TextBox { ID = "txtNotes", TextMode = TextBoxMode.MultiLine };
            ChkEnableAccruals = new CheckBox { ID = "ChkEnableAccruals" };
            imgAccrualYearlyDate = new HtmlGenericControl("span") { ID = "imgAccrualYearlyDate" };
            ddlYearlyDate = new DropDownList { ID = "ddlYearlyDate" };
            yearlyDatePicker = new RadDatePicker { ID = "yearlyDatePicker" };
            tdYearlyDate = Hidden(new HtmlGenericControl("span") { ID = "tdYearlyDate" });
            Add(tdYearlyDate, yearlyDatePicker);
            trAccrualYearlyDate = Hidden(Row(imgAccrualYearlyDate, ddlYearlyDate, tdYearlyDate));
            trAccrualYearlyDate.ID = "trAccrualYearlyDate";
            chkAllowNegativeRequest = new CheckBox { ID = "chkAllowNegativeRequest" };
            var yearly = new HtmlTable();
            yearly.Rows.Add(Row(ChkEnableAccruals));
            yearly.Rows.Add(trAccrualYearlyDate);
            yearly.Rows.Add(Row(chkAllowNegativeRequest));
            PnlYearlyDate = new Panel { ID = "PnlYearlyDate" };
            Add(PnlYearlyDate, yearly);
            txtRateMultiplier = new TextBox { ID = "txtRateMultiplier" };
            pnlOverTime = Hidden(Row(txtRateMultiplier));
            pnlOverTime.ID = "pnlOverTime";
            chkCalendar = new CheckBox { ID = "chkCalendar" };
            spnFreeError1 = new HtmlGenericControl("span") { ID = "spnFreeError1", Visible = false };
            imgShowInTimesheet = new HtmlGenericControl("span") { ID = "imgShowInTimesheet" };
            chkTimesheet = new CheckBox { ID = "chkTimesheet" };
            pnlTimeOff = new Panel { ID = "pnlTimeOff" };
            pnlTimeOff.Style.Add("display", "none");
            Add(pnlTimeOff, chkCalendar, spnFreeError1, "<br />\r\n", imgShowInTimesheet, chkTimesheet);
            var table = new HtmlTable();
            table.Rows.Add(Row(pnlType));
            table.Rows.Add(Row(chkEnabled));
            table.Rows.Add(Row(txtScreenName));
            table.Rows.Add(Row(txtName));
            table.Rows.Add(Row(txtNotes));
            table.Rows.Add(Row(PnlYearlyDate));
            table.Rows.Add(pnlOverTime);
            table.Rows.Add(Row(pnlTimeOff));
            Add(this, notifyMsg, "\r\n", table, "\r\n");
        }
    }
}
