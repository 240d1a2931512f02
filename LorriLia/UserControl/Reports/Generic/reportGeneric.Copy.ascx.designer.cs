namespace LorriLia.UserControl.Reports.Generic
{
    public partial class ReportGeneric
    {
        protected global::CrystalDecisions.Web.CrystalReportViewer cv1;
    }
}
