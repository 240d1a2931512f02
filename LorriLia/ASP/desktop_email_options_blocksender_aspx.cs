namespace ASP
{
    using System.Web.UI.WebControls;
    using global::LorriLia.Component.Web.UI;
    using static global::ASP.ParsedContent;

    /// <summary>
    /// Page class for ~/Desktop/Email/Options/blockSender.aspx (the blocked senders of the e-mail
    /// options), which no part holds: the e-mail menu, the notice, the address box, and the OK and
    /// cancel buttons.
    /// </summary>
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class desktop_email_options_blocksender_aspx : global::LorriLia.Desktop.Email.options.blockSender, System.Web.SessionState.IRequiresSessionState
    {
        public desktop_email_options_blocksender_aspx()
        {
            AppRelativeVirtualPath = "~/Desktop/Email/Options/blockSender.aspx";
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
            notifyMsg = Uc(this, new usercontrol_notify_ascx(), "notifyMsg");
            autoCompleteBlockmailIds = new OCAutoCompleteBox { ID = "autoCompleteBlockmailIds" };
            hypOk = Button("hypOk", "OK", null);
            hypCancel = new HyperLink { ID = "hypCancel", Text = "Cancel", CssClass = "cancel-link" };
            Body = Document(this, Form("ocform", Zenre(), new OCScriptManager { ID = "ScriptManager1" },
                menuup, "\r\n<div class=\"topgap leftgap\">\r\n", notifyMsg, autoCompleteBlockmailIds,
                "\r\n<div class=\"topgap\">", hypOk, "\r\n", hypCancel, "</div>\r\n</div>\r\n"));
        }

        public override int GetTypeHashCode()
        {
            return 1568050007;
        }
    }
}
