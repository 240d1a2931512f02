namespace ASP
{
    /// <summary>
    /// Page class for ~/CRM/Contacts/list.aspx (the contact list, to which the office portal search and
    /// the contacts menu go), which no part holds: the menu and the list layout of RecordLayouts.List.
    /// </summary>
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class crm_contacts_list_aspx : global::LorriLia.CRM.Contacts.List, System.Web.SessionState.IRequiresSessionState
    {
        public crm_contacts_list_aspx()
        {
            AppRelativeVirtualPath = "~/CRM/Contacts/list.aspx";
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
            menuup = frame.Control(new crm_contacts_menus_ascx(), "menuup");
            RecordLayouts.List(frame, menuup, out notifyMsg, out btnList, out ddlFilters, out hypEdit, out hypCopy, out hypNew, out filterBox, out metaSearch,
                out toolTipTag, out barSticky, out grdData, out notFound, out activityStream);
        }

        public override int GetTypeHashCode()
        {
            return 1771610072;
        }
    }
}
