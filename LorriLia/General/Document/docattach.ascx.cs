/*
 * A user control that lists the documents attached to one item and lets the user download the
 * selected one or open an attachment editor popup. Page_Load sets the localized captions and
 * either builds the editor's javascript URL or takes it back from ViewState. Page_PreRender then
 * calls LoadAttachmentGrid. On the first request that method reads the attached document ids from
 * the database for DA_Id. On a postback it reads them from the posted docIdList and remDocIdList
 * fields instead. It then binds the list box and switches the View and Edit cells and the "None"
 * label to match. The View command checks read permission on the posted selection before streaming
 * the file.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using System.Text;
using LorriLia.Utils;
using LorriLia.DBLayer.Desktop;
using LorriLia.DBLayer.Security;
using LorriLia.BusinessLayer.Desktop;
using LorriLia.Component.Web.Utils;
using LorriLia.CustomControl;
using OCHtmlProperties = LorriLia.Component.Web.Utils.OCHtmlProperties;

namespace LorriLia.General.Document
{
    /// <summary>
    /// The hosting page sets the public DA_ fields, IsEditable, IsDepend, Rows and ListWidth.
    /// Page_Load and LoadAttachmentGrid read them, so they must be assigned before Load.
    /// </summary>
    public abstract class docattach : System.Web.UI.UserControl
    {
         #region UI

        protected OCResources ocr;

        protected LorriLia.CustomControl.ZenreNoResource ZenreNoResource1;
        protected System.Web.UI.WebControls.Label lblDocumentErrorMsg;
        protected System.Web.UI.WebControls.ListBox lstAttachedDocuments;
        protected System.Web.UI.WebControls.Label lblNoAttachments;
        protected System.Web.UI.HtmlControls.HtmlTableRow trButtons;
        protected System.Web.UI.HtmlControls.HtmlTableCell view;
        protected System.Web.UI.WebControls.LinkButton btnView;
        protected System.Web.UI.HtmlControls.HtmlTableCell edit;
        protected System.Web.UI.WebControls.HyperLink hypEdit;

        #endregion
        #region Paramaters - variables

        #region passing data to ListDetailDoc.aspx

        /// <summary>
        /// Each of these ends the request as either a comma-free id list from the database or form,
        /// or the literal "null". LoadAttachmentGrid uses "null" as the marker for nothing to bind.
        /// </summary>
        protected string docIdListStr = "";
        protected string remDocIdListStr = "null";
        protected string inpEditUrlStr = string.Empty;
        #endregion

        /// <summary>
        /// Number of visible rows given to the list box in Page_Load.
        /// </summary>
        public int Rows = 3;
        
        public Boolean IsEditable = true;
        public int DA_folderId = 0;
        public int DA_applicationId = 0;
        public int DA_applicationSecondaryId = 0;
        public string DA_isPrivate = "N";
        public int DA_UserId = 0;
        public int DA_Id = 0;
        public string DA_formName = "";        
        public bool IsDepend = true;
        public int ListWidth=280;
        protected string listControlStr="";

        #endregion



        #region Function
        /// <summary>
        /// Handles the Load event for the Page object.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        protected void Page_Load(object sender, System.EventArgs e)
        {
            // Created first because every caption below and GetEditUrl's AppPath call go through
            // it. OnViewCommand also uses it, which works because postback events fire after Load.
            ocr = new OCResources();

            lblDocumentErrorMsg.Text = ocr["Error - Please select the item first"] + "<br>";
            btnView.Text = ocr["View Document"];
            btnView.Font.Bold = true;
            hypEdit.Text = ocr["Edit Attachments"] + "...";
            hypEdit.Font.Bold = true;
            lstAttachedDocuments.Rows = Rows;
            lstAttachedDocuments.Width = Unit.Pixel(ListWidth);
            lblNoAttachments.Text = ocr["None"];

            // The URL is rebuilt on the first request, when the posted inpEditUrl field is missing
            // or empty, or when ViewState has lost it. Otherwise the saved copy is reused.
            if (!IsPostBack || (Request.Form["inpEditUrl"] == null || Request.Form["inpEditUrl"] == string.Empty) || ViewState["inpEditUrl"] == null)
            {
                hypEdit.NavigateUrl = GetEditUrl();
                inpEditUrlStr = HttpUtility.UrlEncode(GetEditUrl());
                ViewState["inpEditUrl"] = GetEditUrl();
            }
            else
            {
                // Assigns the saved URL to both the link and inpEditUrlStr in one statement.
                hypEdit.NavigateUrl = inpEditUrlStr = (string)ViewState["inpEditUrl"];
            }
        }
        public void AddDocument(String name, String value)
        {
            lstAttachedDocuments.Items.Add(new ListItem(name, value));
        }
        protected void LoadAttachmentGrid()
        {
            // A read-only control hides the edit cell and lets the view cell span both columns.
            if (!IsEditable)
            {
                view.ColSpan = 2;
                edit.Visible = false;
            }
            else
            {
                view.ColSpan = 1;
                edit.Visible = true;
            }
            DocumentDB docDB = new DocumentDB();
            #region Code to fetch attached doc list from DB
            if (!IsPostBack)
            {
                // A DA_Id of zero or less skips the query, so docIdListStr stays empty and becomes
                // "null" below.
                if (DA_Id > 0) docIdListStr = docDB.GetItemDocs(DA_Id, DA_applicationId, DA_applicationSecondaryId);
            }
            else
            { 
            #region load attachment list after attach OCDocAttach popup window return
                // After a postback the id list comes from the posted docIdList form field.
                if (Request.Form["docIdList"] != null || Request.Form["docIdList"]!="null") docIdListStr = Request.Form["docIdList"];
            #endregion
                remDocIdListStr = Request.Form["remDocIdList"];
            }
            // Null or empty values become the "null" marker, so the check below skips the database
            // query.
            if (docIdListStr == null || docIdListStr == string.Empty) docIdListStr = "null";
            if (remDocIdListStr == null || remDocIdListStr == string.Empty) remDocIdListStr = "null";
            #endregion
            if (docIdListStr != "null")
            {
                // Rows are bound with documentName as the shown text and documentId as the value,
                // so the posted selection is a document id.
                this.lstAttachedDocuments.DataSource = docDB.GetAttachedDocs(docIdListStr, true, SessionSettings.GetConfigureInfo()).Tables[0].DefaultView;
                this.lstAttachedDocuments.DataTextField = "documentName";
                this.lstAttachedDocuments.DataValueField = "documentId";
                this.lstAttachedDocuments.DataBind();
            }

            //hide lstAttachedDocuments and show lblNoAttachment if the doc attach list is empty
            
            if (lstAttachedDocuments.Items.Count == 1 && lstAttachedDocuments.Items[0].Text.Equals(string.Empty) || lstAttachedDocuments.Items.Count == 0)
            {
                view.Visible = false;
                edit.ColSpan = 2; //If there is no docs, there is no view button.
                // Only a read-only control swaps the list for the "None" label. An editable one
                // keeps the empty list so attachments can still be added.
                if (!IsEditable) 
                {
                    OCHtmlProperties.ReadOnly(lstAttachedDocuments);
                    lstAttachedDocuments.Visible = false;
                    lblNoAttachments.Visible = true;
                }
                    
                
            }else
            {
                // Preselecting the first item means the View button posts a value unless the user
                // clears it.
                lstAttachedDocuments.SelectedIndex = 0;
            }
        }
        /// <summary>
        /// Builds a javascript: URL that calls displayDocumentPopup with the OCDocAttach.aspx
        /// address. For example, with application id 5, secondary id 0, private flag N, user 3,
        /// DA_Id 12 and IsDepend true, the query ends in
        /// "&amp;appid=5&amp;appsid=0&amp;isprv=N&amp;formnm=forms[0]&amp;ctrlnm=docatch&amp;prvuid=3&amp;daid=12&amp;isdepend=True".
        /// </summary>
        protected string GetEditUrl()
        {
            StringBuilder str = new StringBuilder();
            str.Append("javascript:{displayDocumentPopup('");

            str.Append(ocr.AppPath("general/Document/OCDocAttach.aspx") + "?id=");
            // The id parameter carries the literal text DOCIDLIST rather than any id from this
            // control.
            str.Append("DOCIDLIST" );
            str.Append("&appid=" + DA_applicationId.ToString());
            str.Append("&appsid=" + DA_applicationSecondaryId.ToString());
            str.Append("&isprv=" + DA_isPrivate + "&formnm=forms[0]");
            str.Append("&ctrlnm=docatch&prvuid=" + DA_UserId.ToString());
            str.Append("&daid="+DA_Id.ToString());
            str.Append("&isdepend=" + IsDepend.ToString());
            str.Append("');}");

            return str.ToString();
        }
        protected void OnViewCommand(Object sender, CommandEventArgs e)
        {
            // A list box posts no value when nothing is selected, so a null form entry means no
            // choice was made.
            if (Request.Form[lstAttachedDocuments.UniqueID] == null)
                lblDocumentErrorMsg.Visible = true;
            else
            {
                lblDocumentErrorMsg.Visible = false;

                // The posted value is the documentId bound as the list's value field.
                int documentId = Convert.ToInt32(Request.Form[lstAttachedDocuments.UniqueID]);

                SecurityObjectDB sDB = new SecurityObjectDB();
                LorriLia.BusinessLayer.Security.SecurityObject sec = sDB.GetAccessInfoNew(SessionSettings.GroupId, SessionSettings.UserId, LorriLia.BusinessLayer.BusinessConstants.ObjectType.Document, documentId);
                // A missing security record is treated the same as no read access: an error is
                // shown and nothing is downloaded.
                if (sec == null || sec.AccessRead != true)
                {
                    lblDocumentErrorMsg.Text = "You do not have permission to access this document<br/>";
                    lblDocumentErrorMsg.Visible = true;
                    return;
                }

                DocumentDB docDb = new DocumentDB();
                DocumentInfo info = docDb.GetDocumentInfo(documentId);

                // Only a DB_FAIL status shows the error. Any other status clears the label.
                ReturnStatus sStatus = UpDownLoad.DownloadFile(info.DocumentName, info.DocumentPath);
                if (sStatus == ReturnStatus.DB_FAIL)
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
       
         #endregion
        #region Web Form Designer generated code
        override protected void OnInit(EventArgs e)
        {
            //
            // CODEGEN: This call is required by the ASP.NET Web Form Designer.
            //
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
            this.PreRender += new System.EventHandler(this.Page_PreRender);
            btnView.Command += new CommandEventHandler(OnViewCommand);

        }
        #endregion
        /// <summary>
        /// Binding happens here, after Load and after any button handler, so it sees the ids posted
        /// back from the attachment popup.
        /// </summary>
        protected void Page_PreRender(object sender, System.EventArgs e)
        {
            LoadAttachmentGrid();
            // The list's client id is captured only after LoadAttachmentGrid has run.
            listControlStr = this.lstAttachedDocuments.ClientID;
        }

    }
}
