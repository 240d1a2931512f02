namespace ASP
{
    /// <summary>
    /// Page class for ~/CRM/Contacts/GoogleSyncOptions.aspx (the Google contact sync options, linked
    /// from the import page and the group selection), which no part holds: the device sync control of
    /// its designer, as the calendar's Google pages host theirs.
    /// </summary>
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class crm_contacts_googlesyncoptions_aspx : global::LorriLia.CRM.Contacts.GoogleSyncOptions, System.Web.SessionState.IRequiresSessionState
    {
        public crm_contacts_googlesyncoptions_aspx()
        {
            AppRelativeVirtualPath = "~/CRM/Contacts/GoogleSyncOptions.aspx";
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
            googleSyncOptCtrl = frame.Control(new general_devicesync_googlesyncoptions_ascx(), "googleSyncOptCtrl");
            frame.Add("\r\n<div class=\"topgap\">\r\n", googleSyncOptCtrl, "\r\n</div>\r\n");
        }

        public override int GetTypeHashCode()
        {
            return 1771610053;
        }
    }
}
