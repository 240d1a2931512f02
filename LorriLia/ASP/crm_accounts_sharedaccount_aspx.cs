namespace ASP
{
    /// <summary>
    /// Page class for ~/CRM/Accounts/sharedaccount.aspx (the shared account reports, linked from the
    /// reports page), which no part holds: the menu and the shared item list its code-behind sets up.
    /// </summary>
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class crm_accounts_sharedaccount_aspx : global::LorriLia.CRM.Accounts.SharedAccount, System.Web.SessionState.IRequiresSessionState
    {
        public crm_accounts_sharedaccount_aspx()
        {
            AppRelativeVirtualPath = "~/CRM/Accounts/sharedaccount.aspx";
        }

        protected override bool SupportAutoEvents
        {
            get { return false; }
        }

        protected override void FrameworkInitialize()
        {
            base.FrameworkInitialize();
            InitializeCulture();
            var frame = new PageFrame(this, out _, out form1, out Body, "form1");
            ScriptManager1 = frame.ScriptManager();
            menuup = frame.Control(new crm_accounts_menus_ascx(), "menuup");
            eItemCtrl = frame.Control(new general_extranet_eitemlist_ascx(), "eItemCtrl");
            frame.Add(menuup, "\r\n<div class=\"topgap\">\r\n", eItemCtrl, "\r\n</div>\r\n");
        }

        public override int GetTypeHashCode()
        {
            return 1771610031;
        }
    }
}
