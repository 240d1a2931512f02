namespace LorriLia.General
{
    public partial class SMSSelector
    {
        protected global::System.Web.UI.WebControls.Panel pnlHelpEmail;
        protected global::System.Web.UI.WebControls.Panel pnlHelpTwilio;
        protected global::System.Web.UI.WebControls.Panel pnlEmail;
        protected global::System.Web.UI.HtmlControls.HtmlGenericControl lit221;
        protected global::System.Web.UI.WebControls.TextBox tbEmail;
        protected global::System.Web.UI.WebControls.Panel pnlTwilio;
        protected global::System.Web.UI.HtmlControls.HtmlGenericControl Label1;
        protected global::System.Web.UI.WebControls.TextBox tbTwilio;
    }
}
