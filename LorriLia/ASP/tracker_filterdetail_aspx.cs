namespace ASP
{
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using static global::ASP.ParsedContent;

    /// <summary>
    /// Page class for ~/Tracker/filterDetail.aspx (the pop-up of a filter's description, opened
    /// from the issue list and the detail report), which no part holds: a page of the pop-up
    /// master with the description its code-behind sets.
    /// </summary>
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class tracker_filterdetail_aspx : global::LorriLia.Tracker.FilterDetail, System.Web.SessionState.IRequiresSessionState
    {
        public tracker_filterdetail_aspx()
        {
            AppRelativeVirtualPath = "~/Tracker/filterDetail.aspx";
        }

        protected override bool SupportAutoEvents
        {
            get { return false; }
        }

        protected override void FrameworkInitialize()
        {
            base.FrameworkInitialize();
            MasterPageFile = "~/general/popup.master";
            InitializeCulture();
            AddContentTemplate("popupContent",
                new CompiledTemplateBuilder(c => Add(c, lblDisplayString = new HtmlGenericControl("span") { ID = "lblDisplayString" })));
        }
    }
}
