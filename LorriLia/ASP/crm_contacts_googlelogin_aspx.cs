namespace ASP
{
    /// <summary>
    /// Page class for ~/CRM/Contacts/googlelogin.aspx (the Google sign-in of the contact sync, to which
    /// its sync options go back), which no part holds: the contacts menu and the device sync control of
    /// its designer, as the calendar's Google pages host theirs.
    /// </summary>
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class crm_contacts_googlelogin_aspx : global::LorriLia.CRM.Contacts.GoogleLogin, System.Web.SessionState.IRequiresSessionState
    {
        public crm_contacts_googlelogin_aspx()
        {
            AppRelativeVirtualPath = "~/CRM/Contacts/googlelogin.aspx";
        }

        protected override bool SupportAutoEvents
        {
            get { return false; }
        }

        protected override void FrameworkInitialize()
        {
            base.FrameworkInitialize();
            InitializeCulture();
            var frame = new PageFrame(this, out _, out ocform, out Body);
            menuup = frame.Control(new crm_contacts_menus_ascx(), "menuup");
            googleLoginCtrl = frame.Control(new general_devicesync_googlelogin_ascx(), "googleLoginCtrl");
            frame.Add(menuup, "\r\n<div class=\"topgap\">\r\n", googleLoginCtrl, "\r\n</div>\r\n");
        }

        public override int GetTypeHashCode()
        {
            return 1771610051;
        }
    }
}
