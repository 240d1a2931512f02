/*
 * Edits a document-sharing feature that stores one folder id and a set of document ids. The ids
 * sit in two hidden fields, and the link on hypGetDocs passes the client ids of both fields to a
 * client-side popup. GetXml writes the field values into Folder and Documents sections. LoadData
 * fills the fields back from XML and shows the matching document names in a text area. IsError
 * checks only that text area, so a selection counts once its names are displayed.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using Telerik.Web.UI;
using LorriLia.Utils;
using LorriLia.DBLayer.Desktop;
using LorriLia.CustomControl;
using LorriLia.Component.Web.UI;
using LorriLia.BusinessLayer.Extranet.Xml;

namespace LorriLia.Extranet.Admin.Control
{
    public class DocumentSharingDetailsCtrl : LorriLia.Extranet.Admin.AdminBase
    {
        protected string _error;
        protected OCResources ocr;
        protected LorriLia.UserControl.Notify notifyMsg;
        protected ArrayList docArr;
        protected string[] documentIdArr;
        protected ZenreNoResource ZenreNoResource1;
        protected Localize loc1;
        protected HtmlTextArea txtDocList;
        protected OcButton hypGetDocs;
        protected HtmlInputHidden hdndocIds;
        protected HtmlInputHidden hdnfldId;

        protected void Page_Init(object sender, EventArgs e)
        {
            ocr = new OCResources();
            // Error text and tooltip are resolved through OCResources at init, before any handler
            // reads them.
            _error = ocr["Error: No document selected"];
            docArr = new ArrayList();
            hypGetDocs.ToolTip = ocr["Select New or Delete Above Documents"];
            hypGetDocs.NavigateUrl = getSelectDocsUrl();
            // Read-only users get no link to the picker, so the hidden fields then change only
            // through LoadData.
            if (!IsEditable)
            {
                hypGetDocs.Visible = false;
            }
        }
        protected string getSelectDocsUrl()
        {
            string url = "";
            // Builds a javascript: link that calls documentCtrlPopUp with the popup page path and
            // the client ids of the folder and document hidden fields, so the script can locate
            // those fields.
            url = "javascript:{documentCtrlPopUp('" + ocr.AppPath("extranet/admin/control/DocumentSharingPopUp.aspx") + "', '"
                + hdnfldId.ClientID + "', '" + hdndocIds.ClientID + "');}";
            return url;
        }
        #region VirtualMethods
        public override bool IsError
        {
            get
            {
                // Only the displayed names count: hidden ids alongside an empty text area still
                // report an error.
                if (txtDocList.Value.Trim() == string.Empty)
                    return true;
                return false;
            }
        }

        public override string ErrorMsg
        {
            get { return _error; }
        }


        public override string GetXml(int fId, string fName)
        {
            // Writes the hidden-field values unchanged and does not check IsError, so an empty
            // selection produces empty ids.
            FeatureItem feature = new FeatureItem(fId, fName);
            Details details = feature.Items.Add("Folder", "0");
            DetailItem detailItem = details.Items.Add(-1, "FolderInfo");
            detailItem.Items.Add("FolderId", hdnfldId.Value);

            details = feature.Items.Add("Documents", "0");
            detailItem = details.Items.Add(-1, "DocumentInfo");
            detailItem.Items.Add("DocumentId", hdndocIds.Value);
            return feature.ToXml();

        }
        public override void LoadData(string detailsXml)
        {
            FeatureItem feature = new FeatureItem(detailsXml);
            Details details = feature.Items.Get("Folder", "0");
            // Detail items are fetched with -1 here rather than by the names GetXml uses.
            DetailItem detailItem = details.Items.Get(-1);
            DetailItemData detailItemData = detailItem.Items.Get("FolderId");
            hdnfldId.Value = detailItemData.Value;

            string tmpDocuments = feature.Items.Get("Documents", "0").Items.Get(-1).Items.Get("DocumentId").Value;
            hdndocIds.Value = tmpDocuments;
            DocumentDB dDB = new DocumentDB();
            // Passes the stored ids straight to the lookup with CRLF as the second argument, so
            // each document name takes its own line in the text area.
            string documents = dDB.GetDocumentName(hdndocIds.Value, "\r\n");
            txtDocList.Value = documents;
        }
        public override string PopulateDefaults(int fId, string fName, object param)
        {
            // param must be a List<string> with the folder id at index 0 and the document ids at
            // index 1; any other type fails the cast.
            List<string> list = (List<string>)param;
            FeatureItem feature = new FeatureItem(fId, fName);
            Details details = feature.Items.Add("Folder", "0");
            DetailItem detailItem = details.Items.Add(-1, "FolderInfo");
            detailItem.Items.Add("FolderId", list[0]);
            details = feature.Items.Add("Documents", "0");
            detailItem = details.Items.Add(-1, "DocumentInfo");
            detailItem.Items.Add("DocumentId", list[1]);
            return feature.ToXml();
        }
        #endregion VirtualMethods

        #region Web Form Designer generated code
        /// <summary>
        /// The Init handler is attached before base.OnInit raises Init; in the other order
        /// Page_Init would not run and the link would not be set up.
        /// </summary>
        override protected void OnInit(EventArgs e)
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
        protected void InitializeComponent()
        {
            this.Init += new System.EventHandler(this.Page_Init);
        }
        #endregion
    }
}
