namespace ASP
{
    using System.Web.UI.WebControls;
    using static global::ASP.ScreenMarkup;

    /// <summary>
    /// Page class for ~/Mobile/Tracker/TrackerProjectList.aspx, the path of the mobile menu's issue
    /// tracker link and of the issue list's back link (its code-behind is TrackerProjectsList), which
    /// no part holds: the header bar, the binders (a row's link holding its name and issue count) and
    /// the no-data notice.
    /// </summary>
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class mobile_tracker_trackerprojectlist_aspx : global::LorriLia.Mobile.Tracker.TrackerProjectsList, System.Web.SessionState.IRequiresSessionState
    {
        public mobile_tracker_trackerprojectlist_aspx()
        {
            AppRelativeVirtualPath = "~/Mobile/Tracker/TrackerProjectList.aspx";
        }

        protected override bool SupportAutoEvents
        {
            get { return false; }
        }

        protected override void FrameworkInitialize()
        {
            base.FrameworkInitialize();
            InitializeCulture();
            rptProjects = Repeater("rptProjects", item => ParsedContent.Add(item, Link("hypProject", new Literal { ID = "litText" }, new Literal { ID = "litTotalNo" })));
            litNoData = new Literal { ID = "litNoData", Visible = false };
            headPart = Mobile(this, "form1", rptProjects, litNoData);
        }

        public override int GetTypeHashCode()
        {
            return 1886010502;
        }
    }
}
