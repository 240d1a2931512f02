namespace ASP
{
    /// <summary>
    /// Page class for ~/CRM/Admin/entityChildren.aspx (the related items an entity shows, linked from
    /// the admin menu and the record pages), which no part holds: the admin menu and the entity
    /// children control, as the projects related-info page (projects_admin_relatedinfo_aspx.cs) hosts it.
    /// </summary>
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class crm_admin_entitychildren_aspx : global::LorriLia.CRM.Admin.EntityChildren, System.Web.SessionState.IRequiresSessionState
    {
        public crm_admin_entitychildren_aspx()
        {
            AppRelativeVirtualPath = "~/CRM/Admin/entityChildren.aspx";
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
            frame.Add(menuup, "\r\n<div class=\"topgap\">\r\n", frame.Control(new general_entitychildren_ascx(), "EntityChildren"), "\r\n</div>\r\n");
        }

        public override int GetTypeHashCode()
        {
            return 1771610045;
        }
    }
}
