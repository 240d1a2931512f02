namespace LorriLia.Desktop.Calendar
{
    public partial class MonthCalendar
    {
        protected global::System.Web.UI.WebControls.Table monthTable;
        protected global::System.Web.UI.WebControls.HyperLink hypLeftArrow;
        protected global::System.Web.UI.WebControls.HyperLink hypMonthYear;
        protected global::System.Web.UI.WebControls.HyperLink hypRightArrow;
        protected global::System.Web.UI.WebControls.Repeater rptDayNameList;
        protected global::System.Web.UI.WebControls.DataList dtlSMC;
    }
}
