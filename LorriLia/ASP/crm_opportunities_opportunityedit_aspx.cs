namespace ASP
{
    /// <summary>
    /// Page class for ~/CRM/Opportunities/opportunityedit.aspx (edit an opportunity), which no
    /// part holds: the opportunities menu and the edit layout of RecordLayouts.Edit.
    /// </summary>
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class crm_opportunities_opportunityedit_aspx : global::LorriLia.CRM.Opportunities.OpportunityEdit, System.Web.SessionState.IRequiresSessionState
    {
        public crm_opportunities_opportunityedit_aspx()
        {
            AppRelativeVirtualPath = "~/CRM/Opportunities/opportunityedit.aspx";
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
            RecordLayouts.Edit(frame, menuup, false, out notifyMsg, out main, out tblContent, out btnBack, out btnTopSave, out btnTopDelete, out DoNothing,
                out _);
        }

        public override int GetTypeHashCode()
        {
            return 1771402913;
        }
    }
}
