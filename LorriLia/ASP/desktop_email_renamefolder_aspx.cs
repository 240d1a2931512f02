namespace ASP
{
    using System.Web.UI.WebControls;
    using global::LorriLia.Component.Web.UI;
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
            menuup = Uc(this, new desktop_email_menus_ascx(), "menuup");
            notifyMsg = Uc(this, new usercontrol_notify_ascx(), "notifyMsg");
            lblFolderName = new Label { ID = "lblFolderName" };
            txtFolderName = new TextBox { ID = "txtFolderName" };
            valFolderNameReq = new RequiredFieldValidator { ID = "valFolderNameReq", ControlToValidate = "txtFolderName" };
            btnSave = new OcSmallButton { ID = "btnSave", Text = "Save" };
            hypCancel = new OcSmallButton { ID = "hypCancel", Text = "Cancel", CausesValidation = false };
            Document(this, Form("ocform", new OCScriptManager { ID = "ScriptManager1" },
                menuup, "\r\n<div class=\"topgap leftgap\">\r\n", notifyMsg, lblFolderName, "\r\n<div>", txtFolderName, valFolderNameReq,
                "</div>\r\n<div class=\"topgap\">", btnSave, "\r\n", hypCancel, "</div>\r\n</div>\r\n"));
        }

        public override int GetTypeHashCode()
        {
            return 1568050010;
        }
    }
}
