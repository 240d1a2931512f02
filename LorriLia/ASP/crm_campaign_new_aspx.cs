namespace ASP
{
    /// <summary>
    /// Page class for ~/CRM/Campaign/new.aspx (a new or cloned campaign, linked from the campaign menu
    /// and list), which no part holds: the menu and the create layout of RecordLayouts.New.
    /// </summary>
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class crm_campaign_new_aspx : global::LorriLia.CRM.Campaign.New, System.Web.SessionState.IRequiresSessionState
    {
        public crm_campaign_new_aspx()
        {
            AppRelativeVirtualPath = "~/CRM/Campaign/new.aspx";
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
            menuup = frame.Control(new crm_campaign_menus_ascx(), "menuup");
            RecordLayouts.New(frame, menuup, null, out notifyMsg, out main, out tblContent, out btnBack, out btnTopSave, out btnSave, out hypCancel);
        }

        public override int GetTypeHashCode()
        {
            return 1771610082;
        }
    }
}
