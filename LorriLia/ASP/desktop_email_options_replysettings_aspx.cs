namespace ASP
{
    using System.Web.UI.WebControls;
    using global::LorriLia.Component.Web.UI;
    using static global::ASP.ParsedContent;

    /// <summary>
    /// Page class for ~/Desktop/Email/Options/replySettings.aspx (the reply settings of the e-mail
    /// options), which no part holds: the e-mail menu, the notice, the include-original and
    /// indicator choices, and the save and cancel buttons.
    /// </summary>
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class desktop_email_options_replysettings_aspx : global::LorriLia.Desktop.Email.Options.ReplySettings, System.Web.SessionState.IRequiresSessionState
    {
        public desktop_email_options_replysettings_aspx()
        {
            AppRelativeVirtualPath = "~/Desktop/Email/Options/replySettings.aspx";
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
            lstIncludeOriginalText = new RadioButtonList { ID = "lstIncludeOriginalText" };
            lstOriginalTextIndicator = new RadioButtonList { ID = "lstOriginalTextIndicator" };
            btnSave = Button("btnSave", "Save", "~/images/icons/Small/Save.gif");
            hypCancel = new LinkButton { ID = "hypCancel", Text = "Cancel", CssClass = "cancel-link" };
            Body = Document(this, Form("ocform", Zenre(), new OCScriptManager { ID = "ScriptManager1" },
                menuup, "\r\n<div class=\"topgap leftgap\">\r\n", notifyMsg, lstIncludeOriginalText, lstOriginalTextIndicator,
                "\r\n<div class=\"topgap\">", btnSave, "\r\n", hypCancel, "</div>\r\n</div>\r\n"));
        }

        public override int GetTypeHashCode()
        {
            return 1568050003;
        }
    }
}
