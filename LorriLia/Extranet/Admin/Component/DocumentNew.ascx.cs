/*
 * Edits a shared-documents extranet item: which documents and folders are shared, plus an optional
 * password and expiration date, all saved as feature-item XML. In New mode, Page_Init takes the
 * document, folder-list and folder ids from the query string. In other modes it takes the item id,
 * and the ids come only from what LoadData wrote to ViewState, which CreateXml reads back in Edit
 * mode before writing the XML again. ShareName turns the same ids into a title for the item.
 */
using System;
using System.Web.UI.WebControls;
using LorriLia.BusinessLayer.Desktop;
using LorriLia.BusinessLayer.Extranet.Utility;
using LorriLia.BusinessLayer.Extranet.Xml;
using LorriLia.Component.Web.UI;
using LorriLia.DBLayer.Desktop;
using LorriLia.DBLayer.Extranet;
using LorriLia.Utils;
using System.Web;

namespace LorriLia.Extranet.Admin.Component
{
    public class DocumentNew : Base
    {
        /// <summary>
        /// Colon-separated document ids, e.g. "12:15:20", from the "doc" query value or restored
        /// from ViewState.
        /// </summary>
        private string docQueryString;
        private string fldQueryString;
        private int folderId;
        private int itemId;
        private string password  = string.Empty;
        private string expirationDate = string.Empty;

        protected CheckBox chkPassword;
        protected TextBox txtPassword;
        protected CheckBox chkExpiryDate;
        protected OCDatePicker txtExpire;

        /// <summary>
        /// Branches on ControlMode, so the mode must be set on the control before its Init event
        /// fires.
        /// </summary>
        protected void Page_Init(object sender, EventArgs e)
        {
            if (NewMethod())
            {
                docQueryString = OcQueryString.Request (this.Page,"doc", string.Empty);
                fldQueryString = OcQueryString.Request(this.Page,"fld", string.Empty);
                folderId = OcQueryString.Request(this.Page, "fldId", Constants.NotAvailable);
                IsEditable = false;

                
            }
            else
            {
                itemId = OcQueryString.Request(this.Page, "id", Constants.NotAvailable);
                IsEditable = true;
            }
        }

        private bool NewMethod()
        {
            return ControlMode == ControlMode.New;
        }
      

        /// <summary>
        /// Only the getter is overridden, because the base setter is private. In Edit mode it reads
        /// the stored name of item itemId for the session's group; otherwise it derives a title
        /// from the first document id.
        /// </summary>
        public override string ShareName
        {
            get
            {
                string title;
                //if ControlMode is an editMode then get the Item Title from the database 
                if (ControlMode == ControlMode.Edit)
                {
                    title = new ExtranetDB().GetExtranetItem(itemId, SessionSettings.GroupId).ItemName;
                }
                else //NewMode 
                {
                    //split the multi docQuery 
                    //extract the item names from database 
                    var docQuery = docQueryString.Split(':');
                    int docId;
                    // Example: "12:15:20" gives the name of document 12 followed by " + 2". An
                    // empty or non-numeric first entry, as with the default empty "doc" value,
                    // falls back to a dated title.
                    if (int.TryParse(docQuery[0], out docId))
                    {
                        DocumentInfo doc = new DocumentDB().GetDocumentInfo(docId);
                        title = doc.DocumentName; 
                        title += docQuery.Length > 1 ? string.Format(" + {0}", (docQuery.Length - 1)) : string.Empty;
                    }
                    else
                    {
                        title = "Shared documents: " + DateTime.Now.ToString("yyyy-MM-dd");
                    }
                }
                return title;
            }
        }
        /// <summary>
        /// Copies back only the entries LoadData stored, leaving each field unchanged when its
        /// entry is missing.
        /// </summary>
        private void LoadDataFromViewState()
        {
            if (this.ViewState["docQueryString"] != null)
            {
                docQueryString = System.Convert.ToString(this.ViewState["docQueryString"]);
            }
            if (this.ViewState["fldQueryString"] != null)
            {
                fldQueryString = System.Convert.ToString(this.ViewState["fldQueryString"]);
            }
            if (this.ViewState["folderId"] != null)
            {
                folderId = System.Convert.ToInt32(this.ViewState["folderId"]);
            }
        }
        /// <summary>
        /// Reads four sections of the item XML: the document ids, the folder-list ids, the single
        /// folder id and the security settings. The three id values go into ViewState rather than
        /// the fields, so they survive until CreateXml runs on a later postback.
        /// </summary>
        public override void LoadData(string xml)
        {
            const string DOCUMENT = "Documents";
            const string ID = "0";

            const string docInfo = "DocumentInfo";
            const string docId = "DocumentId";

            const string folder = "Folder";
            const string folderInfo = "FolderInfo";
            // This local constant hides the folderId field, so inside this method folderId is the
            // key "FolderId", not the number.
            const string folderId = "FolderId";

            const string folders = "Folders";
            const string foldersInfo = "FoldersInfo";

            const string securityInfo ="SecurityInfo" ;

            const string pswd = "Password";
            const string expDate = "ExpirationDate";

            var fi = new FeatureItem(xml);
            //get document id
            Details det = fi.Items.Get(DOCUMENT, ID);
            DetailItem di = det.Items.Get(docInfo);
            this.ViewState["docQueryString"] = di.Items.Get(docId).Value;

            //get folder id
            det = fi.Items.Get(folders, ID);
            di = det.Items.Get(foldersInfo);
            this.ViewState["fldQueryString"] =  di.Items.Get(folderId).Value;
            //get folder id
            det = fi.Items.Get(folder, ID);
            di = det.Items.Get(folderInfo);
            this.ViewState["folderId"] = di.Items.Get(folderId).Value;

            det = fi.Items.Get("Security", "0");
            di = det.Items.Get(securityInfo);

            var pass = di.Items.Get(pswd).Value;
            // An empty password means no password: the box is unchecked and the text field
            // disabled.
            chkPassword.Checked = pass.Length != 0;
            txtPassword.Text = pass;
            txtPassword.Enabled = chkPassword.Checked;
           
            var expire = di.Items.Get(expDate).Value;
            chkExpiryDate.Checked = expire.Length != 0;
            // The date is written as yyyy-MM-dd by CreateXml and parsed back here; nothing is
            // selected when the value is empty.
            if (expire.Length > 0)
            {
                txtExpire.SelectedDate = Convert.ToDateTime(expire);
            }
            txtExpire.Enabled = chkExpiryDate.Checked;
        }

