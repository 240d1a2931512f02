namespace ASP
{
    using System.Web.UI.WebControls;
    using global::LorriLia.Component.Web.UI;
    using static global::ASP.DesktopContent;
    using static global::ASP.ParsedContent;

    /// <summary>
    /// Page class for ~/Desktop/Member/importMembersCSVMapping.aspx (the mapping step of the users'
    /// CSV import), which no part holds: the users menu, the notice, the title, the column mapping
    /// with its continue and cancel row, and the result grid with its OK button.
    /// </summary>
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class desktop_member_importmemberscsvmapping_aspx : global::LorriLia.Desktop.Member.importMembersCSVMapping, System.Web.SessionState.IRequiresSessionState
    {
        public desktop_member_importmemberscsvmapping_aspx()
        {
            AppRelativeVirtualPath = "~/Desktop/Member/importMembersCSVMapping.aspx";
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
            lblScreenTitle = new Label { ID = "lblScreenTitle", CssClass = "heading" };
            csvMapping = Uc(this, new general_importcsvmapping_ascx(), "csvMapping");
            btnContinue = Button("btnContinue", "Continue", null);
            btnCancel = new HyperLink { ID = "btnCancel", Text = "Cancel", CssClass = "cancel-link" };
            tblMain = Table("tblMain", Row(btnContinue, btnCancel));
            grdResultList = Grid("grdResultList", "name", "EmailAddress", "status");
            btnOk = Button("btnOk", "OK", null);
            tblResult = Table("tblResult", Row(grdResultList), Row(btnOk));
            Body = Document(this, Form("ocform", Zenre(), new OCScriptManager { ID = "ScriptManager1" },
                menuup, "\r\n<div class=\"topgap leftgap\">\r\n", notifyMsg, lblScreenTitle, csvMapping, tblMain, tblResult, "\r\n</div>\r\n"));
        }

        public override int GetTypeHashCode()
        {
            return 1568060006;
        }
    }
}
