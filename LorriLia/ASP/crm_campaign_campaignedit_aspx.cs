namespace ASP
{
    /// <summary>
    /// Page class for ~/CRM/Campaign/campaignedit.aspx (edit a campaign, the edit url of its record
    /// page), which no part holds: the menu and the edit layout of RecordLayouts.Edit.
    /// </summary>
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class crm_campaign_campaignedit_aspx : global::LorriLia.CRM.Campaign.CampaignEdit, System.Web.SessionState.IRequiresSessionState
    {
        public crm_campaign_campaignedit_aspx()
        {
            AppRelativeVirtualPath = "~/CRM/Campaign/campaignedit.aspx";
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
            RecordLayouts.Edit(frame, menuup, false, out notifyMsg, out main, out tblContent, out btnBack, out btnTopSave, out btnTopDelete, out DoNothing,
                out _);
        }

        public override int GetTypeHashCode()
        {
            return 1771610092;
        }
    }
}
