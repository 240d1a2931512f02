namespace ASP
{
    /// <summary>
    /// Page class for ~/CRM/Competitor/competitoredit.aspx (edit a competitor, the edit url that its
    /// record page builds), which no part holds: the menu and the edit layout of RecordLayouts.Edit.
    /// </summary>
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class crm_competitor_competitoredit_aspx : global::LorriLia.CRM.Competitor.CompetitorEdit, System.Web.SessionState.IRequiresSessionState
    {
        public crm_competitor_competitoredit_aspx()
        {
            AppRelativeVirtualPath = "~/CRM/Competitor/competitoredit.aspx";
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
            menuup = frame.Control(new crm_competitor_menus_ascx(), "menuup");
            RecordLayouts.Edit(frame, menuup, false, out notifyMsg, out main, out tblContent, out btnBack, out btnTopSave, out btnTopDelete, out DoNothing,
                out _);
        }

        public override int GetTypeHashCode()
        {
            return 1771610093;
        }
    }
}
