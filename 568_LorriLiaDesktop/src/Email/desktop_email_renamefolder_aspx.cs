namespace ASP
{
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using global::LorriLia.Component.Web.UI;
    using static global::ASP.DesktopContent;
    using static global::ASP.ParsedContent;

    /// <summary>
    /// Page class for ~/Desktop/Email/renameFolder.aspx (the rename of an e-mail folder, from the
    /// folder list), which no part holds: the e-mail menu, the notice, the current name, the new
    /// name with its required check, and the save and cancel buttons.
    /// </summary>
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class desktop_email_renamefolder_aspx : global::LorriLia.Desktop.Email.renameFolder, System.Web.SessionState.IRequiresSessionState
    {
        public desktop_email_renamefolder_aspx()
        {
            AppRelativeVirtualPath = "~/Desktop/Email/renameFolder.aspx";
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
            ScriptManager1 = new OCScriptManager { ID = "ScriptManager1" };
            menuup = Control<desktop_email_menus_ascx>(this, "menuup");
            notifyMsg = Control<usercontrol_notify_ascx>(this, "notifyMsg");
            lblFolderName = new Label { ID = "lblFolderName" };
            txtFolderName = new TextBox { ID = "txtFolderName" };
            valFolderNameReq = new RequiredFieldValidator { ID = "valFolderNameReq", ControlToValidate = "txtFolderName" };
            btnSave = new OcSmallButton { ID = "btnSave", Text = "Save" };
            hypCancel = new OcSmallButton { ID = "hypCancel", Text = "Cancel", CausesValidation = false };
            Add(ocform, ScriptManager1, menuup, "\r\n<div class=\"topgap leftgap\">\r\n", notifyMsg, lblFolderName, "\r\n<div>", txtFolderName, valFolderNameReq,
                "</div>\r\n<div class=\"topgap\">", btnSave, "\r\n", hypCancel, "</div>\r\n</div>\r\n");
            Document(this, head, ocform);
        }

        public override int GetTypeHashCode()
        {
            return 1568050010;
        }
    }
}
