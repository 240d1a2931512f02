/*
 * Renders the notes of an extranet case, each with its attached documents. LoadData is the entry
 * point: it fetches the notes for a group, user and case, then either shows a no-notes message or
 * binds the notes to rptNote. For each note row, ItemCreated attaches the download handler to its
 * inner document repeater, and ItemDataBound fills that repeater using the note id read from a
 * label. The protected helpers turn raw field values into display text, styles, icons and a title
 * flag.
 */
using System;
using System.Data;
using System.Web.UI.WebControls;
using LorriLia.BusinessLayer.Desktop;
using LorriLia.BusinessLayer.Extranet.User;
using LorriLia.DBLayer.Extranet;
using LorriLia.DBLayer.Desktop;
using LorriLia.Utils;

namespace LorriLia.CustomerPortal.Users.Control.Common
{
    /// <summary>
    /// Summary description for Notes.
    /// </summary>
    public class Notes : System.Web.UI.UserControl
    {
        protected OCResources ocr = new OCResources();

        /// <summary>
        /// When true, the customer caption includes the customer's email.
        /// </summary>
        public bool IsSecure = false;
        protected string gradientStyle;
        /// <summary>
        /// Set by LoadData and read by IsTitleVisible, so IsTitleVisible works only after LoadData
        /// has run.
        /// </summary>
        private NoteDetailsCollection notes;
        protected DocumentDB documentDb;
        protected Repeater rptNote;
        protected System.Web.UI.HtmlControls.HtmlGenericControl NoNotesText;
        protected Localize loc24;

        private void Page_Load(object sender, System.EventArgs e)
        {
            // Created here; LoadAttachmentGrid replaces it on each call, and the download handler
            // uses whichever instance is current.
            documentDb = new DocumentDB();
        }

        /// <summary>
        /// Returns false only for a note found in the list with an empty title. An id not in the
        /// list, or a note with a title, gives true.
        /// </summary>
        protected bool IsTitleVisible(object id)
        {
            int noteId = Convert.ToInt32(id);
            foreach (NoteDetail nd in notes)
            {
                if (nd.NoteID == noteId)
                {
                    if (nd.NoteTitle.Length == 0)
                    {
                        return false;
                    }
                    break;
                }
            }
            return true;
        }

        public void LoadData(int userId, int groupId, int caseId, string externalEmail="")
        {
            notes = (new ExtranetDb()).GetExtranetCaseNotes(groupId, userId, caseId);
            if (notes.Count == 0)
            {
                rptNote.Visible = false;
                // Removing the inline display style undoes the display:none that the other branch
                // adds.
                NoNotesText.Style.Remove("display");
            }
            else
            {
                NoNotesText.Style.Add("display", "none");
                rptNote.Visible = true;
                rptNote.DataSource = notes;
                rptNote.DataBind();
            }            
        }

        protected string GetImageSourcePathFromExtension(object documentName)
        {
            // Example: "report.PDF" gives "PDF", and a name without an extension gives an empty
            // string.
            string ext = System.IO.Path.GetExtension(documentName.ToString()).TrimStart('.');
            return OCImage.GetFileIconPathFromExtension(ext,"attachment");            
        }

        protected string GetDate(object oDate)
        {
            // Formats as month abbreviation, two-digit day and four-digit year, followed by the
            // current culture's short time pattern.
            string dateAndTime = string.Format("{0} {1}", Convert.ToDateTime(oDate).ToString("MMM dd, yyyy"), Convert.ToDateTime(oDate).ToString("t"));
           
            return dateAndTime;
        }

        protected string GetGradientStyle(object extranetEmailAddress)
        {
            string extranetEmail = (string)extranetEmailAddress;
            // An empty email marks a support note (blue), and anything else a portal customer
            // (green). A null value is not equal to string.Empty, so it gets green.
            return extranetEmail == string.Empty ? "notesTitleBox blueGradient" : "notesTitleBox greenGradient";
        }

