namespace ASP
{
    /// <summary>
    /// Page class for ~/CRM/Contacts/GoogleGroupSelection.aspx (the Google contact groups to sync,
    /// linked from the import page and the Google sign-in), which no part holds: the device sync
    /// control of its designer, as the calendar's Google pages host theirs.
    /// </summary>
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class crm_contacts_googlegroupselection_aspx : global::LorriLia.CRM.Contacts.GoogleGroupSelection, System.Web.SessionState.IRequiresSessionState
    {
        public crm_contacts_googlegroupselection_aspx()
        {
            AppRelativeVirtualPath = "~/CRM/Contacts/GoogleGroupSelection.aspx";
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
            googleGroupSelCtrl = frame.Control(new general_devicesync_googlegroupselection_ascx(), "googleGroupSelCtrl");
            frame.Add("\r\n<div class=\"topgap\">\r\n", googleGroupSelCtrl, "\r\n</div>\r\n");
        }

        public override int GetTypeHashCode()
        {
            return 1771610052;
        }
    }
}
