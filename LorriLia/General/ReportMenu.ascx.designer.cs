namespace LorriLia.General
{
    public partial class ReportMenu
    {
        protected global::LorriLia.UserControl.Notify notifyMsg;
        protected global::System.Web.UI.WebControls.Image imgBullet;
        protected global::System.Web.UI.WebControls.Repeater repParent;
    }
}
