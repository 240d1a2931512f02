namespace ASP
{
    /// <summary>
    /// Page class for ~/CRM/Competitor/new.aspx (a new or cloned competitor, linked from the competitor
    /// menu and list), which no part holds: the menu and the create layout of RecordLayouts.New.
    /// </summary>
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class crm_competitor_new_aspx : global::LorriLia.CRM.Competitor.New, System.Web.SessionState.IRequiresSessionState
    {
        public crm_competitor_new_aspx()
        {
            AppRelativeVirtualPath = "~/CRM/Competitor/new.aspx";
        }

        protected override bool SupportAutoEvents
        {
            get { return false; }
        }

        protected override void FrameworkInitialize()
        {
            base.FrameworkInitialize();
            InitializeCulture();
            var frame = new PageFrame(this, out head, out _, out Body);
            ZenreNoResource1 = frame.Resources();
            ScriptManager1 = frame.ScriptManager();
            menuup = frame.Control(new crm_competitor_menus_ascx(), "menuup");
            RecordLayouts.New(frame, menuup, null, out notifyMsg, out main, out tblContent, out btnBack, out btnTopSave, out btnSave, out hypCancel);
        }

        public override int GetTypeHashCode()
        {
            return 1771610083;
        }
    }
}
