namespace ASP
{
    /// <summary>
    /// Page class for ~/CRM/Contacts/rdlschedulereports.aspx (the scheduled contact reports, linked
    /// from the reports page), which no part holds: the menu, the schedule grid and the link back to
    /// the reports.
    /// </summary>
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class crm_contacts_rdlschedulereports_aspx : global::LorriLia.CRM.Contacts.rdlschedulereports, System.Web.SessionState.IRequiresSessionState
    {
        public crm_contacts_rdlschedulereports_aspx()
        {
            AppRelativeVirtualPath = "~/CRM/Contacts/rdlschedulereports.aspx";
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
            repGrid1 = frame.Control(new general_reports_rdlschedulergrid_ascx(), "repGrid1");
            hypCancel = new System.Web.UI.WebControls.HyperLink { ID = "hypCancel", Text = "Cancel", CssClass = "cancel-link" };
            frame.Add(menuup, "\r\n<div class=\"topgap\">\r\n", repGrid1, "\r\n</div>\r\n<div class=\"topgap\">\r\n", hypCancel, "\r\n</div>\r\n");
        }

        public override int GetTypeHashCode()
        {
            return 1771610022;
        }
    }
}
