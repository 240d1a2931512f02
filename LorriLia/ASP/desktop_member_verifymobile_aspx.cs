namespace ASP
{
    using System.Web.UI.WebControls;
    using global::LorriLia.Component.Web.UI;
    using static global::ASP.ParsedContent;

    /// <summary>
    /// Page class for ~/Desktop/Member/VerifyMobile.aspx (the check of a user's mobile number, which
    /// the SMS pages redirect to), which no part holds: the notice, the code box, and the verify and
    /// send buttons.
    /// </summary>
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class desktop_member_verifymobile_aspx : global::LorriLia.Desktop.Member.VerifyMobile, System.Web.SessionState.IRequiresSessionState
    {
        public desktop_member_verifymobile_aspx()
        {
            AppRelativeVirtualPath = "~/Desktop/Member/VerifyMobile.aspx";
        }

        protected override bool SupportAutoEvents
        {
            get { return false; }
        }

        protected override void FrameworkInitialize()
        {
            base.FrameworkInitialize();
            InitializeCulture();
            notice = Uc(this, new usercontrol_notify_ascx(), "notice");
            tbVerifyCode = new TextBox { ID = "tbVerifyCode" };
            btnVerify = Button("btnVerify", "Verify", null);
            btnSend = Button("btnSend", "Send", null);
            Body = Document(this, Form("ocform", Zenre(), new OCScriptManager { ID = "ocScriptManager1" },
                "\r\n<div class=\"topgap leftgap\">\r\n", notice, tbVerifyCode, "\r\n", btnVerify, "\r\n", btnSend, "\r\n</div>\r\n"));
        }

        public override int GetTypeHashCode()
        {
            return 1568060005;
        }
    }
}
