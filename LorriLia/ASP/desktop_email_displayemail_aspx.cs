namespace ASP
{
    using global::LorriLia.Component.Web.UI;
    using static global::ASP.ParsedContent;

    /// <summary>
    /// Page class for ~/Desktop/Email/displayEmail.aspx (one message, opened from the e-mail list),
    /// which no part holds: the e-mail menu and the message control.
    /// </summary>
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class desktop_email_displayemail_aspx : global::LorriLia.Desktop.Email.displayEmail, System.Web.SessionState.IRequiresSessionState
    {
        public desktop_email_displayemail_aspx()
        {
            AppRelativeVirtualPath = "~/Desktop/Email/displayEmail.aspx";
        }

        protected override bool SupportAutoEvents
        {
            get { return false; }
        }

        protected override void FrameworkInitialize()
        {
            base.FrameworkInitialize();
            InitializeCulture();
            menuup = Uc(this, new desktop_email_menus_ascx(), "menuup");
            emailDisplay = Uc(this, new general_email_emaildisplay_ascx(), "emailDisplay");
            Body = Document(this, Form("ocform", new OCScriptManager { ID = "ScriptManager1" }, menuup, emailDisplay));
        }

        public override int GetTypeHashCode()
        {
            return 1568050004;
        }
    }
}
