namespace ASP
{
    using global::LorriLia.Component.Web.UI;

    /// <remarks>The compiled markup of /OfficePortal/bb/topicsFrom.ascx (the topic list's date range),
    /// which no part holds: the range box its code-behind fills, which reloads the list on change.</remarks>
    public class officeportal_bb_topicsfrom_ascx : global::LorriLia.OfficePortal.BB.TopicsFrom
    {
        public officeportal_bb_topicsfrom_ascx()
        {
            AppRelativeVirtualPath = "~/OfficePortal/bb/topicsFrom.ascx";
        }

        protected override bool SupportAutoEvents
        {
            get { return false; }
        }

        protected override void FrameworkInitialize()
        {
            base.FrameworkInitialize();
            ddlTopicsDateRange = new OCCombobox { ID = "ddlTopicsDateRange", AutoPostBack = true };
            ParsedContent.Add(this, ddlTopicsDateRange);
        }
    }
}
