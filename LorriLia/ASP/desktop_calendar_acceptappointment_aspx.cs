namespace ASP
{
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using static global::ASP.ParsedContent;

    /// <summary>
    /// Page class for ~/Desktop/Calendar/acceptAppointment.aspx (an appointment request read from
    /// its signed id, to accept or reject), which no part holds: the error label, the labels its
    /// code-behind fills from the request, and the accept and reject buttons.
    /// </summary>
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class desktop_calendar_acceptappointment_aspx : global::LorriLia.Desktop.Calendar.acceptAppointment, System.Web.SessionState.IRequiresSessionState
    {
        public desktop_calendar_acceptappointment_aspx()
        {
            AppRelativeVirtualPath = "~/Desktop/Calendar/acceptAppointment.aspx";
        }

        protected override bool SupportAutoEvents
        {
            get { return false; }
        }

        private static Label Value(string id)
        {
            return new Label { ID = id };
        }

        protected override void FrameworkInitialize()
        {
            base.FrameworkInitialize();
            InitializeCulture();
            lblError = new Label { ID = "lblError", Visible = false };
            lblUid = Value("lblUid");
            lblGid = Value("lblGid");
            lblTid = Value("lblTid");
            lblName = Value("lblName");
            lblFromName = Value("lblFromName");
            lblFromEmail = Value("lblFromEmail");
            lblToEmail = Value("lblToEmail");
            lblEventName = Value("lblEventName");
            lblDescription = Value("lblDescription");
            lblStartDatetime = Value("lblStartDatetime");
            lblDuration = Value("lblDuration");
            btnAccept = new Button { ID = "btnAccept", Text = "Accept" };
            btnReject = new Button { ID = "btnReject", Text = "Reject" };
            var ids = new HtmlGenericControl("div") { Visible = false };
            Add(ids, lblUid, lblGid, lblTid);
            Body = Document(this, Form("ocform", lblError, ids, "\r\n<div>", lblName, "</div>\r\n<div>", lblFromName, " ", lblFromEmail, " ", lblToEmail,
                "</div>\r\n<div>", lblEventName, "</div>\r\n<div>", lblDescription, "</div>\r\n<div>", lblStartDatetime, " ", lblDuration,
                "</div>\r\n<div>", btnAccept, "\r\n", btnReject, "</div>\r\n"));
        }

        public override int GetTypeHashCode()
        {
            return 1568020007;
        }
    }
}
