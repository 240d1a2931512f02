namespace ASP
{
    /// <summary>
    /// Page class for ~/CRM/Admin/contactRoleEdit.aspx (the contact roles of opportunities, linked from
    /// the admin menu), which no part holds: the admin menu, the back and add buttons and the role grid
    /// of NameGrid.Build, with the ids its code-behind reads.
    /// </summary>
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class crm_admin_contactroleedit_aspx : global::LorriLia.CRM.Admin.ContactRoleEdit, System.Web.SessionState.IRequiresSessionState
    {
        public crm_admin_contactroleedit_aspx()
        {
            AppRelativeVirtualPath = "~/CRM/Admin/contactRoleEdit.aspx";
        }

        protected override bool SupportAutoEvents
        {
            get { return false; }
        }

        protected override void FrameworkInitialize()
        {
            base.FrameworkInitialize();
            InitializeCulture();
            var frame = new PageFrame(this, out head, out ocform, out Body);
            ZenreNoResource1 = frame.Resources();
            ScriptManager1 = frame.ScriptManager();
            menuup = frame.Control(new crm_admin_metafieldmenus_ascx(), "menuup");
            btnBack = ParsedContent.Button("btnBack", "Back", "~/images/icons/Small/back.gif");
            btnBack.CausesValidation = false;
            btnAdd = ParsedContent.Button("btnAdd", "Add", "~/images/icons/Small/add.gif");
            btnAdd.CausesValidation = false;
            grdContactRoles = NameGrid.Build("grdContactRoles", "RoleId", "RoleName", "hdnRolelId", "txtRoleId", "txtRoleName", "Delete this Role?", Eval);
            frame.Add(menuup, "\r\n<div class=\"topgap\">\r\n", btnBack, "\r\n", btnAdd, "\r\n</div>\r\n<div class=\"topgap\">\r\n", grdContactRoles, "\r\n</div>\r\n");
        }

        public override int GetTypeHashCode()
        {
            return 1771610131;
        }
    }
}
