namespace ASP {
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using static global::ASP.ParsedContent;

    /// <remarks>The compiled markup of /General/Reports/Controls/FilterMain.ascx (the wizard's filter
    /// step): the table that holds the placeholder of the type's filter controls.</remarks>
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class general_reports_controls_filtermain_ascx : global::LorriLia.General.Reports.Controls.FilterMain {

        public general_reports_controls_filtermain_ascx() {
            this.AppRelativeVirtualPath = "~/General/Reports/Controls/FilterMain.ascx";
        }

        protected override bool SupportAutoEvents {
            get { return false; }
        }

        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.phFilters = new PlaceHolder() { ID = "phFilters" };
            this.tblMain = new HtmlTable() { ID = "tblMain", Border = 0 };
            this.tblMain.Rows.Add(Row(this.phFilters));
            Add(this, "<div style=\"overflow:auto; width:100%; height:430px;\">", this.tblMain, "</div>");
        }
    }
}
