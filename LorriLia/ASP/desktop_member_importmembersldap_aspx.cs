namespace ASP
{
    using System.Web.UI.WebControls;
    using global::LorriLia.Component.Web.UI;
    using static global::ASP.DesktopContent;
    using static global::ASP.ParsedContent;

    /// <summary>
    /// Page class for ~/Desktop/Member/importmembersldap.aspx (the LDAP import of users, from the
    /// import and export page), which no part holds: the users menu, the notice, the title, the
    /// LDAP server control, the result grid, and the import, cancel and OK buttons.
    /// </summary>
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class desktop_member_importmembersldap_aspx : global::LorriLia.Desktop.Member.ImportMembersLDAP, System.Web.SessionState.IRequiresSessionState
    {
        public desktop_member_importmembersldap_aspx()
        {
            AppRelativeVirtualPath = "~/Desktop/Member/importmembersldap.aspx";
        }

        protected override bool SupportAutoEvents
        {
            get { return false; }
        }

        protected override void FrameworkInitialize()
        {
            base.FrameworkInitialize();
            InitializeCulture();
            menuup = Uc(this, new desktop_member_menus_ascx(), "menuup");
            notifyMsg = Uc(this, new usercontrol_notify_ascx(), "notifyMsg");
            labScreenTitle = new Label { ID = "labScreenTitle", CssClass = "heading" };
            memImportLDAP = Uc(this, new memberImport(), "memImportLDAP");
            grdResultList = Grid("grdResultList", "name", "EmailAddress", "status");
            btnImport = Button("btnImport", "Import", null);
            btnImport.CommandName = "Import";
            hypCancel = new HyperLink { ID = "hypCancel", Text = "Cancel", CssClass = "cancel-link" };
            btnOk = Button("btnOk", "OK", null);
            btnOk.CommandName = "Ok";
            Body = Document(this, Form("ocform", new OCScriptManager { ID = "ScriptManager1" },
                menuup, "\r\n<div class=\"topgap leftgap\">\r\n", notifyMsg, labScreenTitle, memImportLDAP, grdResultList,
                "\r\n<div class=\"topgap\">", btnImport, "\r\n", hypCancel, "\r\n", btnOk, "</div>\r\n</div>\r\n"));
        }

        public override int GetTypeHashCode()
        {
            return 1568060003;
        }
    }
}
