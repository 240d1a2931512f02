namespace ASP
{
    /// <summary>
    /// Page class for ~/CRM/Contacts/new.aspx (a new or cloned contact), which no part holds: the
    /// contacts menu and the create layout of RecordLayouts.New, with the licence warning.
    /// </summary>
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class crm_contacts_new_aspx : global::LorriLia.CRM.Contacts.New, System.Web.SessionState.IRequiresSessionState
    {
        public crm_contacts_new_aspx()
        {
            AppRelativeVirtualPath = "~/CRM/Contacts/new.aspx";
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
            free = frame.Control(new usercontrol_guardwarning_ascx(), "free");
            RecordLayouts.New(frame, menuup, free, out notifyMsg, out main, out tblContent, out btnBack, out btnTopSave, out btnSave, out hypCancel);
        }

        public override int GetTypeHashCode()
        {
            return 1771402217;
        }
    }
}
