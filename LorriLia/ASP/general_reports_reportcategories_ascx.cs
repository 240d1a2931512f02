namespace ASP {
    using System.Web.UI;
    using System.Web.UI.WebControls;

    /// <remarks>The compiled markup of /General/Reports/ReportCategories.ascx: the place holder its code
    /// behind fills with one report grid a category.</remarks>
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class general_reports_reportcategories_ascx : LorriLia.General.Reports.ReportCategories {

        public general_reports_reportcategories_ascx() {
            this.AppRelativeVirtualPath = "~/General/Reports/ReportCategories.ascx";
        }

        protected override bool SupportAutoEvents {
            get { return false; }
        }

        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.phReportGrids = new PlaceHolder() { ID = "phReportGrids" };
            ((IParserAccessor)this).AddParsedSubObject(this.phReportGrids);
        }
    }
}
