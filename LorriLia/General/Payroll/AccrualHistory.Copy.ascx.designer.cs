namespace LorriLia.General.Payroll
{
    public partial class AccrualHistory
    {
        protected global::LorriLia.Component.Web.UI.OCGrid grdAccrualHistory;
    }
}
