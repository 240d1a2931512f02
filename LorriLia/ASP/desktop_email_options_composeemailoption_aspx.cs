namespace ASP
{
    using System.Web.UI.WebControls;
    using global::LorriLia.Component.Web.UI;
    using static global::ASP.ParsedContent;

    /// <summary>
    /// Page class for ~/Desktop/Email/Options/composeEmailOption.aspx (the compose options of the
    /// e-mail options), which no part holds: the e-mail menu, the notice, the text or HTML choice,
    /// the sending account, the copy-sent box, and the save and cancel buttons.
    /// </summary>
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class desktop_email_options_composeemailoption_aspx : global::LorriLia.Desktop.Email.options.composeEmailOption, System.Web.SessionState.IRequiresSessionState
    {
        public desktop_email_options_composeemailoption_aspx()
        {
            AppRelativeVirtualPath = "~/Desktop/Email/Options/composeEmailOption.aspx";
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
            lstComposeHtmlOrText = new RadioButtonList { ID = "lstComposeHtmlOrText" };
            ddlAccounts = new OCCombobox { ID = "ddlAccounts" };
            chkCopySent = new CheckBox { ID = "chkCopySent" };
            btnSave = Button("btnSave", "Save", "~/images/icons/Small/Save.gif");
            hypCancel = new LinkButton { ID = "hypCancel", Text = "Cancel", CssClass = "cancel-link" };
            Body = Document(this, Form("ocform", Zenre(), new OCScriptManager { ID = "ScriptManager1" },
                menuup, "\r\n<div class=\"topgap leftgap\">\r\n", notifyMsg, lstComposeHtmlOrText, ddlAccounts, chkCopySent,
                "\r\n<div class=\"topgap\">", btnSave, "\r\n", hypCancel, "</div>\r\n</div>\r\n"));
        }

        public override int GetTypeHashCode()
        {
            return 1568050008;
        }
    }
}
