namespace ASP
{
    /// <summary>
    /// Page class for ~/CRM/Contacts/contactedit.aspx (edit a contact, the edit url of its record
    /// page), which no part holds: the menu and the edit layout of RecordLayouts.Edit.
    /// </summary>
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class crm_contacts_contactedit_aspx : global::LorriLia.CRM.Contacts.ContactEdit, System.Web.SessionState.IRequiresSessionState
    {
        public crm_contacts_contactedit_aspx()
        {
            AppRelativeVirtualPath = "~/CRM/Contacts/contactedit.aspx";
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
            menuup = frame.Control(new crm_contacts_menus_ascx(), "menuup");
            RecordLayouts.Edit(frame, menuup, true, out notifyMsg, out main, out tblContent, out btnBack, out btnTopSave, out btnTopDelete, out DoNothing,
                out hypCancel);
        }

        public override int GetTypeHashCode()
        {
            return 1771610091;
        }
    }
}
