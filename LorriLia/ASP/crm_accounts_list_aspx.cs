namespace ASP
{
    /// <summary>
    /// Page class for ~/CRM/Accounts/list.aspx (the account list, linked from the accounts menu and
    /// every account page), which no part holds: the menu and the list layout of RecordLayouts.List.
    /// </summary>
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class crm_accounts_list_aspx : global::LorriLia.CRM.Accounts.List, System.Web.SessionState.IRequiresSessionState
    {
        public crm_accounts_list_aspx()
        {
            AppRelativeVirtualPath = "~/CRM/Accounts/list.aspx";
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
            RecordLayouts.List(frame, menuup, out notifyMsg, out btnList, out ddlFilters, out hypEdit, out hypCopy, out hypNew, out filterBox, out metaSearch,
                out toolTipTag, out barSticky, out grdData, out notFound, out activityStream);
        }

        public override int GetTypeHashCode()
        {
            return 1771610071;
        }
    }
}
