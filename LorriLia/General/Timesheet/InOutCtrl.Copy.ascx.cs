namespace LorriLia.General.Timesheet
{
    public partial class InOutCtrl : System.Web.UI.UserControl
    {
    }
}
