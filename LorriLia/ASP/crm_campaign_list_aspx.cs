namespace ASP
{
    /// <summary>
    /// Page class for ~/CRM/Campaign/list.aspx (the campaign list, linked from the campaign menu and
    /// every campaign page), which no part holds: the menu and the list layout of RecordLayouts.List,
    /// with the quick help its code-behind sets under it.
    /// </summary>
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class crm_campaign_list_aspx : global::LorriLia.CRM.Campaign.List, System.Web.SessionState.IRequiresSessionState
    {
        public crm_campaign_list_aspx()
        {
            AppRelativeVirtualPath = "~/CRM/Campaign/list.aspx";
        }

        protected override bool SupportAutoEvents
        {
            get { return false; }
        }

        protected override void FrameworkInitialize()
        {
            base.FrameworkInitialize();
            InitializeCulture();
            var frame = new PageFrame(this, out head, out Form1, out Body, "Form1");
            ScriptManager1 = frame.ScriptManager();
            menuup = frame.Control(new crm_campaign_menus_ascx(), "menuup");
            quickhelp1 = frame.Control(new general_quickhelp_ascx(), "quickhelp1");
            RecordLayouts.List(frame, menuup, out notifyMsg, out btnList, out ddlFilters, out hypEdit, out hypCopy, out hypNew, out filterBox, out metaSearch,
                out toolTipTag, out barSticky, out grdData, out notFound, out activityStream, quickhelp1);
        }

        public override int GetTypeHashCode()
        {
            return 1771610073;
        }
    }
}
