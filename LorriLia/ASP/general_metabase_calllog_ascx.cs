namespace ASP
{
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using static global::ASP.ParsedContent;
    using global::LorriLia.Component.Web.UI;

    /// <summary>
    /// User control class for ~/General/Metabase/CallLog.ascx (the call log form that the
    /// Desktop/Call/CallLog.aspx page holds), which no part holds: the regarding control, the phone
    /// number, call type, start, duration, status, subject and description fields, the status and
    /// cancel links and the save button its code-behind fills, reads and wires.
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
            notifyMsg = Uc(Page, new usercontrol_notify_ascx(), "notifyMsg");
            notifyMsg.Visible = false;
            regarding = Uc(Page, new general_relation_ocregarding_ascx(), "regarding");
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
            txtDescription = new OCTextBox { ID = "txtDescription" };
            btnSave = new OcButton { ID = "btnSave" };
            hypCancel = new HyperLink { ID = "hypCancel" };
            Add(this, notifyMsg, regarding, "\r\n<div>", cmbPhoneNumber, hypTelClick, "</div>\r\n<div>", radReceived, radCalled, "</div>\r\n", errorDiv,
                "\r\n<div>", startDateTime, "</div>\r\n<div>", txtHrs, txtMins, txtSecs, "</div>\r\n<div>", cmbStatus, hypStatusAdd, "</div>\r\n<div>", txtSubject,
                "</div>\r\n<div>", txtDescription, "</div>\r\n<div>", btnSave, hypCancel, "</div>\r\n");
        }
    }
}
