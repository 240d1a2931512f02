namespace LorriLia.Desktop.Email.Amazon
{
    public partial class AmazonSns
    {
        protected global::System.Web.UI.HtmlControls.HtmlForm form1;

        protected global::System.Web.UI.WebControls.Button btnSendEmails;
    }
}
