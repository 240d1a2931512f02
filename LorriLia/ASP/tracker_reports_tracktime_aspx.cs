namespace ASP
{
    using static global::ASP.ParsedContent;
    using System.Web.UI.WebControls;
    using global::LorriLia.Component.Web.UI;

    /// <summary>
    /// Page class for ~/Tracker/Reports/tracktime.aspx (the track time report of a binder, linked
    /// from the binder's report list), which no part holds: the tracker menu, the binder caption
    /// and the track time report control its code-behind fills.
    /// </summary>
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class tracker_reports_tracktime_aspx : global::LorriLia.Tracker.Reports.Tracktime, System.Web.SessionState.IRequiresSessionState
    {
        public tracker_reports_tracktime_aspx()
        {
            AppRelativeVirtualPath = "~/Tracker/Reports/tracktime.aspx";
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
            genericReport = Uc(this, new general_tracktime_genericreport_ascx(), "genericReport");
            Body = Document(this, Form("ocform", new OCScriptManager { ID = "ScriptManager1" }, "\r\n", menuup, "\r\n<b>", loc71, "</b>\r\n",
                genericReport, "\r\n"));
        }

        public override int GetTypeHashCode()
        {
            return 1735735101;
        }
    }
}
