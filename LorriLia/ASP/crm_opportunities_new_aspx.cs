namespace ASP
{
    /// <summary>
    /// Page class for ~/CRM/Opportunities/new.aspx (a new or cloned opportunity, linked from the
    /// opportunities menu and list), which no part holds: the menu and the create layout of
    /// RecordLayouts.New.
    /// </summary>
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class crm_opportunities_new_aspx : global::LorriLia.CRM.Opportunities.New, System.Web.SessionState.IRequiresSessionState
    {
        public crm_opportunities_new_aspx()
        {
            AppRelativeVirtualPath = "~/CRM/Opportunities/new.aspx";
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
            RecordLayouts.New(frame, menuup, null, out notifyMsg, out main, out tblContent, out btnBack, out btnTopSave, out btnSave, out hypCancel);
        }

        public override int GetTypeHashCode()
        {
            return 1771610084;
        }
    }
}
