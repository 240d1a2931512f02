namespace ASP
{
    /// <summary>
    /// Page class for ~/CRM/Contacts/ViewReport.aspx (a saved contact report, opened by the report grid
    /// of rdlreports.aspx beside it), which no part holds: the menu and the report viewer, as the
    /// opportunity report page lays them out.
    /// </summary>
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class crm_contacts_viewreport_aspx : global::LorriLia.CRM.Contacts.ViewReport, System.Web.SessionState.IRequiresSessionState
    {
        public crm_contacts_viewreport_aspx()
        {
            AppRelativeVirtualPath = "~/CRM/Contacts/ViewReport.aspx";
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
            repViewer1 = frame.Control(new general_reports_controls_rdlreportviewer_ascx(), "repViewer1");
            frame.Add(menuup, "\r\n<div class=\"topgap\">\r\n", repViewer1, "\r\n</div>\r\n");
        }

        public override int GetTypeHashCode()
        {
            return 1771610012;
        }
    }
}
