namespace ASP
{
    using System.Web.UI.WebControls;
    using static global::ASP.ParsedContent;
    using static global::ASP.ParsedGeneral;

    /// <summary>
    /// User control class for ~/General/Reports/Controls/Filters/YearFilter.ascx (the year filter,
    /// which the report pages load from the path their report catalogue names), which no part holds:
    /// the check-box tree whose Year node holds the year list its code-behind fills and reads.
    /// </summary>
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class general_reports_controls_filters_yearfilter_ascx : global::LorriLia.General.Reports.Controls.Filters.YearFilter
    {
        public general_reports_controls_filters_yearfilter_ascx()
        {
            AppRelativeVirtualPath = "~/General/Reports/Controls/Filters/YearFilter.ascx";
        }

        protected override bool SupportAutoEvents
        {
            get { return false; }
        }

        protected override void FrameworkInitialize()
        {
            base.FrameworkInitialize();
            Add(this, YearTreeView = CheckTree("YearTreeView", FieldsNode("Year", c => Add(c, new DropDownList { ID = "ddlYears" }))));
        }
    }
}
