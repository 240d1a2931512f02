namespace LorriLia.General.Metabase
{
    public partial class Email
    {
        protected global::LorriLia.UserControl.Notify notifyMsg;
        protected global::System.Web.UI.HtmlControls.HtmlGenericControl divEmail;
        protected global::System.Web.UI.WebControls.HyperLink hypEmail;
        protected global::System.Web.UI.HtmlControls.HtmlGenericControl imgEmail;
        protected global::System.Web.UI.WebControls.HyperLink hypCreateEmailAccount;
        protected global::System.Web.UI.HtmlControls.HtmlGenericControl imgNewAccount;
        protected global::System.Web.UI.WebControls.LinkButton lnkNewEmail;
        protected global::Telerik.Web.UI.RadGrid RadGrid1;
    }
}