        /// <summary>
        /// Builds the Folder, Documents, Folders and Security sections read by LoadData. In Edit
        /// mode the ids come from ViewState; in New mode they come from the query string read in
        /// Page_Init.
        /// </summary>
        public override string CreateXml(int featureId, string featureName)
        {
            const string DOCUMENT = "Documents";
            const string ID = "0";

            const string folder = "Folder";
            const string folderInfo = "FolderInfo";
            const string folderId = "FolderId";

            const string docInfo = "DocumentInfo";
            const string docId = "DocumentId";

            const string folders = "Folders";
            const string foldersInfo = "FoldersInfo";

            const string secInfo="SecurityInfo";

            const string pswd = "Password";
            if (ControlMode == ControlMode.Edit) LoadDataFromViewState();
            var fi = new FeatureItem(featureId, featureName);

            //add data from feild 
            var det = fi.Items.Add(folder, ID);
            var di = det.Items.Add(-1, folderInfo);
            // "this." is needed because the local constant folderId hides the field.
            di.Items.Add(folderId, this.folderId.ToString());

            //document xml
            det = fi.Items.Add(DOCUMENT, ID);
            di = det.Items.Add(-1, docInfo);
            // Stored ids are comma-separated, e.g. "12:15" becomes "12,15".
            var multiDoc = docQueryString.Replace(":", ",");
            di.Items.Add(docId, multiDoc);

            //document xml
            det = fi.Items.Add(folders, ID);
            di = det.Items.Add(-1, foldersInfo);
            var multiFld = fldQueryString.Replace(":", ",");
            di.Items.Add(folderId, multiFld);
          
            det = fi.Items.Add ("Security","0");
            di = det.Items.Add(-1, secInfo);
            // An unchecked password box stores an empty string, which LoadData reads back as
            // having no password.
            di.Items.Add (pswd,chkPassword.Checked ? txtPassword.Text.Trim() : string.Empty);
            // The date is stored only when the box is checked and a date is picked; otherwise the
            // value is empty, which means no expiration.
            var expDate = chkExpiryDate.Checked && txtExpire.SelectedDate != null ? txtExpire.SelectedDate.Value.ToString("yyyy-MM-dd") : string.Empty;
            di.Items.Add("ExpirationDate", expDate);

            return fi.ToXml();

        }

        #region WebForm Designer generated code
        /// <summary>
        /// Page_Init is subscribed before base.OnInit raises the Init event, so it runs during this
        /// same Init.
        /// </summary>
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
        }
        #endregion
    }
}
