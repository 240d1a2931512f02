namespace ASP
{
    /// <summary>
    /// Page class for ~/CRM/Opportunities/Tags.aspx (the opportunity tags, linked from the
    /// opportunities menu), which no part holds: the menu and the tag manager its code-behind sets up.
    /// </summary>
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class crm_opportunities_tags_aspx : global::LorriLia.CRM.Opportunities.Tags, System.Web.SessionState.IRequiresSessionState
    {
        public crm_opportunities_tags_aspx()
        {
            AppRelativeVirtualPath = "~/CRM/Opportunities/Tags.aspx";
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
            menuup = frame.Control(new crm_opportunities_menus_ascx(), "menuup");
            tags = frame.Control(new general_tag_managetags_ascx(), "tags");
            frame.Add(menuup, "\r\n<div class=\"topgap\">\r\n", tags, "\r\n</div>\r\n");
        }

        public override int GetTypeHashCode()
        {
            return 1771610004;
        }
    }
}
