namespace LorriLia.Extranet.Users
{
    public partial class Success
    {
        protected global::System.Web.UI.HtmlControls.HtmlForm form1;

        protected global::LorriLia.UserControl.Notify notifyMsg;

        protected global::System.Web.UI.WebControls.Button btnBack;
    }
}
