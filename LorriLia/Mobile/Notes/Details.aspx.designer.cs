namespace LorriLia.Mobile.Notes
{
    public partial class Details
    {
        protected System.Web.UI.HtmlControls.HtmlForm form1;
        protected System.Web.UI.UserControl headPart;
        protected System.Web.UI.HtmlControls.HtmlButton btnEdit1;
        protected System.Web.UI.HtmlControls.HtmlAnchor btnDeleteforpopup;
        protected System.Web.UI.HtmlControls.HtmlButton btnCancel;
        protected System.Web.UI.WebControls.Label lblConfirmMessage;
        protected System.Web.UI.WebControls.Button btnDeletepopup;
        protected System.Web.UI.WebControls.Button btnCancelpopup;
        protected System.Web.UI.WebControls.Label lblDocumentErrorMsg;
        protected System.Web.UI.WebControls.Literal litTitle;
        protected System.Web.UI.WebControls.Literal litDesc;
        protected System.Web.UI.WebControls.Literal litNoteBook;
        protected System.Web.UI.WebControls.Literal litIsPrivate;
        protected System.Web.UI.HtmlControls.HtmlGenericControl pnlDetails;
        protected System.Web.UI.WebControls.Repeater rptAttachments;
        protected System.Web.UI.WebControls.Literal litCreatedBy;
        protected System.Web.UI.WebControls.Literal litCreatedDate;
        protected System.Web.UI.HtmlControls.HtmlGenericControl popup1;
        protected System.Web.UI.HtmlControls.HtmlAnchor btnDelete;
    }
}
