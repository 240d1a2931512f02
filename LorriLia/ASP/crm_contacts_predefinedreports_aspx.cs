namespace ASP
{
    /// <summary>
    /// Page class for ~/CRM/Contacts/PreDefinedReports.aspx (the pre-defined contact reports, linked
    /// from the report list), which no part holds: the menu and the report menu, with the category and
    /// report file of its markup (LorriLia/CRM/Contacts/PreDefinedReports.aspx).
    /// </summary>
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class crm_contacts_predefinedreports_aspx : global::LorriLia.CRM.Contacts.PreDefinedReports, System.Web.SessionState.IRequiresSessionState
    {
        public crm_contacts_predefinedreports_aspx()
        {
            AppRelativeVirtualPath = "~/CRM/Contacts/PreDefinedReports.aspx";
        }

        protected override bool SupportAutoEvents
        {
            get { return false; }
        }

        protected override void FrameworkInitialize()
        {
            base.FrameworkInitialize();
            InitializeCulture();
            var frame = new PageFrame(this, out _, out _, out Body);
            frame.ScriptManager();
            menuup = frame.Control(new crm_contacts_menus_ascx(), "menuup");
            reports = frame.Control(new general_reportmenu_ascx(), "reports");
            reports.Category = "contact";
            reports.ReportXmlPath = "reports/contactreports.xml";
            frame.Add(menuup, "\r\n<div class=\"topgap\">\r\n", reports, "\r\n</div>\r\n");
        }

        public override int GetTypeHashCode()
        {
            return 1771610041;
        }
    }
}
