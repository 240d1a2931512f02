/*
 * Lists the attachment documents of one object in a repeater, lets the user download one, and
 * deletes the attachments whose ids the page has collected in a hidden field. Page_Load rebuilds
 * the list on every request from ObjectId and ApplicationId, so the host must set both before the
 * Load event. RemoveAttachments is never called from here; the host page calls it. It deletes only
 * ids that are also in the object's current attachment list.
 */
using System;
using System.Data;
using System.Web;
using System.Web.UI.WebControls;

using LorriLia.Utils;
using LorriLia.DBLayer.Desktop;
using LorriLia.BusinessLayer.Desktop;


namespace LorriLia.Mobile.Notes
{
    public class Attachments : System.Web.UI.UserControl
    {

        /// <summary>
        /// ObjectId and ApplicationId together pick the item whose attachment ids GetItemDocs
        /// returns; both loading and removal depend on them.
        /// </summary>
        public int ObjectId;
        public int ApplicationId;

        protected System.Web.UI.HtmlControls.HtmlGenericControl pnlDetails;
        protected System.Web.UI.WebControls.Repeater rptAttachments;
        protected System.Web.UI.WebControls.HiddenField hdnRemovedFileIds;

        public bool ShowDeleteButton = true;

        #region PageEvents

        protected void Page_Load(object sender, EventArgs e)
        {
            LoadAttachments();
        }
        #endregion PageEvents
        public void RemoveAttachments()
        {
            if (!string.IsNullOrEmpty(this.hdnRemovedFileIds.Value))
            {
                // The hidden field holds comma-separated document ids such as "12,15". An empty
                // entry, as from a trailing comma, makes Convert.ToInt32 below throw a
                // FormatException.
                string[] removedFileIds = this.hdnRemovedFileIds.Value.Split(new char[] { ',' });
                string itemDocIds = (new DocumentDB()).GetItemDocs(ObjectId, ApplicationId, (int)DocumentInfo.eDocType.Attachment);
                // A null id list becomes an empty string, and splitting that yields one empty
                // entry. ContainsDocumentId never matches that entry, so nothing is removed.
                string[] attachedIds = (itemDocIds ?? string.Empty).Split(new char[] { ',' });
                foreach (string fileId in removedFileIds)
                {
                   int documentId = Convert.ToInt32(fileId);
                   // Ids not attached to this object are skipped. Example: field "12,99" with
                   // attached ids "12,15" removes only document 12.
                   if (!ContainsDocumentId(attachedIds, documentId))
                   {
                       continue;
                   }
                   ReturnStatus rs = (new DocumentDB()).RemoveAttachment(documentId);
                }
            }
        }

        /// <summary>
        /// Each entry is trimmed before parsing, so " 15" matches 15. Entries that are not integers
        /// never match.
        /// </summary>
        private static bool ContainsDocumentId(string[] docIds, int documentId)
        {
            foreach (string docId in docIds)
            {
                int id;
                if (int.TryParse(docId.Trim(), out id) && id == documentId)
                {
                    return true;
                }
            }
            return false;
        }
        /// <summary>
        /// Returns the raw comma-separated id string it read, so callers can reuse it. The repeater
        /// is hidden when no attached document rows come back.
        /// </summary>
        public string LoadAttachments()
        {
            DocumentDB attachDb = new DocumentDB();
            string oldAttachmrntIds = string.Empty;

            oldAttachmrntIds = attachDb.GetItemDocs(ObjectId, ApplicationId, (int)DocumentInfo.eDocType.Attachment);
            DataSet Attacheddoc = attachDb.GetAttachedDocs(oldAttachmrntIds, true, SessionSettings.GetConfigureInfo());

            if (Attacheddoc.Tables[0].Rows.Count == 0)
            {
                rptAttachments.Visible = false;
            }
            else
            {
                rptAttachments.Visible = true;
                rptAttachments.DataSource = Attacheddoc;
                rptAttachments.DataBind();

            }
            return oldAttachmrntIds;
        }

        /// <summary>
        /// Builds inline script for a client-side click handler. The name is
        /// JavaScript-string-encoded so a quote in it cannot end the literal. The id must arrive as
        /// a boxed decimal, or the cast throws InvalidCastException.
        /// </summary>
        protected string ShowImageWindowServerSide(Object oDocumentId, Object oDocumentName)
        {

            Decimal DocumentId = (Decimal)oDocumentId;
            string DocumentName = (String)oDocumentName;
            return string.Format("return ShowImageWindow({0}, \"{1}\" );", DocumentId, HttpUtility.JavaScriptStringEncode(DocumentName));

        }

        #region OCEvents

        /// <summary>
        /// Event handlers are wired before base.OnInit runs, so Load and ItemCommand are hooked for
        /// this request.
        /// </summary>
        protected override void OnInit(EventArgs e)
        {
            InitializeComponent();
            base.OnInit(e);
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.Load += new System.EventHandler(this.Page_Load);
            this.rptAttachments.ItemCommand += new System.Web.UI.WebControls.RepeaterCommandEventHandler(this.RptAttachments_ItemCommand);
        }
        #endregion OCEvents

        #region Other_Events
        /// <summary>
        /// Reacts only to data rows. For the "Download" command, the command argument is a document
        /// id; its name and path are looked up and passed to UpDownLoad.DownloadFile.
        /// </summary>
        private void RptAttachments_ItemCommand(object source, RepeaterCommandEventArgs e)
        {
            if (e.Item.ItemType == ListItemType.Item || e.Item.ItemType == ListItemType.AlternatingItem)
            {
                if (e.CommandName == "Download")
                {
                    DocumentDB DocDB = new DocumentDB();
                    DocumentInfo docInfo = DocDB.GetDocumentInfo(Convert.ToInt32(e.CommandArgument));
                    ReturnStatus returnStatus = UpDownLoad.DownloadFile(docInfo.DocumentName, docInfo.DocumentPath);
                }
            }
        }

        #endregion Other_Events


    }
}
