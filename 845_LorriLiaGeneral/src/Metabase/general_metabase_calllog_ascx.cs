namespace ASP
{
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using global::LorriLia.Component.Web.UI;
    using static global::ASP.DesktopContent;
    using static global::ASP.ParsedContent;

    /// <summary>
    /// Control class for ~/General/Metabase/CallLog.ascx (the call log form of the call log page),
    /// which no part holds: the notice, the regarding control, the phone number with its call link,
    /// the received and called choices with their error line, the start, the duration boxes, the
    /// status with its setup link, the subject and description, and the save and cancel buttons.
    /// </summary>
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class general_metabase_calllog_ascx : global::LorriLia.General.Metabase.CallLog
    {
        public general_metabase_calllog_ascx()
        {
            AppRelativeVirtualPath = "~/General/Metabase/CallLog.ascx";
        }

        protected override bool SupportAutoEvents
        {
            get { return false; }
        }

        protected override void FrameworkInitialize()
        {
            base.FrameworkInitialize();
            notifyMsg = Control<usercontrol_notify_ascx>(this, "notifyMsg");
            regarding = Control<general_relation_ocregarding_ascx>(this, "regarding");
            cmbPhoneNumber = new OCCombobox { ID = "cmbPhoneNumber", AllowCustomText = true };
            hypTelClick = new HyperLink { ID = "hypTelClick" };
            radReceived = new RadioButton { ID = "radReceived", GroupName = "callType" };
            radCalled = new RadioButton { ID = "radCalled", GroupName = "callType" };
            errorDiv = new HtmlGenericControl("div") { ID = "errorDiv" };
            startDateTime = new OCDateTimePicker { ID = "startDateTime" };
            txtHrs = new HtmlInputText { ID = "txtHrs" };
            txtMins = new HtmlInputText { ID = "txtMins" };
            txtSecs = new HtmlInputText { ID = "txtSecs" };
            cmbStatus = new OCCombobox { ID = "cmbStatus" };
            hypStatusAdd = new HyperLink { ID = "hypStatusAdd" };
            txtSubject = new OCTextBox { ID = "txtSubject" };
            txtDescription = new OCTextBox { ID = "txtDescription", TextMode = global::Telerik.Web.UI.InputMode.MultiLine };
            btnSave = Button("btnSave", "Save", "~/images/icons/Small/Save.gif");
            btnSave.Primary = true;
            hypCancel = new HyperLink { ID = "hypCancel", Text = "Cancel", CssClass = "cancel-link" };
            Add(this, notifyMsg, regarding, "\r\n<div>", cmbPhoneNumber, hypTelClick, "</div>\r\n<div>", radReceived, radCalled, errorDiv,
                "</div>\r\n<div>", startDateTime, "</div>\r\n<div>", txtHrs, ":", txtMins, ":", txtSecs, "</div>\r\n<div>", cmbStatus, hypStatusAdd,
                "</div>\r\n<div>", txtSubject, "</div>\r\n<div>", txtDescription, "</div>\r\n<div class=\"topgap\">", btnSave, "\r\n", hypCancel, "</div>\r\n");
        }
    }
}
