namespace ASP
{
    using System.Web.UI.WebControls;
    using global::LorriLia.Component.Web.UI;
    using static global::ASP.ParsedContent;

    /// <summary>
    /// Page classes for the project reports, which no part holds: ~/Projects/RDLReports.aspx (the
    /// projects menu's Reports: the new, scheduled and shared report buttons, the report
    /// categories and the window the report wizard opens in), ~/Projects/rdlschedulereports.aspx
    /// (the scheduled reports grid and its cancel link) and ~/Projects/ViewReport.aspx (a report's
    /// viewer, as the report grid and the wizard link it beside the list).
    /// </summary>
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class projects_rdlreports_aspx : global::LorriLia.Projects.RDLReports, System.Web.SessionState.IRequiresSessionState
    {
        public projects_rdlreports_aspx()
        {
            AppRelativeVirtualPath = "~/Projects/RDLReports.aspx";
        }

        protected override bool SupportAutoEvents
        {
            get { return false; }
        }

        protected override void FrameworkInitialize()
        {
            base.FrameworkInitialize();
            InitializeCulture();
            menuup = Uc(this, new projects_menus_ascx(), "menuup");
            hypAddReport = Button("hypAddReport", "New Report", null);
            hypScheduledReports = Button("hypScheduledReports", "Scheduled Reports", null);
            hypSharedReports = Button("hypSharedReports", "Shared Reports", null);
            repGrids = Uc(this, new general_reports_reportcategories_ascx(), "repGrids");
            radWizardWindow = new global::Telerik.Web.UI.RadWindow { ID = "radWizardWindow" };
            Body = Document(this, Form("ocform", new OCScriptManager { ID = "ScriptManager1" }, "\r\n", menuup, "\r\n<div class=\"topgap\">\r\n",
                hypAddReport, "\r\n", hypScheduledReports, "\r\n", hypSharedReports, "\r\n</div>\r\n", repGrids, "\r\n", radWizardWindow, "\r\n"));
        }
    }

    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class projects_rdlschedulereports_aspx : global::LorriLia.Projects.rdlschedulereports, System.Web.SessionState.IRequiresSessionState
    {
        public projects_rdlschedulereports_aspx()
        {
            AppRelativeVirtualPath = "~/Projects/rdlschedulereports.aspx";
        }

        protected override bool SupportAutoEvents
        {
            get { return false; }
        }

        protected override void FrameworkInitialize()
        {
            base.FrameworkInitialize();
            InitializeCulture();
            menuup = Uc(this, new projects_menus_ascx(), "menuup");
            repGrid1 = Uc(this, new general_reports_rdlschedulergrid_ascx(), "repGrid1");
            hypCancel = new HyperLink { ID = "hypCancel", Text = "Cancel", CssClass = "cancel-link" };
            Body = Document(this, Form("ocform", new OCScriptManager { ID = "ScriptManager1" }, "\r\n", menuup, "\r\n", repGrid1, "\r\n", hypCancel,
                "\r\n"));
        }
    }

    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class projects_viewreport_aspx : global::LorriLia.Projects.ViewReport, System.Web.SessionState.IRequiresSessionState
    {
        public projects_viewreport_aspx()
        {
            AppRelativeVirtualPath = "~/Projects/ViewReport.aspx";
        }

        protected override bool SupportAutoEvents
        {
            get { return false; }
        }

        protected override void FrameworkInitialize()
        {
            base.FrameworkInitialize();
            InitializeCulture();
            menuup = Uc(this, new projects_menus_ascx(), "menuup");
            repViewer1 = Uc(this, new general_reports_controls_rdlreportviewer_ascx(), "repViewer1");
            Body = Document(this, Form("ocform", new OCScriptManager { ID = "ScriptManager1" }, "\r\n", menuup, "\r\n", repViewer1, "\r\n"));
        }
    }
}
