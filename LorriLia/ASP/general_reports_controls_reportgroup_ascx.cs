namespace ASP {
    using System.Web.UI.WebControls;
    using static global::ASP.ParsedContent;

    /// <remarks>The compiled markup of /General/Reports/Controls/ReportGroup.ascx (the wizard's group
    /// step): the placeholder of the group rows.</remarks>
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class general_reports_controls_reportgroup_ascx : global::LorriLia.General.Reports.Controls.ReportGroup {

        public general_reports_controls_reportgroup_ascx() {
            this.AppRelativeVirtualPath = "~/General/Reports/Controls/ReportGroup.ascx";
        }

        protected override bool SupportAutoEvents {
            get { return false; }
        }

        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.phGrpFields = new PlaceHolder() { ID = "phGrpFields" };
            Add(this, this.phGrpFields);
        }
    }
}
