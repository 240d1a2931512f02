namespace ASP
{
    using static global::ASP.ParsedContent;
    using static global::ASP.ParsedGeneral;

    /// <summary>
    /// User control class for ~/General/Reports/Controls/Filters/AccountProjectFilter.ascx (the
    /// accounts and their projects filter, which the report pages load from the path their report
    /// catalogue names), which no part holds: the check-box tree its code-behind fills and reads.
    /// </summary>
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class general_reports_controls_filters_accountprojectfilter_ascx : global::LorriLia.General.Reports.Controls.Filters.AccountProjectFilter
    {
        public general_reports_controls_filters_accountprojectfilter_ascx()
        {
            AppRelativeVirtualPath = "~/General/Reports/Controls/Filters/AccountProjectFilter.ascx";
        }

        protected override bool SupportAutoEvents
        {
            get { return false; }
        }

        protected override void FrameworkInitialize()
        {
            base.FrameworkInitialize();
            Add(this, APTreeView = CheckTree("APTreeView"));
        }
    }
}
