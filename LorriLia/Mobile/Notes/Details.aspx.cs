/*
 * Shows one note read-only, with its attachments, and offers edit, delete and download. Page_Load
 * needs a live session. It reads the note id from the query string, loads the note for the current
 * user and shows the delete link only to an admin or the creator. It then fills the encoded
 * fields, sets up the shared header control and loads the attachment list. The delete handlers
 * remove the note and redirect to the notebook list; the popup delete also removes the note's
 * attachments. Repeater commands download a single attachment.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using LorriLia.DBLayer.OfficePortal;
using LorriLia.Utils;
using System.IO;
using LorriLia.BusinessLayer.Desktop;
using LorriLia.DBLayer.Desktop;




namespace LorriLia.Mobile.Notes
{
    public partial class Details : System.Web.UI.Page
    {
        protected OCResources _ocr = null;
        /// <summary>
        /// Stays NotAvailable until Page_Load reads the query string. The click handlers run after
        /// Page_Load and use the value it set.
        /// </summary>
        private int id = Constants.NotAvailable;
        protected string DocIdListString = "";
        CalendarDB cdb;
        string ShortDateFormat;
        DocumentDB documentDb;
        public DataSet DocumentDataSet;
        public int ObjectId=0;
        protected void Page_Load(object sender, System.EventArgs e)
        {
            _ocr = new OCResources();
            if (!SessionSettings.IsSessionExists())
            {
                // Response.Redirect with one argument ends the request, so the rest of the method
                // runs only with a live session.
                Response.Redirect(_ocr.AppPath("mobile/sessionover.aspx"));
            }
            ShortDateFormat = System.Globalization.CultureInfo.CurrentCulture.DateTimeFormat.ShortDatePattern;
            // A missing id converts to 0.
            id = Convert.ToInt32(Request.QueryString["id"]);
            DataSet ds = (new NotesDB()).GetNote(id, SessionSettings.UserId);
            // The note must exist for this user. Rows[0] throws when the query returns no rows.
            DataRow dr = ds.Tables[0].Rows[0];
            if (!SessionSettings.IsAdminOrCreator(Convert.ToInt32(dr["userId"])))
                btnDeleteforpopup.Visible = false;
            else
                btnDeleteforpopup.Visible = true;
            litTitle.Text = HttpUtility.HtmlEncode(dr["title"].ToString());
            litNoteBook.Text = HttpUtility.HtmlEncode(dr["noteBookName"].ToString());
            // A null groupId marks a private note.
            litIsPrivate.Text = (Convert.IsDBNull(dr["groupId"])) ? "Yes" : "No";
            litDesc.Text = OCString.ConvertFromHtml(dr["note"].ToString(),false);
            litCreatedBy.Text = HttpUtility.HtmlEncode(dr["firstName"].ToString() + ", " + dr["lastName"].ToString());
            litCreatedDate.Text = Convert.ToDateTime(dr["createdDate"]).ToString(DateTimeConst.MediumDateTimeFormat);
            // The confirmation popup starts hidden on every load.
            popup1.Visible = false;
            // headPart must contain controls named hypList, Menubutton and lblheader. FindControl
            // returns null for a missing one, and the next line then throws.
            HyperLink lnkheader = (HyperLink)headPart.FindControl("hypList");
            lnkheader.Visible =true;
            Control lnkheader2 = headPart.FindControl("Menubutton");
            lnkheader2.Visible = false;
            Label lblHeader = (Label)headPart.FindControl("lblheader");
            lblHeader.Text = "Notes Details";
            lnkheader.NavigateUrl = _ocr.AppPath(String.Format("Mobile/Notes/NoteBooks.aspx"));
        
            LoadAttachments();
        }

        protected void btnDeleteConfirm_ServerClick(object sender, System.EventArgs e) {
            // Deletion is handed to the shared Delete page, which gets the Notes application code
            // and the note id.
            Response.Redirect(String.Format("../Delete.aspx?appid={0}&id={1}", (int)LorriLia.BusinessLayer.Metabase.MetaConstants.ApplicationEntity.Notes, id)); 
        }
        protected void btnEdit1_ServerClick(object sender, System.EventArgs e)
        {
            Response.Redirect(_ocr.AppPath(String.Format("mobile/notes/editnote.aspx?id={0}", id)));
        }
        protected void btnDelete_ServerClick(object sender, System.EventArgs e)
        {          
            (new NotesDB()).DeleteNote(id, SessionSettings.UserId);           
            // Reuses the cancel handler only for its redirect to the notebook list.
            this.btnCancel_ServerClick(sender, e);
        }
        protected void btnCancel_ServerClick(object sender, System.EventArgs e)
        {
            Response.Redirect("Notebooks.aspx");
        }
        
        private void BtnDeletepopup_Click(object sender, System.EventArgs e) {                    
            (new NotesDB()).DeleteNote(id, SessionSettings.UserId);
            // The note is deleted first, and its attachments are then looked up by the same id and
            // removed. The redirect comes last because it ends the request.
            RemoveDocuments();
            this.btnCancel_ServerClick(sender, e);            
        }
        protected string GetImageSourcePathFromExtension(Object documentName)
        {
            // For example, "report.pdf" gives "pdf", which picks the icon.
            string ext = System.IO.Path.GetExtension(documentName.ToString()).TrimStart(new Char[] { '.' });
            return OCImage.GetFileIconPathFromExtension(ext, "attachment");
        }
        protected string ShowImageWindowServerSide(Object oDocumentId, Object oDocumentName)
        {
            // The id must arrive as a boxed decimal; a boxed int would fail this cast. The file
            // name is JavaScript-encoded because it sits inside a double-quoted script string.
            decimal iDocumentId = (decimal)oDocumentId;
            string sFileName = (string)oDocumentName;
            return string.Format("return ShowImageWindow({0}, \"{1}\" );", iDocumentId, HttpUtility.JavaScriptStringEncode(sFileName));
        }
        protected void RemoveDocuments()
        {
           DocumentDB documentDb1 = new DocumentDB();
            // Gets a comma-separated list of document ids, using the same 21 and 1 arguments as
            // LoadAttachments.
            DocIdListString = documentDb1.GetItemDocs(id, 21, 1);
            if (!String.IsNullOrEmpty(DocIdListString) && DocIdListString != null)
            {

                // Each id is converted and removed one at a time. For example, "12,15" removes
                // documents 12 and 15.
                string[] Docids = DocIdListString.Split(new Char[] { ',' });

                foreach (String docid in Docids)
                {
                    ReturnStatus rStatus = (new DocumentDB()).RemoveAttachment(Convert.ToInt32(docid));
                }
            }
        }
        /// <summary>
        /// Stores the document id list in DocIdListString, fetches those documents and hides the
        /// repeater when there are none.
        /// </summary>
        protected void LoadAttachments()
        {
            DocumentDB documentDb = new DocumentDB();
            DocIdListString = documentDb.GetItemDocs(id, 21, 1);
            DocumentDataSet = documentDb.GetAttachedDocs(DocIdListString, true, SessionSettings.GetConfigureInfo());

            if (DocumentDataSet.Tables[0].Rows.Count == 0)
            {
                rptAttachments.Visible = false;
            }
            else
            {
                rptAttachments.Visible = true;
                rptAttachments.DataSource = DocumentDataSet;
                rptAttachments.DataBind();
            }
        }
        protected override void OnInit(EventArgs e)
        {
            //
            // CODEGEN: This call is required by the ASP.NET Web Form Designer.
            //
            InitializeComponent();
            // Handlers are attached in InitializeComponent before base.OnInit, so they are in
            // place before Load and the click events fire.
            base.OnInit(e);
        }

        /// <summary>
        ///		Required method for Designer support - do not modify
        ///		the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.Load += new System.EventHandler(this.Page_Load);
            this.btnCancel.ServerClick += new System.EventHandler(this.btnCancel_ServerClick);
            this.btnDelete.ServerClick += new System.EventHandler(this.btnDelete_ServerClick);
            this.btnEdit1.ServerClick += new System.EventHandler(this.btnEdit1_ServerClick);           
            btnDeletepopup.Click += new EventHandler(BtnDeletepopup_Click);
            this.rptAttachments.ItemCommand += new System.Web.UI.WebControls.RepeaterCommandEventHandler(this.RptAttachmentsItemCommand);
        }
        protected void RptAttachmentsItemCommand(object source, RepeaterCommandEventArgs e)
        {
            // Only data rows carry download commands; header and footer commands are ignored.
            if (e.Item.ItemType == ListItemType.Item || e.Item.ItemType == ListItemType.AlternatingItem)
            {
                if (e.CommandName == "Download")
                {
                    DocumentDB documentDb = new DocumentDB();
                    // CommandArgument holds the document id that was bound into the row.
                    DocumentInfo documentInfo = documentDb.GetDocumentInfo(Convert.ToInt32(e.CommandArgument));
                    ReturnStatus rt = UpDownLoad.DownloadFile(documentInfo.DocumentName, documentInfo.DocumentPath);
                    if (rt == ReturnStatus.Failed)
                    {
                        // The error shows only when the download returns Failed; any other status
                        // hides it again.
                        lblDocumentErrorMsg.Text = _ocr["Error - Download File failed"] + "<br/>";
                        lblDocumentErrorMsg.Visible = true;

                    }
                    else
                    {
                        lblDocumentErrorMsg.Visible = false;
                    }
                }
            }
        }


    }
}
