namespace LorriLia.Desktop.Calendar
{
    public partial class MonthlyCalendar
    {
        protected global::LorriLia.CustomControl.ZenreNoResource ZenreNoResource1;
        protected global::System.Web.UI.WebControls.DataList dtlMCL;
    }
}
