namespace LorriLia.Mobile.Notes
{
    public partial class EditNote
    {
        protected LorriLia.Mobile.control.attachmentUpload attachmentUpload1;
        protected System.Web.UI.HtmlControls.HtmlForm form1;
        protected System.Web.UI.UserControl headPart;
        protected System.Web.UI.HtmlControls.HtmlButton btnSave;
        protected System.Web.UI.HtmlControls.HtmlButton btnCancel;
        protected System.Web.UI.WebControls.Label litError;
        protected System.Web.UI.HtmlControls.HtmlGenericControl liNoteBook;
        protected System.Web.UI.WebControls.DropDownList ddlNoteBook;
        protected System.Web.UI.HtmlControls.HtmlGenericControl liPrivate;
        protected System.Web.UI.WebControls.DropDownList ddlPrivate;
        protected System.Web.UI.HtmlControls.HtmlInputText txtTitle;
        protected System.Web.UI.WebControls.TextBox txtNote;
        protected System.Web.UI.HtmlControls.HtmlInputFile attachmentUploadr;
        protected Attachments attachments;
        protected System.Web.UI.HtmlControls.HtmlGenericControl divHideForNew;
        protected System.Web.UI.WebControls.Literal litCreatedBy;
        protected System.Web.UI.WebControls.Literal litCreatedDate;
    }
}
