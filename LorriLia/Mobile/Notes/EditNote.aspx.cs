/*
 * Creates or edits a note, either standalone in a notebook or attached to a parent record.
 * Page_Init reads the parent, filter and search context from the query string and from it picks
 * ObjectTypeId and the return URL: the case page for cases, the record detail page for other
 * parents, or the notebook list. Page_Load runs on PreLoad, loads an existing note on the first
 * request and sets up the header, notebook list and save button. btnSave_ServerClick validates the
 * input, inserts or updates, uploads any posted file and applies removals from the attachments
 * control. It then redirects, unless an upload error must be shown; in that case the id is kept in
 * ViewState so the next save updates instead of inserting again.
 */
using System;
using LorriLia.Utils;
using System.IO;
using LorriLia.BusinessLayer.Desktop;
using LorriLia.BusinessLayer.Metabase;
using static LorriLia.BusinessLayer.BusinessConstants;
using LorriLia.BusinessLayer.Framework;
using LorriLia.DBLayer.Desktop;
using LorriLia.DBLayer.OfficePortal;
using System.Data;
using LorriLia.Mobile.Utils;
using System.Web.UI;
using System.Web.UI.WebControls;
using Constants = LorriLia.Utils.Constants;
using LorriLia.BusinessLayer;

namespace LorriLia.Mobile.Notes
{
    public partial class EditNote : Page
    {
        private int ObjectId = Constants.NotAvailable;
        private int ObjectTypeId =Constants.NotAvailable;
        private int id = Constants.NotAvailable;
        protected string DocIdListString = "";
        public string IdsToBeRemoved = string.Empty;
        public DataSet DocumentDataSet;
        private string filterId;
        private string searchId;
        private string searchStr;
        private int metaTypeId;
        private int parentpkId;
        private string redirectUrl;
        private OCResources ocr;

        protected void Page_Init(object sender, EventArgs e)
        {
            ocr = new OCResources();
            if (!SessionSettings.IsSessionExists())
            {
                Response.Redirect(ocr.AppPath("mobile/sessionover.aspx"));
            }
            
            filterId = OCString.ReplaceNullOrEmpty(Request.QueryString["fId"],string.Empty);
            searchId = OCString.ReplaceNullOrEmpty(Request.QueryString["srchid"],string.Empty);
            searchStr = OCString.ReplaceNullOrEmpty(Request.QueryString["searchStr"],string.Empty);   
            // A missing parentMid leaves NotAvailable, which selects the standalone notebook path
            // below.
            metaTypeId = OCString.ReplaceNullOrEmpty(Request.QueryString["parentMid"],Constants.NotAvailable);
            parentpkId = OCString.ReplaceNullOrEmpty(Request.QueryString["parentpkId"],Constants.NotAvailable);
            int pid = OCString.ReplaceNullOrEmpty(Request.QueryString["pid"], Constants.NotAvailable);
            string pName = OCString.ReplaceNullOrEmpty(Request.QueryString["pName"], string.Empty);
            // Cases are checked first because they return to the case page, which needs pid and
            // pName, rather than to the generic record page.
            if (metaTypeId == (int)LorriLia.BusinessLayer.Metabase.MetaConstants.MetaEntity.Cases)
            
                {
                    redirectUrl = ocr.AppPath(string.Format("Mobile/Tracker/CaseDetail.aspx?cid={0}&pid={1}&pName={2}", parentpkId,pid,System.Web.HttpUtility.UrlEncode(pName)));
                    ObjectTypeId = (int)LorriLia.BusinessLayer.BusinessConstants.ObjectType.Cases;
                    
                }
           
            else if (metaTypeId != Constants.NotAvailable)
            {
                // Other parent types map to their object type through the entity enum.
                ObjectTypeId = (int)MetaConstants.GetObjectTypeFromEntity((MetaConstants.MetaEntity)metaTypeId);
                redirectUrl = ocr.AppPath(String.Format("Mobile/MetaBase/details.aspx?mid={0}&fid={1}&srchid={2}&searchStr={3}&pkId={4}", metaTypeId, filterId, searchId, System.Web.HttpUtility.UrlEncode(searchStr), parentpkId));
            }
            else
            {
                // For standalone notes ObjectTypeId stays NotAvailable, so Page_Load takes the
                // default switch branch.
                redirectUrl = ocr.AppPath("Mobile/Notes/NoteBooks.aspx");

                
            }
        }
        