        protected string GetCreatedBy(object name, object extranetEmailAddress)
        {
            string user; string userName = (string)name; string extranetEmail = (string)extranetEmailAddress;
            if (extranetEmail == string.Empty)
            {
                // Support notes use the localized "Support" caption, which is replaced by an
                // unlocalized "Support (name)" when a name is present.
                user = ocr["Support"];
                if (!string.IsNullOrEmpty(userName))
                {
                    user = string.Format("Support ({0})", userName);
                }
            }
            else
            {
                // The customer's email is shown only when IsSecure is set.
                user = IsSecure ? string.Format("Customer Portal User ({0})",extranetEmail) : "Customer Portal User";
            }
            return user;
        }

        protected void rptDocument_ItemCommand(object source, RepeaterCommandEventArgs e)
        {
            if (e.Item.ItemType == ListItemType.Item || e.Item.ItemType == ListItemType.AlternatingItem)
            {
                if (e.CommandName == "Download")
                {
                    // The command argument is the document id; the document's name and path are
                    // handed to UpDownLoad.DownloadFile.
                    DocumentInfo documentInfo = documentDb.GetDocumentInfo(Convert.ToInt32(e.CommandArgument));
                    ReturnStatus returnStatus = UpDownLoad.DownloadFile(documentInfo.DocumentName,documentInfo.DocumentPath);
                }
            }
        }

        #region "Documents"

        private void rptNote_ItemCreated(object sender, RepeaterItemEventArgs e)
        {
            if (e.Item.ItemType == ListItemType.Item || e.Item.ItemType == ListItemType.AlternatingItem)
            {
                Repeater rptDocument = (Repeater)e.Item.FindControl("rptDocument");
                rptDocument.ItemCommand += new RepeaterCommandEventHandler(this.rptDocument_ItemCommand);
            }
        }

        private void rptNote_ItemDataBound(object sender, RepeaterItemEventArgs e)
        {
            string noteId = string.Empty;
            if (e.Item.ItemType == ListItemType.Item || e.Item.ItemType == ListItemType.AlternatingItem)
            {
                Label lblNoteId = (Label)e.Item.FindControl("lblNoteId");
                // The note id comes from a label in the item template, so the label must hold a
                // numeric id or Convert.ToInt32 throws.
                noteId = lblNoteId.Text;
                Repeater rptDocument = (Repeater)e.Item.FindControl("rptDocument");
                LoadAttachmentGrid(rptDocument,Convert.ToInt32(noteId));                
            }
        }

        protected void LoadAttachmentGrid(Repeater rptAttachments, int noteId)
        {
            ConfigureInfo CI = SessionSettings.IsSessionExists() ? SessionSettings.GetConfigureInfo() : null;
            documentDb = new DocumentDB();
            // For a positive note id, GetItemDocs is called with the fixed arguments 21 and 1.
            // Otherwise the literal string "null" is passed to GetAttachedDocs.
            string docs = noteId > 0 ? documentDb.GetItemDocs(noteId, 21, 1) : "null";
            DataSet attachedDocs = documentDb.GetAttachedDocs(docs, true, CI);
            // Notes without attachments hide their document repeater.
            if (attachedDocs.Tables[0].Rows.Count == 0)
            {
                rptAttachments.Visible = false;
            }
            else
            {
                rptAttachments.DataSource = attachedDocs;
                rptAttachments.DataBind();
            }
        }

        #endregion

        private void InitializeComponent()
        {
            this.Load += new EventHandler(this.Page_Load);
            this.rptNote.ItemCreated += new System.Web.UI.WebControls.RepeaterItemEventHandler(this.rptNote_ItemCreated);
            this.rptNote.ItemDataBound += new System.Web.UI.WebControls.RepeaterItemEventHandler(this.rptNote_ItemDataBound);
        }

        protected override void OnInit(EventArgs e)
        {
            //
            // CODEGEN: This call is required by the ASP.NET Web Form Designer.
            //
            InitializeComponent();
            base.OnInit(e);
        }
    }
}
