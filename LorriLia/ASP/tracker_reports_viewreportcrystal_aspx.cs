namespace ASP
{
    using System.Web.UI.WebControls;
    using global::LorriLia.Component.Web.UI;
    using static global::ASP.ParsedContent;

    /// <summary>
    /// Page class for ~/Tracker/Reports/viewreportcrystal.aspx, a report page of this version that
    /// nothing links and no part holds compiled: the tracker menu and the binder's name.
    /// </summary>
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class tracker_reports_viewreportcrystal_aspx : global::LorriLia.Tracker.Reports.CustomReportViewer, System.Web.SessionState.IRequiresSessionState
    {
        public tracker_reports_viewreportcrystal_aspx()
        {
            AppRelativeVirtualPath = "~/Tracker/Reports/viewreportcrystal.aspx";
        }

        protected override bool SupportAutoEvents
        {
            get { return false; }
        }

        protected override void FrameworkInitialize()
        {
            base.FrameworkInitialize();
            InitializeCulture();
            menuup = Uc(this, new tracker_menus_ascx(), "menuup");
            loc71 = new Localize { ID = "loc71" };
            Body = Document(this, Form("ocform", new OCScriptManager { ID = "ScriptManager1" }, "\r\n", menuup, "\r\n", loc71, "\r\n"));
        }
    }
}
