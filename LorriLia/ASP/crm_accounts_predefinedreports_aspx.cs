namespace ASP
{
    /// <summary>
    /// Page class for ~/CRM/Accounts/PreDefinedReports.aspx (the pre-defined account reports, linked
    /// from the report list), which no part holds: the menu its code-behind selects (nothing tells
    /// which reports its report control listed).
    /// </summary>
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class crm_accounts_predefinedreports_aspx : global::LorriLia.CRM.Accounts.PreDefinedReports, System.Web.SessionState.IRequiresSessionState
    {
        public crm_accounts_predefinedreports_aspx()
        {
            AppRelativeVirtualPath = "~/CRM/Accounts/PreDefinedReports.aspx";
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
            menuup = frame.Control(new crm_accounts_menus_ascx(), "menuup");
            frame.Add(menuup, "\r\n");
        }

        public override int GetTypeHashCode()
        {
            return 1771610042;
        }
    }
}
