/*
 * Renders a list box of the documents attached to an item. A View button downloads the selected
 * document, and an Edit link opens the OCDocAttach popup with ctrlnm=docatch. The host sets the
 * public DA_ fields, Rows, ListWidth, isEditable and IsDepend. Page_Load builds the edit link, and
 * Page_PreRender fills the list once those settings and any postback events are in place. On
 * postbacks, the ids come from the posted docIdList and remDocIdList fields rather than the
 * database.
 */
using System;
using System.Drawing;
using System.IO;
using System.Text;
using System.Web;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.ComponentModel;
using LorriLia.BusinessLayer;
using LorriLia.BusinessLayer.Desktop;
using LorriLia.BusinessLayer.Metabase;
using LorriLia.DBLayer;
using LorriLia.DBLayer.Desktop;
using LorriLia.Utils;
using LorriLia.CustomControl;


namespace LorriLia.General
{
    public abstract class docattach : System.Web.UI.UserControl
	{
        protected LorriLia.Utils.OCResources ocr;
        protected LorriLia.CustomControl.ZenreNoResource ZenreNoResource1;
        protected System.Web.UI.WebControls.Label lblDocumentErrorMsg;
        protected System.Web.UI.WebControls.ListBox lstAttachedDocuments;
        protected System.Web.UI.WebControls.Label lblNoAttachments;
        protected System.Web.UI.HtmlControls.HtmlTableRow trButtons;
        protected System.Web.UI.HtmlControls.HtmlTableCell view;
        protected System.Web.UI.WebControls.LinkButton btnView;
        protected System.Web.UI.HtmlControls.HtmlTableCell edit;
        protected System.Web.UI.WebControls.HyperLink hypEdit;
        /// <summary>
        /// Comma-separated attached ids, normalised to "null" when empty.
        /// </summary>
        protected string docIdListStr = "";
        protected string remDocIdListStr = "null";
        protected string inpEditUrlStr = string.Empty;
        public int Rows = 3;
        public bool isEditable = true;
        public int DA_folderId = 0;
        public int DA_applicationId = 0;
        public int DA_applicationSecondaryId = 0;
        public string DA_isPrivate = "N";
        public int DA_UserId = 0;
        public int DA_Id = 0;
        public string DA_formName = "";
        public bool IsDepend = true;
        public int ListWidth = 280;
        protected string listControlStr = "";
        protected void Page_Load(object sender, System.EventArgs e)
        {
            ocr = new OCResources();

            ((OCPage)Page).BusyBoxActivate = false;
            lblDocumentErrorMsg.Text = ocr["Error"] + " - " + ocr["Please select the item first"] + "<br>";

            btnView.Text = ocr["View Document"];
            btnView.Font.Bold = true;

            hypEdit.Text = ocr["Edit Attachments"]+"...";
            hypEdit.Font.Bold=true;

            lstAttachedDocuments.Rows = Rows;
            lstAttachedDocuments.Width = Unit.Pixel(ListWidth);
            lblNoAttachments.Text = ocr["None"];
            // The edit URL is rebuilt on the first load, or when the posted inpEditUrl or the
            // ViewState copy is missing or empty. Otherwise the ViewState copy is reused, so DA_
            // changes after the first request do not change the link.
            if (!IsPostBack || Request.Form["inpEditUrl"] == null || Request.Form["inpEditUrl"] == string.Empty || ViewState["inpEditUrl"] == null)
            {
                hypEdit.NavigateUrl = GetEditUrl();
                inpEditUrlStr = HttpUtility.UrlEncode(GetEditUrl());
                ViewState["inpEditUrl"] = GetEditUrl();
            }
            else
            {
                hypEdit.NavigateUrl = inpEditUrlStr = (string)ViewState["inpEditUrl"];
            }
        }

        public void AddDocument(string name, string value)
        {
            lstAttachedDocuments.Items.Add(new ListItem(name, value));
        }

