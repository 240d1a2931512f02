/*
 * Configures an extranet share of documents. In insert mode it takes the selected document ids,
 * folder ids and a target folder id from the query string; in modify mode it takes only the id of
 * the stored item. The share name comes from the stored extranet item when modifying, or from the
 * first selected document otherwise. LoadData copies the saved ids into ViewState, and CreateXml
 * reads them back in modify mode before writing the Folder, Documents and Folders sections.
 * LoadData must therefore have run on an earlier request of the same page.
 */
using System;
using System.Web.UI.WebControls;

using LorriLia.BusinessLayer.Extranet;
using LorriLia.BusinessLayer.Extranet.Xml;
using LorriLia.DBLayer.Extranet;
using LorriLia.BusinessLayer.Desktop;
using LorriLia.DBLayer.Desktop;

namespace LorriLia.Extranet.Admin.Component
{
    public class Document : Base
    {
        /// <summary>
        /// Colon-separated id lists as received in the doc and fld query values, for example
        /// "12:15:20"; CreateXml turns them into comma lists.
        /// </summary>
        string docQueryString, fldQueryString;
        /// <summary>
        /// Target folder id; it is Constants.NotAvailable when the fldId query value is absent.
        /// </summary>
        int folderId;
        int itemId = 0;

        protected void Page_Init(object sender, EventArgs e)
        {
            // Insert mode gets its whole selection from the query string and stays read-only.
            // Modify mode only needs the id of the existing item, because its other ids come later
            // from the saved XML.
            if (ControlMode == LorriLia.BusinessLayer.Extranet.Utility.ControlMode.Insert)
            {
                docQueryString = Utils.OcQueryString.Request(Page, "doc", string.Empty);
                fldQueryString = Utils.OcQueryString.Request(Page, "fld", string.Empty);
                folderId = Utils.OcQueryString.Request(Page, "fldId", Utils.Constants.NotAvailable);
                this.IsEditable = false;
            }
            else
            {
                itemId = Utils.OcQueryString.Request(Page, "id", Utils.Constants.NotAvailable);
                this.IsEditable = true;
            }
        }

        public override string ShareName
        {
            get
            {
                return GetShareName();
            }
        }
        

        private string GetShareName()
        {
            string f_sShareName;
            if (ControlMode == LorriLia.BusinessLayer.Extranet.Utility.ControlMode.Modify)
            {
                ExtranetDB oExtranetDB = new ExtranetDB();
                f_sShareName = oExtranetDB.GetExtranetItem(this.itemId, Utils.SessionSettings.GroupId).ItemName;
            }
            else
            {
                // Only the first id gives the share its name; the rest are counted. For "12:15:20"
                // the name is the name of document 12 followed by " + 2", and a single id adds no
                // suffix.
                string[] f_sIds = docQueryString.Split(':');
                int docId;
                if (int.TryParse(f_sIds[0], out docId))
                {
                    DocumentDB oDocumentDB = new DocumentDB();
                    DocumentInfo sDocInfo = oDocumentDB.GetDocumentInfo(docId);
                    f_sShareName = sDocInfo.DocumentName;
                    f_sShareName += (f_sIds.Length > 1) ? string.Format(" + {0}", f_sIds.Length - 1) : string.Empty;
                }
                else
                {
                    // An empty or non-numeric first id, such as when no doc value was passed,
                    // falls back to a fixed label with the current date.
                    f_sShareName = string.Format("Shared documents: {0}", DateTime.Now.ToString("yyyy-MM-dd"));
                }
            }
            return f_sShareName;
        }

        private void LoadDataFromViewState()
        {
            // Each value is copied only when its key is present, so a field keeps its current
            // value when ViewState lacks that key.
            if (ViewState["docQueryString"] != null)
            {
                docQueryString = Convert.ToString(ViewState["docQueryString"]);
            }
            if (ViewState["fldQueryString"] != null)
            {
                fldQueryString = Convert.ToString(ViewState["fldQueryString"]);
            }
            if (ViewState["folderId"] != null)
            {
                folderId = Convert.ToInt32(ViewState["folderId"]);
            }
        }

        public override void LoadData(string xml) {
            FeatureItem fi = new FeatureItem(xml);
            Details details = fi.Items.Get("Documents", "0");
            DetailItem detail = details.Items.Get("DocumentInfo");            
            // The ids go into ViewState rather than fields because they must survive until the
            // postback on which CreateXml runs. The saved values are already comma lists, not
            // colon lists.
            ViewState["docQueryString"] = detail.Items.Get("DocumentId").Value;

            details = fi.Items.Get("Folders", "0");
            detail = details.Items.Get("FoldersInfo");
            ViewState["fldQueryString"] = detail.Items.Get("FolderId").Value;

            details = fi.Items.Get("Folder", "0");
            detail = details.Items.Get("FolderInfo");
            ViewState["folderId"] = detail.Items.Get("FolderId").Value;
        }

        public override string CreateXml(int featureId, string featureName)
        {
            // In modify mode Page_Init sets only itemId, so the ids must come from the ViewState
            // that LoadData filled.
            if (ControlMode == LorriLia.BusinessLayer.Extranet.Utility.ControlMode.Modify) LoadDataFromViewState();

            FeatureItem fi = new FeatureItem(featureId, featureName);
            Details details = fi.Items.Add("Folder", "0");
            DetailItem detail = details.Items.Add(-1, "FolderInfo");
            detail.Items.Add("FolderId", folderId.ToString());

            details = fi.Items.Add("Documents", "0");
            detail = details.Items.Add(-1, "DocumentInfo");
            // Colons become commas, so "12:15" is written as "12,15". Comma lists read back from
            // ViewState pass through unchanged.
            string f_sCVSDocumentIds = docQueryString.Replace(":", ",");
            detail.Items.Add("DocumentId", f_sCVSDocumentIds);

            details = fi.Items.Add("Folders", "0");
            detail = details.Items.Add(-1, "FoldersInfo");
            string f_sCVSFolderIds = fldQueryString.Replace(":", ",");
            detail.Items.Add("FolderId", f_sCVSFolderIds);
           
            return fi.ToXml();
        }

        protected override void OnInit(EventArgs e)
        {
            // Page_Init is wired before base.OnInit is called because base.OnInit raises Init, and
            // a handler added afterwards would not run for this request.
            InitializeComponent();
            base.OnInit(e);
        }

        private void InitializeComponent()
        {
            this.Init += new System.EventHandler(this.Page_Init);
        }
    }
}
