namespace ASP
{
    using System.Web.UI.WebControls;
    using global::LorriLia.Component.Web.UI;
    using global::Telerik.Web.UI;
    using static global::ASP.DesktopContent;
    using static global::ASP.ParsedContent;

    /// <summary>
    /// Page class for ~/Desktop/Task/estimateedit.aspx (the estimate pop-up of the track time
    /// control), which no part holds: the notice, the record name, the date, the hours and minutes
    /// with the current estimate, the notes, the user, the created and modified rows, and the save,
    /// delete and cancel buttons.
    /// </summary>
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class desktop_task_estimateedit_aspx : global::LorriLia.Desktop.Task.EstimateEdit, System.Web.SessionState.IRequiresSessionState
    {
        public desktop_task_estimateedit_aspx()
        {
            AppRelativeVirtualPath = "~/Desktop/Task/estimateedit.aspx";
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
            lblTask = new Label { ID = "lblTask" };
            rdpDate = new OCDatePicker { ID = "rdpDate" };
            ocTxtFinalHrs = new OCNumericTextBox { ID = "ocTxtFinalHrs" };
            ocTxtMins = new OCNumericTextBox { ID = "ocTxtMins" };
            lblCurrentEstimate = new Label { ID = "lblCurrentEstimate" };
            txtNotes = new RadTextBox { ID = "txtNotes", TextMode = InputMode.MultiLine };
            ddlTracktimeUsers = new RadComboBox { ID = "ddlTracktimeUsers" };
            lblCreatedByValue = new Label { ID = "lblCreatedByValue" };
            groupCreatedBy = Row("groupCreatedBy", lblCreatedByValue);
            groupCreatedBy.Visible = false;
            lblModifiedByValue = new Label { ID = "lblModifiedByValue" };
            groupModifiedBy = Row("groupModifiedBy", lblModifiedByValue);
            groupModifiedBy.Visible = false;
            btnsave = Button("btnsave", "Save", "~/images/icons/Small/Save.gif");
            btnsave.Primary = true;
            btnDelete = Button("btnDelete", "Delete", null);
            btnCancel = new LinkButton { ID = "btnCancel", Text = "Cancel", CssClass = "cancel-link" };
            Body = Document(this, Form("form1", new OCScriptManager { ID = "ScriptManager1" }, "\r\n<div class=\"topgap\">\r\n", notifyMsg, lblTask,
                Table(null, Row(rdpDate, ocTxtFinalHrs, ocTxtMins, lblCurrentEstimate), Row(txtNotes), Row(ddlTracktimeUsers), groupCreatedBy, groupModifiedBy),
                "\r\n<div class=\"topgap\">", btnsave, "\r\n", btnDelete, "\r\n", btnCancel, "</div>\r\n</div>\r\n"));
        }

        public override int GetTypeHashCode()
        {
            return 1568080002;
        }
    }
}
