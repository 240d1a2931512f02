namespace ASP
{
    using global::LorriLia.Component.Web.UI;
    using global::Telerik.Web.UI;

    /// <summary>
    /// The layout of the CRM report category pages (crm_*_rdlreports_aspx), as the opportunity
    /// reports page (crm_opportunities_rdlreports_aspx.cs) lays it out: the menu, the new, scheduled and shared report buttons, the
    /// report categories and the quick help.
    /// </summary>
    internal static class ReportCategoriesLayout
    {
        private static OcButton Link(string id, string text)
        {
            return new OcButton { ID = id, Text = text, ButtonType = RadButtonType.LinkButton, AutoPostBack = false, EnableViewState = false };
        }

        internal static void Build(PageFrame frame, System.Web.UI.UserControl menu, out OcButton hypAddReport, out OcButton hypScheduledReports,
            out OcButton hypSharedReports, out global::LorriLia.General.Reports.ReportCategories repGrids, out global::LorriLia.General.QuickHelp quickhelp1,
            params object[] beside)
        {
            hypAddReport = Link("hypAddReport", "New Report");
            hypAddReport.Primary = true;
            hypScheduledReports = Link("hypScheduledReports", "Scheduled Reports");
            hypSharedReports = Link("hypSharedReports", "Shared Reports");
            repGrids = frame.Control(new general_reports_reportcategories_ascx(), "repGrids");
            quickhelp1 = frame.Control(new general_quickhelp_ascx(), "quickhelp1");
            frame.Add(menu, "\r\n<div class=\"topgap\">\r\n", hypAddReport, "\r\n", hypScheduledReports, "\r\n", hypSharedReports, "\r\n");
            frame.Add(beside);
            frame.Add("\r\n</div>\r\n<div class=\"topgap\">\r\n", repGrids, "\r\n</div>\r\n<div class=\"topgap\">\r\n", quickhelp1, "\r\n</div>\r\n");
        }
    }

    /// <summary>
    /// Page class for ~/CRM/Accounts/rdlreports.aspx (the account reports, linked from the accounts
    /// menu), which no part holds: the layout of <see cref="ReportCategoriesLayout.Build"/>, with the
    /// old reports link its code-behind hides.
    /// </summary>
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class crm_accounts_rdlreports_aspx : global::LorriLia.CRM.Accounts.RDLReports, System.Web.SessionState.IRequiresSessionState
    {
        public crm_accounts_rdlreports_aspx()
        {
            AppRelativeVirtualPath = "~/CRM/Accounts/rdlreports.aspx";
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
            menuup = frame.Control(new crm_accounts_menus_ascx(), "menuup");
            hypCrystalReports = new System.Web.UI.WebControls.HyperLink { ID = "hypCrystalReports", Text = "Old Reports" };
            ReportCategoriesLayout.Build(frame, menuup, out hypAddReport, out hypScheduledReports, out hypSharedReports, out repGrids, out quickhelp1,
                hypCrystalReports);
        }

        public override int GetTypeHashCode()
        {
            return 1771610061;
        }
    }

    /// <summary>
    /// Page class for ~/CRM/Contacts/rdlreports.aspx (the contact reports, linked from the contacts
    /// menu), which no part holds: the layout of <see cref="ReportCategoriesLayout.Build"/>.
    /// </summary>
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class crm_contacts_rdlreports_aspx : global::LorriLia.CRM.Contacts.RDLReports, System.Web.SessionState.IRequiresSessionState
    {
        public crm_contacts_rdlreports_aspx()
        {
            AppRelativeVirtualPath = "~/CRM/Contacts/rdlreports.aspx";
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
            ReportCategoriesLayout.Build(frame, menuup, out hypAddReport, out hypScheduledReports, out hypSharedReports, out repGrids, out quickhelp1);
        }

        public override int GetTypeHashCode()
        {
            return 1771610062;
        }
    }
}
