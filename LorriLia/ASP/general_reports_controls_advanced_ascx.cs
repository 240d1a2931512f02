namespace ASP {
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using static global::ASP.ParsedContent;

    /// <remarks>The compiled markup of /General/Reports/Controls/advanced.ascx (the wizard's field
    /// settings step): the table that holds the placeholder of the chosen fields' rows.</remarks>
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class general_reports_controls_advanced_ascx : global::LorriLia.General.Reports.Controls.advanced1 {

        public general_reports_controls_advanced_ascx() {
            this.AppRelativeVirtualPath = "~/General/Reports/Controls/advanced.ascx";
        }

        protected override bool SupportAutoEvents {
            get { return false; }
        }

        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.phAdvFields = new PlaceHolder() { ID = "phAdvFields" };
            this.tblMain = new HtmlTable() { ID = "tblMain", Border = 0 };
            this.tblMain.Attributes["class"] = "boxBorder rfdTable";
            this.tblMain.Rows.Add(Row(this.phAdvFields));
            Add(this, "<div style=\"overflow:auto; width:100%; height:430px;\">", this.tblMain, "</div>");
        }
    }
}
