/*
 * Edits the settings of a shared-document item: which documents and folders are shared, the target
 * folder, an optional password and an optional expiry date. Page_Init reads the ids from the query
 * string for a new item, or only the item id otherwise. LoadData copies a saved item's ids into
 * ViewState and fills the password and expiry controls. GetXml takes the ids back from ViewState
 * in ApprovalRequested mode and writes all values as feature XML. ShareName builds a display name
 * from either the stored item or the first shared document.
 */
namespace LorriLia.CustomerPortal.Admin.Component
{
    using System;
    using System.Web;
    using System.Web.Security;
    using System.Web.UI;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    using System.Web.UI.HtmlControls;

    using LorriLia.Utils;
    using LorriLia.BusinessLayer.Desktop;
    using LorriLia.BusinessLayer.Extranet.Utility;
    using LorriLia.DBLayer.Extranet;
    using LorriLia.DBLayer.Desktop;

    public class DocumentNew : AdminBase
    {
        private string _docQueryString;
        private string _fldQueryString;
        private int _folderId;
        private int _itemId;

        protected CheckBox chkPassword;
        protected TextBox txtPassword;
        protected CheckBox chkExpiryDate;
        protected LorriLia.Component.Web.UI.OCDatePicker txtExpire;

        /// <summary>
        /// The New branch takes document ids from "doc", folder ids from "fld" and the target
        /// folder from "fldId", with empty strings or Constants.NotAvailable passed as the
        /// defaults. Other modes read only the item id and mark the control editable.
        /// </summary>
        protected void Page_Init(object sender, System.EventArgs e)
        {
            if (ControlMode == ControlMode.New)
            {
                _docQueryString = OcQueryString.Request(Page, "doc", string.Empty);
                _fldQueryString = OcQueryString.Request(Page, "fld", string.Empty);
                _folderId = OcQueryString.Request(Page, "fldId", Constants.NotAvailable);

                IsEditable = false;
            }
            else
            {
                _itemId = OcQueryString.Request(Page, "id", Constants.NotAvailable);
                IsEditable = true;
            }



        }
        public override string ShareName
        {
            get
            {
                // In ApprovalRequested mode the name comes from the stored extranet item.
                // Otherwise the colon-separated doc ids are split: for "12:15:20" it returns
                // document 12's name followed by " + 2"; when the first part is not a number, such
                // as an empty value, it falls back to "Shared documents: " with today's date.
                string name;
                if (ControlMode == ControlMode.ApprovalRequested)
                {
                    name = new ExtranetDb().GetExtranetItem(_itemId, SessionSettings.GroupId).ItemName;
                }
                else
                {
                    // New Shared Document
                    string[] ids = _docQueryString.Split(':');
                    int outResult;
                    if (int.TryParse(ids[0], out outResult))
                    {
                        DocumentInfo documentInfo = new DocumentDB().GetDocumentInfo(outResult);
                        name = documentInfo.DocumentName;
                        name += (ids.Length > 1) ? string.Format(" + {0}", ids.Length - 1) : string.Empty;
                    }
                    else
                    {
                        name = "Shared documents: " + DateTime.Now.ToString("yyyy-MM-dd");

                    }
                }

                return name;
            }
        }

        /// <summary>
        /// Restores the three id values that LoadData put into ViewState; each field is left
        /// unchanged when its key is missing.
        /// </summary>
        private void LoadDataFromViewState()
        {
            if (this.ViewState["docQueryString"] != null)
            {
                _docQueryString = Convert.ToString(this.ViewState["docQueryString"]);
            }


            if (this.ViewState["fldQueryString"] != null)
            {
                _fldQueryString = Convert.ToString(this.ViewState["fldQueryString"]);
            }

            if (this.ViewState["folderId"] != null)
            {
                _folderId = Convert.ToInt32(this.ViewState["folderId"]);
            }

        }

