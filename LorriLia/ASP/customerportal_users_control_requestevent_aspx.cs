namespace ASP
{
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using global::LorriLia.Component.Web.UI;
    using static global::ASP.ParsedContent;
    using static global::ASP.PortalContent;

    /// <summary>
    /// Page class for ~/CustomerPortal/users/Control/requestEvent.aspx (the appointment request
    /// form that the share wizard's summary and the calendar's appointment links give out), which
    /// no part holds: the notice, the watermark, the request form (name, e-mail and telephone, the
    /// duration, the requested and alternate dates and times with the time zone, the description
    /// and the security code, with their checks) with the send and close buttons, the sent message
    /// with its OK button, and the footer line.
    /// </summary>
    public class customerportal_users_control_requestevent_aspx : global::LorriLia.CustomerPortal.Users.Control.RequestEvent, System.Web.SessionState.IRequiresSessionState
    {
        public customerportal_users_control_requestevent_aspx()
        {
            AppRelativeVirtualPath = "~/CustomerPortal/users/Control/requestEvent.aspx";
        }

        protected override bool SupportAutoEvents { get { return false; } }

        protected override void FrameworkInitialize()
        {
            base.FrameworkInitialize();
            InitializeCulture();
            ErrorMsg = Uc(this, new usercontrol_notify_ascx(), "ErrorMsg");
            ErrorMsg.Visible = false;
            watermark = new HtmlGenericControl("div") { ID = "watermark", Visible = false };
            hdnNonWorkingDays = new HiddenField { ID = "hdnNonWorkingDays" };
            txtFromName = new TextBox { ID = "txtFromName" };
            txtFromEmail = new TextBox { ID = "txtFromEmail" };
            txtTelephone = new TextBox { ID = "txtTelephone" };
            lblDuration = new Label { ID = "lblDuration" };
            ocdpStart = new OCDatePicker { ID = "ocdpStart" };
            ocdpStart.Calendar.DayRender += Calendar_OnStartDayRender;
            octpStart = new OCTimePicker { ID = "octpStart" };
            lblStartTimezone = new Label { ID = "lblStartTimezone" };
            OCDateAlternateDate = new OCDatePicker { ID = "OCDateAlternateDate" };
            OCTimeAlternateTime = new OCTimePicker { ID = "OCTimeAlternateTime" };
            txtDescription = new TextBox { ID = "txtDescription", TextMode = TextBoxMode.MultiLine };
            txtCaptcha = new TextBox { ID = "txtCaptcha" };
            lblErrmsg = new Label { ID = "lblErrmsg" };
            OcCaptcha1 = new OCCaptcha { ID = "OcCaptcha1", ValidatedTextBoxID = "txtCaptcha", ValidationGroup = "SubmitInfo" };
            tblMain = new HtmlTable { ID = "tblMain" };
            tblMain.Rows.Add(Row(txtFromName, rfvTxtFromName = Required("rfvTxtFromName", txtFromName)));
            tblMain.Rows.Add(Row(txtFromEmail, rfvTxtFromEmail = Required("rfvTxtFromEmail", txtFromEmail)));
            tblMain.Rows.Add(Row(txtTelephone));
            tblMain.Rows.Add(Row(lblDuration));
            tblMain.Rows.Add(Row(ocdpStart, octpStart, lblStartTimezone, RequiredFieldValidator1 = Required("RequiredFieldValidator1", ocdpStart), RequiredFieldValidator2 = Required("RequiredFieldValidator2", octpStart)));
            rfvTxtFromName.ValidationGroup = rfvTxtFromEmail.ValidationGroup = RequiredFieldValidator1.ValidationGroup = RequiredFieldValidator2.ValidationGroup = "SubmitInfo";
            tblMain.Rows.Add(Row(OCDateAlternateDate, OCTimeAlternateTime));
            tblMain.Rows.Add(Row(txtDescription, Custom("valEventDescCustom", txtDescription, sLenDescription)));
            tblMain.Rows.Add(Row(txtCaptcha, lblErrmsg, OcCaptcha1));
            btnSend = new OcButton { ID = "btnSend", ValidationGroup = "SubmitInfo" };
            btnClose = new LinkButton { ID = "btnClose" };
            tblButtons = new HtmlTable { ID = "tblButtons" };
            tblButtons.Rows.Add(Row(btnSend, btnClose));
            tblHeader = new HtmlGenericControl("div") { ID = "tblHeader" };
            Add(tblHeader, tblMain, tblButtons);
            btnOk = new OcButton { ID = "btnOk" };
            tblMsg = new HtmlTable { ID = "tblMsg" };
            tblMsg.Rows.Add(Row(btnOk));
            poweredBy = new Literal { ID = "poweredBy" };
            Document(this, Form("Form1", new OCScriptManager { ID = "ScriptManager1" }, ErrorMsg, watermark, hdnNonWorkingDays, tblHeader, tblMsg, poweredBy));
        }
    }
}
