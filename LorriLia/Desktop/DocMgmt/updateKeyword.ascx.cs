/*
 * Shows a document's keywords and description and saves changes to both. Page_Init decodes the
 * document id from the "id" query value, the reverse of the encoding in searchResults. On the
 * first request, loadValues fills the text boxes and enables editing only for users with write
 * access or admin/creator rights. Both link buttons go to butCommand, which reloads the stored
 * values and checks access again before saving.
 */
using System;
using LorriLia.Utils;
using LorriLia.DBLayer.Desktop;
using LorriLia.UserControl;
using LorriLia.DBLayer.Security;
using LorriLia.BusinessLayer.Desktop;
using LorriLia.BusinessLayer.Security;
using static LorriLia.BusinessLayer.BusinessConstants;
using Telerik.Web.UI;

namespace LorriLia.Desktop.DocMgmt
{
    public class updateKeyword : System.Web.UI.UserControl
    {

        protected LorriLia.Utils.OCResources ocr;
        protected int docId;
        protected string oldKeyword = string.Empty;
        protected string oldDescr = string.Empty;
        protected LorriLia.DBLayer.Desktop.DocumentDB ddb;
        protected LorriLia.UserControl.Notify notifyMsg;
        protected System.Web.UI.WebControls.Localize loc1;
        protected System.Web.UI.WebControls.TextBox txtKeywords;
        protected System.Web.UI.WebControls.LinkButton btnupdateKeyword;
        protected System.Web.UI.WebControls.Localize loc2;
        protected System.Web.UI.WebControls.TextBox txtDesc;
        protected System.Web.UI.WebControls.LinkButton btnupdateDescription;

        protected void Page_Init(object sender, System.EventArgs e)
        {
            ocr = new LorriLia.Utils.OCResources();
            ddb = new LorriLia.DBLayer.Desktop.DocumentDB();
            // Any failure while decoding, decrypting or converting is swallowed, which leaves
            // docId at its default of 0.
            try
            {
                string encryptedText = Request.QueryString["id"];
                string decodedText = LorriLia.Utils.BaseConversion.FromBase64String(encryptedText);
                string clearText = LorriLia.Utils.OCSecurity.DecryptString(decodedText);
                docId = Convert.ToInt32(clearText);
            }
            catch (System.Exception e1)
            {
                e1.ToString(); // so we don't get the 'caught but not used' warnings
            }
            // Hidden at the start of every request, so a message shows only on the request that
            // sets it.
            notifyMsg.Visible = false;

        }
        protected void Page_Load(object sender, System.EventArgs e)
        {
            if (!IsPostBack)
            {
                loadValues();
            }
        }

        /// <summary>
        /// Allows editing when the group/user access entry grants write, or when the user is an
        /// admin or the document's creator.
        /// </summary>
        private bool canEdit()
        {
            DocumentInfo di = ddb.GetDocumentInfo(docId);
            SecurityObjectDB sdb = new SecurityObjectDB();
            SecurityObject so = sdb.GetAccessInfo(SessionSettings.GroupId, SessionSettings.UserId,
				ObjectType.Document, di.DocumentId);
            return so.AccessWrite || SessionSettings.IsAdminOrCreator(di.CreatedByUserId);
        }

        protected void loadValues()
        {
            DocumentInfo di = ddb.GetDocumentInfo(docId);
            SecurityObjectDB sdb = new SecurityObjectDB();
            SecurityObject so = sdb.GetAccessInfo(SessionSettings.GroupId, SessionSettings.UserId, 
				ObjectType.Document, di.DocumentId);

            // oldKeyword and oldDescr are plain fields, so they are reset on each request and not
            // kept for the postback.
            txtKeywords.Text = oldKeyword = di.DocumentKeyword;
            txtDesc.Text = oldDescr = di.DocumentDescription;

            // Without edit rights, the boxes become read-only and the save links are hidden below.
            txtKeywords.ReadOnly = (so.AccessWrite || SessionSettings.IsAdminOrCreator(di.CreatedByUserId)) ? false : true;
            txtDesc.ReadOnly = (so.AccessWrite || SessionSettings.IsAdminOrCreator(di.CreatedByUserId)) ? false : true;

            btnupdateKeyword.Visible = (so.AccessWrite || SessionSettings.IsAdminOrCreator(di.CreatedByUserId))? true : false;
            btnupdateDescription.Visible = (so.AccessWrite || SessionSettings.IsAdminOrCreator(di.CreatedByUserId)) ? true : false;


        }

        public void butCommand(object source, System.Web.UI.WebControls.CommandEventArgs e)
        {
            notifyMsg.Visible = false;

            switch (e.CommandName)
            {
                case "Keyword":
                case "Description":
                    // Reloads the stored values because the fields set in loadValues are reset on
                    // each postback.
                    DocumentInfo current = ddb.GetDocumentInfo(docId);
                    oldKeyword = current.DocumentKeyword;
                    oldDescr = current.DocumentDescription;
                    // Check to see if any changes were made, if not, diplay an error
                    if (txtKeywords.Text.Trim() == oldKeyword  && txtDesc.Text.Trim() == oldDescr)
                    {
                        notifyMsg.Text = ocr["Error - Keyword(s) and/or Description has not been changed"];
                        notifyMsg.Visible = true;
                    }
                    else if (!canEdit())
                    {
                        notifyMsg.Text = ocr["Error - General Error"];
                        notifyMsg.Visible = true;
                    }
                    else
                    {
                        // Both fields are saved untrimmed, whichever of the two links was clicked.
                        ddb.UpdateKeywordDescription(txtKeywords.Text, txtDesc.Text, docId,
                            SessionSettings.UserId, SessionSettings.GroupId);
                    }
                    break;
            }
        }

        #region Web Form Designer generated code
        /// <summary>
        /// Calls InitializeComponent before base.OnInit raises Init, so Page_Init is attached in
        /// time to run.
        /// </summary>
        override protected void OnInit(System.EventArgs e)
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
            this.Load += new System.EventHandler(this.Page_Load);
            this.Init += new System.EventHandler(this.Page_Init);
            this.btnupdateDescription.Command += new System.Web.UI.WebControls.CommandEventHandler(this.butCommand);
            this.btnupdateKeyword.Command += new System.Web.UI.WebControls.CommandEventHandler(this.butCommand);

        }
        #endregion
    }
}
