namespace LorriLia.General.Reports.Controls
{
    public partial class RdlReportViewer
    {
        protected global::LorriLia.UserControl.Notify notify1;

        protected global::System.Web.UI.WebControls.Panel pnlReport;

        protected global::System.Web.UI.HtmlControls.HtmlTableCell td1;

        protected global::LorriLia.Component.Web.UI.OcButton Ocsearch1;

        protected global::System.Web.UI.HtmlControls.HtmlTableCell tdEdit;

        protected global::LorriLia.Component.Web.UI.OcButton OchlEditReport;

        protected global::LorriLia.Component.Web.UI.OcButton ochlClose;

        protected global::LorriLia.Component.Web.UI.OCToolTip octooltip;

        protected global::System.Web.UI.HtmlControls.HtmlGenericControl filterDIV;

        protected global::System.Web.UI.WebControls.PlaceHolder phFilters;

        protected global::LorriLia.Component.Web.UI.OcButton Ocsearch;

        protected global::LorriLia.Component.Web.UI.OcButton occlear;

        protected global::System.Web.UI.HtmlControls.HtmlGenericControl filterStrDIV;

        protected global::System.Web.UI.WebControls.Label LabelFil;

        protected global::System.Web.UI.WebControls.Literal litFilters;

        protected global::Microsoft.Reporting.WebForms.ReportViewer ReportViewer1;
    }
}
