namespace LorriLia.Desktop.Email
{
    public partial class Emailgridmenu
    {
        protected global::System.Web.UI.WebControls.LinkButton btnCheckNew;
        protected global::System.Web.UI.WebControls.HyperLink hypSelectAll;
        protected global::System.Web.UI.WebControls.HyperLink hypClearAll;
        protected global::System.Web.UI.WebControls.LinkButton btnDelete;
        protected global::System.Web.UI.WebControls.LinkButton btnBlock;
        protected global::System.Web.UI.WebControls.LinkButton btnMarkAsUnread;
        protected global::System.Web.UI.HtmlControls.HtmlTableCell tdEmptyFolder;
        protected global::System.Web.UI.WebControls.LinkButton btnEmptyFolder;
        protected global::LorriLia.Component.Web.UI.OCCombobox ddlPutInFolder;
        protected global::System.Web.UI.HtmlControls.HtmlTableCell tdAccountList;
        protected global::LorriLia.Component.Web.UI.OCCombobox ddlAccountList;
    }
}