        /// <summary>
        /// When editing is off, the view cell spans both columns. The list loads from the database
        /// for a non-zero DA_Id on the first request, and from the posted fields on postbacks. An
        /// empty list, or one with a single blank item, hides View; when not editable, the list is
        /// also hidden and "None" shown. Otherwise the first item is preselected so View has a
        /// value.
        /// </summary>
        protected void LoadAttachmentGrid()
        {
            if (!isEditable)
            {
                view.ColSpan = 2;
                edit.Visible = false;
            }
            else
            {
                view.ColSpan = 1;
                edit.Visible = true;
            }

            DocumentDB ddb = new DocumentDB();
            if (!IsPostBack)
            {
                if (DA_Id != 0)
                    docIdListStr = ddb.GetItemDocs(DA_Id, DA_applicationId, DA_applicationSecondaryId);
            }
            else
            {
                if (Request.Form["docIdList"] != null || Request.Form["docIdList"] != "null")
                    docIdListStr = Request.Form["docIdList"];
                remDocIdListStr = Request.Form["remDocIdList"];
            }
            if (docIdListStr == null || docIdListStr == string.Empty)
            {
                docIdListStr = "null";
            }
            if (remDocIdListStr == null || remDocIdListStr == string.Empty)
            {
                remDocIdListStr = "null";
            }

			if(docIdListStr != "null") {
				// documentId is the value field, so the posted selection is a document id.
				lstAttachedDocuments.DataSource = ddb.GetAttachedDocs(docIdListStr, true).Tables[0].DefaultView;
				lstAttachedDocuments.DataTextField = "documentName";
				lstAttachedDocuments.DataValueField = "documentId";
				lstAttachedDocuments.DataBind();
			}

            if (lstAttachedDocuments.Items.Count == 1 && lstAttachedDocuments.Items[0].Text.Equals(string.Empty) ||
                        lstAttachedDocuments.Items.Count == 0)
            {
                view.Visible = false;
                edit.ColSpan = 2;
                if (!isEditable)
                {
                    OCHtmlProperties.ReadOnly(lstAttachedDocuments);
                    lstAttachedDocuments.Visible = false;
                    lblNoAttachments.Visible = true;
                }
            }
            else
            {
                lstAttachedDocuments.SelectedIndex = 0;
            }
        }

        /// <summary>
        /// Builds a javascript: link calling displayDocumentPopup. DOCIDLIST is written literally
        /// where the id list goes, and the other values come from the DA_ fields at call time
        /// (DA_applicationId 3 gives "&amp;appid=3"). IsDepend.ToString yields "True" or "False",
        /// which Convert.ToBoolean in the popup parses.
        /// </summary>
        protected string GetEditUrl()
        {
            StringBuilder str = new StringBuilder();

            str.Append("javascript:{displayDocumentPopup('");
            str.Append(ocr.AppPath("general/OCDocAttach.aspx") + "?id=");
            str.Append("DOCIDLIST" + "&appid=" + DA_applicationId.ToString());
            str.Append("&appsid=" + DA_applicationSecondaryId.ToString());
            str.Append("&isprv=" + DA_isPrivate + "&formnm=forms[0]");
            str.Append("&ctrlnm=docatch" + "&prvuid=" + DA_UserId.ToString());
            str.Append("&daid=" + DA_Id.ToString());
            str.Append("&isdepend=" + IsDepend.ToString());
            str.Append("');}");
            return str.ToString();
        }

        /// <summary>
        /// The selection is read from the raw posted form by UniqueID; null means nothing was
        /// selected, and only the error shows. Otherwise the document is looked up and sent through
        /// UpDownLoad.DownloadFile, and the error label shows on FAILED.
        /// </summary>
        protected void OnViewCommand(object sender, CommandEventArgs e)
        {
            if (Request.Form[this.lstAttachedDocuments.UniqueID] == null)
                lblDocumentErrorMsg.Visible = true;
            else
            {
                lblDocumentErrorMsg.Visible = false;
                int docId = Convert.ToInt32(Request.Form[lstAttachedDocuments.UniqueID]);
                DocumentDB ddb = new DocumentDB();
                DocumentInfo info = ddb.GetDocumentInfo(docId);
                ReturnStatus isOK = UpDownLoad.DownloadFile(info.DocumentName, info.DocumentPath);
                if (isOK == ReturnStatus.FAILED)
                {
                    lblDocumentErrorMsg.Text = ocr["Error - Download File failed"] + "<br/>";
                    lblDocumentErrorMsg.Visible = true;
                }
                else
                {
                    lblDocumentErrorMsg.Visible = false;
                }
            }
        }

        /// <summary>
        /// Filled here rather than in Load so host settings and postback events are applied first.
        /// The ClientID is kept in listControlStr.
        /// </summary>
        protected void Page_PreRender(object sender, System.EventArgs e)
        {
            LoadAttachmentGrid();
            listControlStr = lstAttachedDocuments.ClientID;
        }

        private void InitializeComponent()
        {
            this.Load += new System.EventHandler(this.Page_Load);
            this.PreRender += new EventHandler(Page_PreRender);
            btnView.Command += new System.Web.UI.WebControls.CommandEventHandler(this.OnViewCommand);
        }

        /// <summary>
        /// Handlers are attached before base.OnInit raises Init.
        /// </summary>
        protected override void OnInit(EventArgs e)
        {	
            InitializeComponent();
            base.OnInit(e);

        }
	}
}
