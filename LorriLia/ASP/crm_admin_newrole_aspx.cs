namespace ASP
{
    /// <summary>
    /// Page class for ~/CRM/Admin/NewRole.aspx (a new rule role of the contacts, product catalogue or
    /// quote administration; nothing links it, so it is served at its folder), which no part holds: the
    /// admin menu and the new role control its code-behind sets up.
    /// </summary>
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class crm_admin_newrole_aspx : global::LorriLia.CRM.Admin.NewRole, System.Web.SessionState.IRequiresSessionState
    {
        public crm_admin_newrole_aspx()
        {
            AppRelativeVirtualPath = "~/CRM/Admin/NewRole.aspx";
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
            ScriptManager1 = frame.ScriptManager();
            menuup = frame.Control(new crm_admin_metafieldmenus_ascx(), "menuup");
            newRole = frame.Control(new general_role_newrole_ascx(), "newRole");
            frame.Add(menuup, "\r\n<div class=\"topgap\">\r\n", newRole, "\r\n</div>\r\n");
        }

        public override int GetTypeHashCode()
        {
            return 1771610044;
        }
    }
}
