namespace ASP
{
    /// <summary>
    /// Page class for ~/CRM/Admin/publish.aspx (the web form publisher of contacts, accounts and
    /// opportunities, linked from the admin menu), which no part holds: the admin menu, the publish
    /// control its code-behind fills and the quick help it sets.
    /// </summary>
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class crm_admin_publish_aspx : global::LorriLia.CRM.Admin.Publish, System.Web.SessionState.IRequiresSessionState
    {
        public crm_admin_publish_aspx()
        {
            AppRelativeVirtualPath = "~/CRM/Admin/publish.aspx";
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
            publishCtrl = frame.Control(new general_publish_publishctrl_ascx(), "publishCtrl");
            quickhelp = frame.Control(new general_quickhelp_ascx(), "quickhelp");
            frame.Add(menuup, "\r\n<div class=\"topgap\">\r\n", publishCtrl, "\r\n</div>\r\n<div class=\"topgap\">\r\n", quickhelp, "\r\n</div>\r\n");
        }

        public override int GetTypeHashCode()
        {
            return 1771610046;
        }
    }
}
