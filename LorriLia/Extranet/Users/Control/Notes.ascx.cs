/*
 * Shows the notes of one extranet case in a repeater and, under each note, a nested repeater of
 * that note's attached documents. The host must call LoadData, which fetches the notes, keeps them
 * in a field and binds them. Binding raises ItemDataBound for each note, which reads the note id
 * from a label and loads that note's attachments. ItemCreated wires each nested repeater's
 * ItemCommand to the download handler, so a "Download" click looks up the document by id and sends
 * its file. The remaining helpers format dates, icons, gradient classes and author labels for the
 * markup's binding expressions.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using LorriLia.Utils;
using LorriLia.BusinessLayer.Extranet.Xml;
using System.IO;
using LorriLia.DBLayer.Desktop;
using LorriLia.BusinessLayer.Extranet;
using LorriLia.BusinessLayer.Extranet.Utility;
using LorriLia.BusinessLayer.Extranet.User;
using LorriLia.DBLayer.Extranet;
using LorriLia.BusinessLayer.Desktop;

namespace LorriLia.Extranet.Users.Control
{
    public class Notes : System.Web.UI.UserControl
    {
        /// <summary>
        /// Set only by LoadData, so IsTitleVisible can read it only after LoadData has run in the
        /// same request.
        /// </summary>
        private NoteDetailsCollection notes;
        protected OCResources ocr = new OCResources();
        protected DocumentDB documentDb;
        /// <summary>
        /// Set by the host; when true, GetCreatedBy shows the extranet user's email address instead
        /// of a bare label.
        /// </summary>
        public bool IsSecure;
        protected string gradientStyle;
        protected Repeater rptNote;
        protected HtmlGenericControl NoNotesText;
        protected Localize loc24;

        private void Page_Load(object sender, System.EventArgs e)
        {
            documentDb = new DocumentDB();
        }

        /// <summary>
        /// Searches the loaded notes in order for the given id. It returns false only when the
        /// matching note has an empty title, and true when no note matches. For example, id "7"
        /// with note 7 titled "" gives false.
        /// </summary>
        protected bool IsTitleVisible(object id)
        {
            int noteId = Convert.ToInt32(id);
            foreach (NoteDetail note in notes)
            {
                if (note.NoteID == noteId)
                {
                    if (note.NoteTitle.Length == 0)
                        return false;
                    break;
                }
            }
            return true;
        }

        /// <summary>
        /// externalEmail defaults to an empty string and is passed on to the data layer together
        /// with the group, user and case ids.
        /// </summary>
        public void LoadData(int userId, int groupId, int caseId, String externalEmail = "")
        {
            ExtranetDB extranetDB = new ExtranetDB();
            notes = extranetDB.GetExtranetCaseNotes(groupId, userId, caseId, externalEmail);
            if (notes.Count == 0)
            {
                rptNote.Visible = false;
                // Removing the inline display style lets the no-notes text show; the other branch
                // hides it again with display:none.
                NoNotesText.Style.Remove("display");

            }
            else
            {
                NoNotesText.Style.Add("display", "none");
                rptNote.Visible = true;
                rptNote.DataSource = notes;
                // Binding raises ItemCreated and ItemDataBound for each note, and those handlers
                // load the nested attachment lists.
                rptNote.DataBind();
            }

        }


        protected string GetImageSourcePathFromExtension(object documentName)
        {
            // For "report.pdf", GetExtension gives ".pdf" and the trim leaves "pdf", which selects
            // the icon; a name without an extension gives an empty string.
            string extension = System.IO.Path.GetExtension(documentName.ToString());
            extension = extension.TrimStart('.');
            return OCImage.GetFileIconPathFromExtension(extension, "attachment");
        }


        protected string GetDate(object oDate)
        {
            // Month abbreviation, two-digit day and four-digit year, then the short time pattern,
            // both in the current culture.
            return String.Format("{0} {1}", Convert.ToDateTime(oDate).ToString("MMM dd yyyy"), Convert.ToDateTime(oDate).ToString("t"));

        }

        protected string GetGradientStyle(object extranetEmailAddress)
        {
            // An empty address marks a note written by support (blue). Any other value, including
            // null, which is not equal to string.Empty, gives green.
            return (string)extranetEmailAddress == string.Empty ? "notesTitleBox blueGradient" : "notesTitleBox greenGradient";
        }

        protected string GetCreatedBy(object name, object extranetEmailAddress)
        {
            string createdBy;
            // Support notes use the localized "Support" label, which is replaced by "Support
            // (name)" when a name is present.
            if ((string)extranetEmailAddress == string.Empty)
            {
                createdBy = ocr["Support"];
                if (!string.IsNullOrEmpty((string)name))
                {
                    createdBy = String.Format("Support ({0})", name);
                }

            }
            else
            {
                // The address is shown only when IsSecure is true; otherwise only the generic
                // label appears.
                createdBy = IsSecure ? String.Format("Extranet User ({0})", extranetEmailAddress) : "Extranet User";
            }
            return createdBy;
        }

        protected void rptDocument_ItemCommand(object source, RepeaterCommandEventArgs e)
        {
            if (e.Item.ItemType == ListItemType.Item || e.Item.ItemType == ListItemType.AlternatingItem)
            {
                if (e.CommandName == "Download")
                {
                    // The command argument carries the document id; its stored name and path are
                    // passed to the download helper.
                    DocumentInfo oDocument = documentDb.GetDocumentInfo(Convert.ToInt32(e.CommandArgument));

                    ReturnStatus result = UpDownLoad.DownloadFile(oDocument.DocumentName, oDocument.DocumentPath);
                }
            }
        }

        private void rptNote_ItemCreated(object sender, RepeaterItemEventArgs e)
        {
            if (e.Item.ItemType == ListItemType.Item || e.Item.ItemType == ListItemType.AlternatingItem)
            {
                Repeater rptAttachments = (Repeater)e.Item.FindControl("rptDocument");
                // ItemCreated also runs when the repeater is rebuilt from view state on postback,
                // so the download handler is attached on every request, not only when data is
                // bound.
                rptAttachments.ItemCommand += new RepeaterCommandEventHandler(this.rptDocument_ItemCommand);
            }
        }
        private void rptNote_ItemDataBound(object sender, RepeaterItemEventArgs e)
        {
            string noteId = string.Empty;
            if (e.Item.ItemType == ListItemType.Item || e.Item.ItemType == ListItemType.AlternatingItem)
            {
                Label lblNoteId = (Label)e.Item.FindControl("lblNoteId");
                // The note id comes from the label bound in the markup and must parse as an
                // integer.
                noteId = lblNoteId.Text;
                Repeater rptAttachments = (Repeater)e.Item.FindControl("rptDocument");
                LoadAttachmentGrid(rptAttachments, Convert.ToInt32(noteId));

            }
        }
        protected void LoadAttachmentGrid(Repeater rptAttachments, int noteId)
        {
            ConfigureInfo configureInfo = null;
            if (SessionSettings.IsSessionExists())
                configureInfo = SessionSettings.GetConfigureInfo();
            // A new DocumentDB is created here and replaces the one made in Page_Load.
            documentDb = new DocumentDB();

            // For a positive id, fetches the document ids linked to the note through the Notes
            // entity; otherwise the literal string "null" is sent. configureInfo stays null when
            // no session exists.
            string docIds = noteId > 0 ? documentDb.GetItemDocs(noteId, (int)LorriLia.BusinessLayer.Metabase.MetaConstants.ApplicationEntity.Notes, 1) : "null";
            DataSet dsAttachments = documentDb.GetAttachedDocs(docIds, true, configureInfo);
            // When the first table has no rows, the nested repeater is hidden instead of bound.
            if (dsAttachments.Tables[0].Rows.Count == 0)
            {
                rptAttachments.Visible = false;
            }
            else
            {
                rptAttachments.DataSource = dsAttachments;
                rptAttachments.DataBind();
            }

        }

        protected override void OnInit(EventArgs e)
        {
            // Handlers are attached before base.OnInit so they are in place before the Init event
            // is raised and before Load runs.
            InitializeComponent();
            base.OnInit(e);
        }

        private void InitializeComponent()
        {
            this.Load += new System.EventHandler(this.Page_Load);
            rptNote.ItemCreated += new RepeaterItemEventHandler(this.rptNote_ItemCreated);
            rptNote.ItemDataBound += new RepeaterItemEventHandler(this.rptNote_ItemDataBound);
        }
    }
}
