namespace ASP
{
    using global::LorriLia.Component.Web.UI;
    using static global::ASP.ParsedContent;

    /// <summary>
    /// Page class for ~/Desktop/Email/Options/options.aspx (the e-mail options, from the e-mail
    /// menu), which no part holds: the e-mail menu and the options control with its links.
    /// </summary>
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class desktop_email_options_options_aspx : global::LorriLia.Desktop.Email.options.options, System.Web.SessionState.IRequiresSessionState
    {
        public desktop_email_options_options_aspx()
        {
            AppRelativeVirtualPath = "~/Desktop/Email/Options/options.aspx";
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
            option = Uc(this, new desktop_email_options_optionscontrol_ascx(), "option");
            Body = Document(this, Form("ocform", new OCScriptManager { ID = "ScriptManager1" }, menuup, option));
        }

        public override int GetTypeHashCode()
        {
            return 1568050009;
        }
    }
}