        /// <summary>
        /// The ids go into ViewState rather than fields, so they are still there on the postback
        /// where GetXml reads them.
        /// </summary>
        public override void LoadData(string xml)
        {
            LorriLia.BusinessLayer.Extranet.Xml.FeatureItem fi = new LorriLia.BusinessLayer.Extranet.Xml.FeatureItem(xml);
            LorriLia.BusinessLayer.Extranet.Xml.Details d = fi.Items.Get("Documents", "0");
            LorriLia.BusinessLayer.Extranet.Xml.DetailItem di = d.Items.Get("DocumentInfo");
            ViewState["docQueryString"] = di.Items.Get("DocumentId").Value;

            d = fi.Items.Get("Folders", "0");
            di = d.Items.Get("FoldersInfo");
            ViewState["fldQueryString"] = di.Items.Get("FolderId").Value;
            
            
            d = fi.Items.Get("Folder", "0");
            di = d.Items.Get("FolderInfo");
            ViewState["folderId"] = di.Items.Get("FolderId").Value;
            
            

            d = fi.Items.Get("Security", "0");
            di = d.Items.Get("SecurityInfo");
            string pwd = di.Items.Get("Password").Value;
            // An empty stored password means the option was off; the text box is enabled only
            // while the checkbox is on.
            chkPassword.Checked = (pwd.Length > 0);
            txtPassword.Text = pwd;
            txtPassword.Enabled = (chkPassword.Checked);


            // Likewise an empty date leaves the checkbox off and skips parsing; a non-empty one is
            // parsed by Convert.ToDateTime under the current culture.
            string expDate = di.Items.Get("ExpirationDate").Value;
            chkExpiryDate.Checked = (expDate.Length > 0);
            if (expDate.Length > 0)
                txtExpire.SelectedDate = Convert.ToDateTime(expDate);

            txtExpire.Enabled = (chkExpiryDate.Checked);

        }


        public override string GetXml(int featureId, string featureName)
        {

            // Page_Init does not read the document and folder ids outside New mode, so here they
            // must come from the ViewState that LoadData filled.
            if (ControlMode == ControlMode.ApprovalRequested)
                LoadDataFromViewState();
            

            LorriLia.BusinessLayer.Extranet.Xml.FeatureItem fi = new LorriLia.BusinessLayer.Extranet.Xml.FeatureItem(featureId, featureName);
            LorriLia.BusinessLayer.Extranet.Xml.Details d = fi.Items.Add("Folder", "0");
            LorriLia.BusinessLayer.Extranet.Xml.DetailItem di = d.Items.Add(-1, "FolderInfo");
            di.Items.Add("FolderId", _folderId.ToString());

            d = fi.Items.Add("Documents", "0");
            di = d.Items.Add(-1, "DocumentInfo");
            // Colon separators from the query string become commas; for example "12:15" is stored
            // as "12,15".
            string docStr = _docQueryString.Replace(":", ",");
            di.Items.Add("DocumentId", docStr);

            d = fi.Items.Add("Folders", "0");
            di = d.Items.Add(-1, "FoldersInfo");
            string fldStr = _fldQueryString.Replace(":", ",");
            di.Items.Add("FolderId", fldStr);

            d = fi.Items.Add("Security", "0");
            di = d.Items.Add(-1, "SecurityInfo");
            // The password is saved only while its checkbox is on.
            di.Items.Add("Password", chkPassword.Checked ? txtPassword.Text.Trim() : string.Empty);
            // Saved as yyyy-MM-dd, or empty when the checkbox is off or no date is picked, which
            // LoadData reads back as the option being off.
            string exprDate = chkExpiryDate.Checked && txtExpire.SelectedDate != null ? ((DateTime)txtExpire.SelectedDate).ToString("yyyy-MM-dd") : null;
            if (exprDate == null)
            {
                exprDate = string.Empty;
            }
            di.Items.Add("ExpirationDate", exprDate);

            
            return fi.ToXml();

        }


        #region Web Form Designer generated code
        /// <summary>
        /// InitializeComponent attaches Page_Init before base.OnInit raises the Init event, so
        /// Page_Init runs during this call.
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
        private void InitializeComponent()
        {
            this.Init += new System.EventHandler(this.Page_Init);

        }
        #endregion



    }
}
