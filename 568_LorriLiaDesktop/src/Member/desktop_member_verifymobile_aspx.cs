namespace ASP
{
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using global::LorriLia.Component.Web.UI;
    using static global::ASP.DesktopContent;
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
            head = new HtmlHead("head") { ID = "head" };
            ocform = new HtmlForm { ID = "ocform" };
            ZenreNoResource1 = new global::LorriLia.CustomControl.ZenreNoResource { ID = "ZenreNoResource1", IsBasicFunctions = true };
            ocScriptManager1 = new OCScriptManager { ID = "ocScriptManager1" };
            notice = Control<usercontrol_notify_ascx>(this, "notice");
            tbVerifyCode = new TextBox { ID = "tbVerifyCode" };
            btnVerify = Button("btnVerify", "Verify", null);
            btnSend = Button("btnSend", "Send", null);
            Add(ocform, ZenreNoResource1, ocScriptManager1, "\r\n<div class=\"topgap leftgap\">\r\n", notice, tbVerifyCode, "\r\n", btnVerify, "\r\n", btnSend, "\r\n</div>\r\n");
            Body = Document(this, head, ocform);
        }

        public override int GetTypeHashCode()
        {
            return 1568060005;
        }
    }
}
