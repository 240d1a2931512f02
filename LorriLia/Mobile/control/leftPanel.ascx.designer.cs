namespace LorriLia.Mobile.control
{
    public partial class leftPanel
    {
        protected global::LorriLia.Mobile.control.PhotoAttach photoAttachment;
        protected global::LorriLia.Mobile.control.logout logout;
        protected global::System.Web.UI.WebControls.Label labelUser;
        protected global::System.Web.UI.WebControls.Label labelEmail;
        protected global::System.Web.UI.HtmlControls.HtmlAnchor homepage;
        protected global::System.Web.UI.HtmlControls.HtmlAnchor Contact;
        protected global::System.Web.UI.HtmlControls.HtmlAnchor Calendar;
        protected global::System.Web.UI.HtmlControls.HtmlAnchor Accounts;
        protected global::System.Web.UI.HtmlControls.HtmlAnchor Opportunities;
        protected global::System.Web.UI.HtmlControls.HtmlAnchor Campaign;
        protected global::System.Web.UI.HtmlControls.HtmlAnchor Timesheet;
        protected global::System.Web.UI.HtmlControls.HtmlAnchor Expenses;
        protected global::System.Web.UI.HtmlControls.HtmlAnchor Tasks;
        protected global::System.Web.UI.HtmlControls.HtmlAnchor Notes;
        protected global::System.Web.UI.HtmlControls.HtmlAnchor Tracker;
    }
}
