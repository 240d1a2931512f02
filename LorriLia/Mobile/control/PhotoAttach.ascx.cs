/*
 * Shows one attached photo plus an edit link, configured through public DA_* fields that the host
 * sets before this control's PreRender. At PreRender, LoadAttachmentGrid builds a document id list
 * in one of three ways: for application 22 by a photo lookup, otherwise from the query string or
 * the item's documents. It then takes the first attached document and points imgFrm at
 * binaryImage.aspx with a base64-encoded storage path, or shows the placeholder image.
 * LoadAttachmentGrid overwrites DA_Id and docIdListStr, which GetEditUrl then puts into the
 * cropper link, so GetEditUrl reflects the loaded photo only after PreRender.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using LorriLia.DBLayer.Desktop;
using LorriLia.Utils;
namespace LorriLia.Mobile.control
{
    public partial class PhotoAttach : System.Web.UI.UserControl
    {
        public  int Rows=3;
        public  int DA_folderId=0;
        public  int DA_applicationId=0;
        public  int DA_applicationSecondaryId=0;
        /// <summary>
        /// Sent as isprv in GetEditUrl.
        /// </summary>
        public  string DA_isPrivate="N";
        /// <summary>
        /// Input id for the lookup; replaced by the found document's id once a photo is loaded.
        /// </summary>
        public  int DA_Id=0;
        public  int DA_UserId=0;
        public  string DA_formName="";
        public  string DocumentName="";
        protected OCResources ocr;
        /// <summary>
        /// Controls only whether lnkEdit is shown.
        /// </summary>
        public bool isEditable=true;
        public bool IsMobile { get; set; } = false;
        /// <summary>
        /// Filled in LoadAttachmentGrid and sent as id in GetEditUrl.
        /// </summary>
        protected string docIdListStr = "";
        /// <summary>
        /// Holds the literal text "null" when the list did not come from the query string.
        /// </summary>
        protected string remDocIdListStr = "";
        public string MobileUrl { get; set; }

        /// <summary>
        /// Sent as isdepend in GetEditUrl as "True" or "False".
        /// </summary>
        public bool DA_isdepend = true;

        protected void Page_Init(object sender, System.EventArgs e)
        {
            ocr = new OCResources();
            // The placeholder URL is set at Init, before the host has set any DA_* field.
            imgFrmNoImage.ImageUrl = ocr.ImagePath("nopicture.jpg");
        }

        protected void Page_PreRender(object sender, EventArgs e)
        {
            // Outside mobile a click runs a client script and the href does nothing; on mobile the
            // link navigates to MobileUrl.
            if (!IsMobile)
            {
                lnkEdit.Attributes.Add("OnClick", "javascript:openWinContentTemplate1();");
            }
            lnkEdit.NavigateUrl = IsMobile ? MobileUrl : "javascript:void(0);";
            lnkEdit.Visible = isEditable;

            LoadAttachmentGrid();
        }
        protected void LoadAttachmentGrid()
        {
            DocumentDB docDb = new DocumentDB();
            // Application id 22 takes its own path: a photo id lookup and a group-based storage
            // path with type=group.
            if (DA_applicationId == 22)
            {
                docIdListStr = docDb.GetDocumentPhotoId(DA_Id, DA_applicationId, DA_applicationSecondaryId);
                remDocIdListStr = "null";
                DataSet attachedDocs = docDb.GetAttachedDocs(docIdListStr, true, SessionSettings.GetConfigureInfo());
                if (attachedDocs.Tables[0].DefaultView.Count != 0)
                {
                    DocumentName = attachedDocs.Tables[0].Rows[0]["DocumentName"].ToString();
                    // DA_Id now becomes the document's id, which GetEditUrl later sends as daid.
                    DA_Id = Convert.ToInt32(attachedDocs.Tables[0].Rows[0]["id"].ToString());
                    string url = Constants.GetUploadApplicationPath(SessionSettings.GroupId, DA_applicationId, DA_Id) + "\\" + DocumentName;
                    // The storage path is base64-encoded so it travels as a single id query value.
                    imgFrm.ImageUrl = ocr.AppPath("general/binaryImage.aspx") + "?type=group&id=" + BaseConversion.ToBase64String(url);
                }
                else
                {
                    imgFrm.Visible = false;
                    imgFrmNoImage.Visible = true;
                }
            }
            else
            {
                // If either list is present and not the text "null", both are copied from the
                // query string, so the other one may be null.
                if ((!string.IsNullOrEmpty(Request.QueryString["docIdList"]) && Request.QueryString["docIdList"] != "null") || (!string.IsNullOrEmpty(Request.QueryString["remDocIdList"]) && Request.QueryString["remDocIdList"] != "null"))
                {
                    docIdListStr = Request.QueryString["docIdList"];
                    remDocIdListStr = Request.QueryString["remDocIdList"];
                }
                else
                {
                    docIdListStr = docDb.GetItemDocs(DA_Id, DA_applicationId, DA_applicationSecondaryId);
                    remDocIdListStr = "null";
                }
                DataSet attachedDocs = docDb.GetAttachedDocs(docIdListStr, true, SessionSettings.GetConfigureInfo());
                if (attachedDocs.Tables[0].DefaultView.Count != 0)
                {

                    DocumentName = attachedDocs.Tables[0].Rows[0]["DocumentName"].ToString();
                    DA_Id = Convert.ToInt32(attachedDocs.Tables[0].Rows[0]["id"].ToString());
                    // The user-based path uses DA_UserId, where the group branch uses the session
                    // group id.
                    string url = Constants.GetUploadApplicationPath(DA_UserId, DA_applicationId, DA_Id) + "\\" + DocumentName;
                    imgFrm.ImageUrl = ocr.AppPath("general/binaryImage.aspx") + "?&type=user&id=" + BaseConversion.ToBase64String(url);
                }
                else
                {
                    imgFrm.Visible = false;
                    imgFrmNoImage.Visible = true;
                }

            }
        }
        protected string GetEditUrl()
        {
            // Values are joined as given, and SCRIPT_NAME of the current request is added as
            // scriptnm.
            string Url = ocr.AppPath("general/OCPhotoCropper.aspx") +
                        "?id=" + docIdListStr +
                        "&appid=" + DA_applicationId.ToString() +
                        "&appsid=" + DA_applicationSecondaryId.ToString() +
                        "&isprv=" + DA_isPrivate +
                        "&formnm=" + DA_formName +
                        "&isdepend=" + DA_isdepend.ToString() +
                        "&ctrlnm=photoatch" +
                        "&scriptnm=" + Request.ServerVariables["SCRIPT_NAME"] +
                        "&prvuid=" + DA_UserId.ToString() +
                        "&daid=" + DA_Id.ToString();

            return Url;
        }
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
        ///		Required method for Designer support - do not modify
        ///		the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.Init += new System.EventHandler(this.Page_Init);
            this.PreRender += new System.EventHandler(this.Page_PreRender);
        }
        #endregion
    }
}
