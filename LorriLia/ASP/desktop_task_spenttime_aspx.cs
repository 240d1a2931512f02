namespace ASP
{
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using global::LorriLia.Component.Web.UI;
    using global::Telerik.Web.UI;
    using static global::ASP.DesktopContent;
    using static global::ASP.ParsedContent;

    /// <summary>
    /// Page class for ~/Desktop/Task/SpentTime.aspx (the spent time pop-up that the task edit page
    /// and the CRM records open), which no part holds: the controls of its markup LorriLia/Desktop/Task/SpentTime.aspx that its
    /// code-behind uses: the record title, the date and duration row, the notes, the user, the
    /// created and modified rows, the timesheet row with the project, service item, billable and
    /// check-in controls, and the save, delete, cancel and reset buttons.
    /// </summary>
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class desktop_task_spenttime_aspx : global::LorriLia.Desktop.Task.SpentTime, System.Web.SessionState.IRequiresSessionState
    {
        public desktop_task_spenttime_aspx()
        {
            AppRelativeVirtualPath = "~/Desktop/Task/SpentTime.aspx";
        }

        protected override bool SupportAutoEvents
        {
            get { return false; }
        }

        protected override void FrameworkInitialize()
        {
            base.FrameworkInitialize();
            InitializeCulture();
            notifyMsg = Uc(this, new usercontrol_notify_ascx(), "notifyMsg");
            lblTitle = new Label { ID = "lblTitle" };
            lblTask = new Label { ID = "lblTask" };
            rdpDate = new OCDatePicker { ID = "rdpDate" };
            txtHrs = new HtmlInputText("number") { ID = "txtHrs" };
            txtMins = new HtmlInputText("number") { ID = "txtMins" };
            RadTextBox1 = new RadTextBox { ID = "RadTextBox1", TextMode = InputMode.MultiLine };
            ddlTracktimeUsers = new RadComboBox { ID = "ddlTracktimeUsers" };
            lblCreatedByValue = new Label { ID = "lblCreatedByValue" };
            groupCreatedBy = Row("groupCreatedBy", lblCreatedByValue);
            groupCreatedBy.Visible = false;
            lblModifiedByValue = new Label { ID = "lblModifiedByValue" };
            groupModifiedBy = Row("groupModifiedBy", lblModifiedByValue);
            groupModifiedBy.Visible = false;
            chkIsTimesheetEntry = new CheckBox { ID = "chkIsTimesheetEntry" };
            trTimesheet = Row("trTimesheet", chkIsTimesheetEntry);
            ddlProjects = new RadComboBox { ID = "ddlProjects", AutoPostBack = true };
            ddlSItems = new RadComboBox { ID = "ddlSItems", AutoPostBack = true };
            cmbBillable = new RadComboBox { ID = "cmbBillable" };
            cmbBillable.Items.Add(new RadComboBoxItem("Yes", "Y"));
            cmbBillable.Items.Add(new RadComboBoxItem("No", "N"));
            rtpCheckIn = new RadTimePicker { ID = "rtpCheckIn" };
            rtpCheckOut = new RadTimePicker { ID = "rtpCheckOut" };
            txtBreak = new RadTextBox { ID = "txtBreak" };
            trCheckIn = Row("trCheckIn", rtpCheckIn, rtpCheckOut, txtBreak);
            tblTimesheet = Table("tblTimesheet", Row(ddlProjects), Row(ddlSItems), Row(cmbBillable), trCheckIn);
            tblTimesheet.Style["display"] = "none";
            btnsave = Button("btnsave", "Save", "~/images/icons/Small/Save.gif");
            btnsave.Primary = true;
            btnDelete = Button("btnDelete", "Delete", null);
            btnCancel = new LinkButton { ID = "btnCancel", Text = "Cancel", CssClass = "cancel-link", OnClientClick = "self.close();" };
            btnReset = Button("btnReset", "Reset Timer", null);
            btnReset.OnClientClicked = "ResetTimer";
            Body = Document(this, Form("form1", new OCScriptManager { ID = "ScriptManager1", EnablePageMethods = true },
                "\r\n<div class=\"topgap\">\r\n", notifyMsg, lblTitle, ": ", lblTask,
                Table(null, Row(rdpDate, txtHrs, txtMins), Row(RadTextBox1), Row(ddlTracktimeUsers), groupCreatedBy, groupModifiedBy, trTimesheet, Row(tblTimesheet)),
                "\r\n<div class=\"topgap\">", btnsave, "\r\n", btnDelete, "\r\n", btnCancel, "\r\n", btnReset, "</div>\r\n</div>\r\n"));
        }

        public override int GetTypeHashCode()
        {
            return 1568080001;
        }
    }
}
