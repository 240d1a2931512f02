namespace ASP
{
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using global::LorriLia.Component.Web.UI;
    using global::Telerik.Web.UI;
    using static global::ASP.ParsedContent;

    /// <summary>
    /// User control class for ~/General/Timesheet/InOutCtrl.ascx (the check in and check out box of
    /// the timesheet in/out page), which no part holds: the hidden timesheet details, the check-in
    /// cell with its button, the check-out cell with the time and its button, and the check-out
    /// details window its code-behind opens.
    /// </summary>
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class general_timesheet_inoutctrl_ascx : global::LorriLia.General.Timesheet.InOutCtrl
    {
        public general_timesheet_inoutctrl_ascx()
        {
            AppRelativeVirtualPath = "~/General/Timesheet/InOutCtrl.ascx";
        }

        protected override bool SupportAutoEvents
        {
            get { return false; }
        }

        protected override void FrameworkInitialize()
        {
            base.FrameworkInitialize();
            hdnTimesheetDtls = new HiddenField { ID = "hdnTimesheetDtls" };
            radCodeBlock12 = new RadCodeBlock { ID = "radCodeBlock12" };
            Add(radCodeBlock12, hdnTimesheetDtls);
            btnCheckIn = new OcButton { ID = "btnCheckIn", Text = "Check In", AutoPostBack = false };
            tdCheckIn = new HtmlTableCell { ID = "tdCheckIn" };
            Add(tdCheckIn, btnCheckIn);
            lblCheckOut = new Label { ID = "lblCheckOut" };
            btnCheckOut = new OcButton { ID = "btnCheckOut", Text = "Check Out" };
            tdCheckOut = new HtmlTableCell { ID = "tdCheckOut" };
            Add(tdCheckOut, lblCheckOut, " ", btnCheckOut);
            var row = new HtmlTableRow();
            row.Cells.Add(tdCheckIn);
            row.Cells.Add(tdCheckOut);
            var table = new HtmlTable();
            table.Rows.Add(row);
            checkoutDetails = new OCWindow { ID = "checkoutDetails" };
            Add(this, radCodeBlock12, "\r\n", table, "\r\n", checkoutDetails, "\r\n");
        }
    }
}