        /// <summary>
        /// This handler is wired to PreLoad, not Load, so the attachments control gets ObjectId and
        /// ApplicationId before its own Load runs.
        /// </summary>
        protected void Page_Load(object sender, EventArgs e)
        {
            Label lblHeader = (Label)headPart.FindControl("lblheader");
		
            if (Request.QueryString["id"] != null)
            {
                id = Convert.ToInt32(Request.QueryString["id"]);
               attachments.ObjectId = id;
                attachments.ApplicationId = 21;
               // Fields are filled only on the first request, so values the user posted back are
               // not overwritten.
               if (!IsPostBack)
                {

                    DataSet ds = (new NotesDB()).GetNote(id, SessionSettings.UserId);

                    DataRow dr = ds.Tables[0].Rows[0];

                    // A null groupId means private, shown as "Y".
                    ddlPrivate.SelectedValue = (Convert.IsDBNull(dr["groupId"])) ? "Y" : "N";
                    // Only an admin or the creator may change the privacy setting.
                    ddlPrivate.Enabled = SessionSettings.IsAdminOrCreator(Convert.ToInt32(dr["userId"]));                  
                    // Notes are saved HTML-encoded (see btnSave_ServerClick), so the text is
                    // decoded here to round-trip for editing.
                    txtNote.Text = Server.HtmlDecode(dr["note"].ToString());
                    txtTitle.Value = dr["title"].ToString();
                    this.litCreatedBy.Text = Server.HtmlEncode(dr["firstName"]?.ToString() + ", " + dr["lastName"]?.ToString());
                    this.litCreatedDate.Text = Convert.ToDateTime(dr["createdDate"]).ToString(LorriLia.Mobile.Utils.Constants.DateFormat);
                // The notebook is preselected only for standalone notes. DropDownList keeps a
                // SelectedValue set before binding and applies it when LoadNoteBooksAndNotes binds
                // the list later in this method.
                if (metaTypeId == Constants.NotAvailable)
                {
                    ddlNoteBook.SelectedValue = dr["noteBookId"].ToString();
                }
                }
                lblHeader.Text = "Edit Note";
            }
            else
            {
                // A new note has no creator or created date, so that block is hidden.
                this.divHideForNew.Visible = false;
                lblHeader.Text = "New Notes";
            }
            // After a failed upload on a new note, ViewState carries the inserted id. The next
            // save then updates that note instead of inserting a second one.
            if (ViewState["id"] != null)
                id = (int)ViewState["id"];




            HyperLink lnkheader = (HyperLink)headPart.FindControl("hypList");
            lnkheader.Visible = true;
            Control lnkheader2 = headPart.FindControl("Menubutton");
            lnkheader2.Visible = false;            
            lnkheader.Text = "<i class='zmdi zmdi-long-arrow-left zmd - 3x'></i>";
            lnkheader.NavigateUrl = redirectUrl;
       
            if (!IsPostBack)
                {
                LoadNoteBooksAndNotes();
                }
            // For case notes, saving is disabled in the standard edition. Each branch returns,
            // ending Page_Load.
            switch ((BusinessConstants.ObjectType)ObjectTypeId)
            {
                case BusinessConstants.ObjectType.Cases:
                    if (!LorriLia.BusinessLayer.Framework.Constants.IsStandardEdition)
                        btnSave.Disabled = false;
                    else
                    btnSave.Disabled = true;
                    return;
                default:
                    btnSave.Disabled = false;
                    return;
            }
        }
        private void LoadNoteBooksAndNotes()
        {
            NotesDB notesDB = new NotesDB();
            DataTable dataTable = notesDB.GetNoteBooks(SessionSettings.GroupId, -1, false).Tables[0];
            ddlNoteBook.DataSource = dataTable;
            ddlNoteBook.DataValueField = "noteBookId";
            ddlNoteBook.DataTextField = "noteBookName";
            ddlNoteBook.DataBind();
            // The blank item is inserted after binding so it stays first and acts as "no notebook
            // selected".
            ddlNoteBook.Items.Insert(0, new ListItem("", "-1"));
        }
        protected void btnSave_ServerClick(object sender, System.EventArgs e)
        {
            // A notebook is required only for standalone notes; notes with a parent may leave it
            // blank.
            if (metaTypeId == LorriLia.Mobile.Utils.Constants.NotAvailable)
            {

                if (ddlNoteBook.SelectedValue == LorriLia.Mobile.Utils.Constants.NotAvailable.ToString())
                {
                    this.litError.Text = ocr["**Please select NoteBook."];
                    this.litError.Visible = true;
                    return;
                }
            }
            // The limit applies to the raw text, before encoding. The encoded text can be longer,
            // for example "a<b" has 3 characters and becomes "a&lt;b" with 6.
            if (txtNote.Text.Length > 4000)
            {
                litError.Text = ocr["Note is too long."];
                litError.Visible = true;
            }
            else if (txtNote.Text.Trim() == string.Empty)
            {
            litError.Text = ocr["Note cannot be empty."];
                litError.Visible = true;
            }
            else
            {
              
                NotesDB notesDB = new NotesDB();
                string noteText = Server.HtmlEncode(txtNote.Text);
                DateTime lastModifiedDate = DateTime.MinValue;
                // id is NotAvailable only for a new note. InsertNote returns the new id, which the
                // attachment upload below then uses.
                if (id == Constants.NotAvailable)
                {
                    int gpId = SessionSettings.GroupId;
                    // If the privacy item is hidden, the note is shared with the user's group.
                    // Otherwise "Y" saves it with no group, making it private.
                    if (this.liPrivate.Visible)
                        gpId = (ddlPrivate.SelectedValue == "Y") ? Constants.NotAvailable : SessionSettings.GroupId;

                   
                    id = notesDB.InsertNote(SessionSettings.UserId, gpId, ObjectTypeId, parentpkId, noteText, txtTitle.Value, string.Empty, DateTime.MinValue, Convert.ToInt32(ddlNoteBook.SelectedValue), string.Empty, LorriLia.Mobile.Utils.Constants.NotAvailable);


                }
                else
                {
                 notesDB.UpdateNote(id, noteText, txtTitle.Value, string.Empty, SessionSettings.UserId, (ddlPrivate.SelectedValue == "Y") ? Constants.NotAvailable : SessionSettings.GroupId, Convert.ToInt32(ddlNoteBook.SelectedValue), ref lastModifiedDate);
                }
                

                #region attachments
                // Cleared before the upload, so a visible error afterwards can only come from
                // InsertAttachments.
                litError.Visible = false;
                if (attachmentUploadr.PostedFile != null && attachmentUploadr.PostedFile.ContentLength > 0)
                {
                    InsertAttachments(attachmentUploadr.PostedFile.InputStream);
                }
                // Applies any removals the user marked in the attachments control.
                attachments.RemoveAttachments();
                // On an upload error the page stays, so the message is seen, and the id is kept
                // for the next post.
                if (litError.Visible)
                {
                    ViewState["id"] = id;
                    return;
                }
               



                #endregion

                // Returns to the URL that Page_Init chose.
                Response.Redirect(redirectUrl);
            }

        }
        #region attachments
        /// <summary>
        /// Stores the posted file as a document linked to the note id. A positive return means
        /// success. Only NoSpaceAvailable and thrown exceptions produce a message, and an empty
        /// status hides litError.
        /// </summary>
        public void InsertAttachments(Stream inputStream)
        {
            

            string status = string.Empty;

            int status3 = -1;

            string strIsNewVersion = "N";
                int appId = (int)MetaConstants.ApplicationEntity.Notes;
                int dmsource = 1;
                try
                {
                    status3 = new DocumentDB().InsertFileAndDocument(SessionSettings.GroupId, attachmentUploadr.PostedFile.FileName, inputStream,
                                                      0,
                                                      "", "", strIsNewVersion, appId, dmsource, id, "", SessionSettings.UserId, string.Empty, SessionSettings.GroupName, SessionSettings.Name, true);
                   
                    if (status3 > 0)
                    {
                          
                        string strDocAppPath = Constants.GetUploadApplicationPath(SessionSettings.GroupId, appId, ObjectId) + attachmentUploadr.PostedFile.FileName;
                        strDocAppPath = OCConvert.ToUploadGroupPath(strDocAppPath);

                        
                    }
                   
                    // Only this return code is turned into a message; any other value leaves
                    // status empty.
                    if (status3 == LorriLia.DBLayer.DBConstants.NoSpaceAvailable)
                    {
                        status = string.Format("{0} - {1}", ocr["Upload Failed"], ocr["No Space Available."]);
                    }
                   

                }
                catch (Exception ex)
                {
                    // The exception message is shown to the user as the upload error.
                    status = ex.Message;
                }
            litError.Visible = status.Length > 0;
            litError.Text = status;
        }
        #endregion
        protected void btnCancel_ServerClick(object sender, System.EventArgs e)
        {
            // Leaves without saving, back to the context the user came from.
            Response.Redirect(redirectUrl);
        }
        protected string GetImageSourcePathFromExtension(Object documentName)
        {
            string ext = System.IO.Path.GetExtension(documentName.ToString()).TrimStart(new Char[] { '.' });
            return OCImage.GetFileIconPathFromExtension(ext, "attachment");
        }
        protected override void OnInit(EventArgs e)
        {
            //
            // CODEGEN: This call is required by the ASP.NET Web Form Designer.
            //
            InitializeComponent();
            base.OnInit(e);
        }

        /// <summary>
        ///		Required method for Designer support - do not modify
        ///		the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.Init += new System.EventHandler(this.Page_Init);
            this.PreLoad += new System.EventHandler(this.Page_Load);
            this.btnCancel.ServerClick += new System.EventHandler(this.btnCancel_ServerClick);
            this.btnSave.ServerClick += new System.EventHandler(this.btnSave_ServerClick);
        }
        /// <summary>
        /// Removes every document linked to the note, found with the same GetItemDocs arguments
        /// that Details uses.
        /// </summary>
        void RptAttachmentsItemCommand(object source, System.Web.UI.WebControls.RepeaterCommandEventArgs e)
        {
            DocumentDB documentDb = new DocumentDB();
            DocIdListString = documentDb.GetItemDocs(id, 21, 1);
            if (!String.IsNullOrEmpty(DocIdListString))
            {

                string[] Docids = DocIdListString.Split(new Char[] { ',' });

                foreach (String docid in Docids)
                {
                    ReturnStatus rStatus = (new DocumentDB()).RemoveAttachment(Convert.ToInt32(docid));
                }
            }
        }        
    }
}
