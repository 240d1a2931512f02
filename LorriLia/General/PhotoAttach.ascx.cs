/*
 * Shows the single photo attached to an item, plus an edit link that opens a cropper window. The
 * host sets the public DA_ fields, IsMobile, MobileUrl and isEditable before rendering. On
 * PreRender the edit link is set up, LoadAttachmentGrid finds the photo and fills the image, and
 * GetEditUrl then builds the cropper URL. GetEditUrl must run after LoadAttachmentGrid, because
 * that method sets docIdListStr and may replace DA_Id.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Configuration;

using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using LorriLia.Utils;
using LorriLia.DBLayer;
using LorriLia.DBLayer.Desktop;

namespace LorriLia.General
{
    public partial class PhotoAttach : System.Web.UI.UserControl
    {

        #region Variables

        #region Private


        public int Rows = 3;
        public int DA_folderId = 0;
        public int DA_applicationId = 0;
        public int DA_applicationSecondaryId = 0;
        public string DA_isPrivate = "N"; //Y for own documents and N for admin,group's document
        public int DA_Id = 0;
        public int DA_UserId = 0;
        public string DA_formName = "";
        public string DocumentName = "";
        public string MobileUrl { get; set; }
        public bool isEditable = true;
        public bool IsMobile { get; set; } = false;
        /// <summary>
        /// Document id list passed to GetAttachedDocs and sent as the id parameter of the cropper
        /// URL; LoadAttachmentGrid fills it from the query string or the database.
        /// </summary>
        protected string docIdListStr = "";
        protected string remDocIdListStr = "";

        public bool DA_isdepend = true;

        protected OCResources ocr;


        #endregion

        #endregion

        protected void Page_Init(object sender, EventArgs e)
        {
            ocr = new OCResources();
            // Placeholder image, shown when LoadAttachmentGrid finds no attached document.
            imgFrmNoImage.ImageUrl = ocr.ImagePath("nopicture.jpg");
        }
        protected void Page_PreRender(object sender, EventArgs e)
        {
            if (!IsMobile)
            {
                // On desktop the link opens a client-side popup, and NavigateUrl is a no-op; on
                // mobile it navigates to MobileUrl.
                lnkEdit.Attributes.Add("OnClick", "javascript:openWinContentTemplate1();");
            }
            lnkEdit.NavigateUrl = IsMobile ? MobileUrl : "javascript:void(0);";
            lnkEdit.Visible = isEditable;
            // Must come before GetEditUrl, which reads the id list and DA_Id that this call sets.
            LoadAttachmentGrid();
            RadPhoto.NavigateUrl = GetEditUrl();
        }

        protected void LoadAttachmentGrid()
        {
            DocumentDB dbDoc = new DocumentDB();
            // For contact manager items the photo id comes from GetDocumentPhotoId and the file
            // sits under the group's upload path (type=group); other applications use the user's
            // upload path keyed by DA_UserId (type=user).
            if (DA_applicationId == (int)LorriLia.BusinessLayer.Framework.Constants.ApplicationType.ContactManager)
            {
                docIdListStr = dbDoc.GetDocumentPhotoId(DA_Id, DA_applicationId, DA_applicationSecondaryId);
                remDocIdListStr = "null";
                DataSet ds = dbDoc.GetAttachedDocs(docIdListStr, true, SessionSettings.GetConfigureInfo());
                // Only the first returned document is shown; with none, the real image is hidden
                // and the placeholder shown.
                if (ds.Tables[0].DefaultView.Count != 0)
                {
                    DocumentName = ds.Tables[0].Rows[0]["DocumentName"].ToString();
                    // DA_Id now holds the document's id rather than the item's, so the physical
                    // path and the later daid URL parameter refer to the document.
                    DA_Id = Convert.ToInt32(ds.Tables[0].Rows[0]["id"].ToString());
                    string phyPath = Constants.GetUploadApplicationPath(SessionSettings.GroupId, DA_applicationId, DA_Id) + "\\" + DocumentName;
                    // The physical file path is Base64-encoded into the id parameter that
                    // binaryImage.aspx receives.
                    imgFrm.ImageUrl = ocr.AppPath("general/binaryImage.aspx") + "?type=group&id=" + BaseConversion.ToBase64String(phyPath);
                }
                else
                {
                    imgFrm.Visible = false;
                    imgFrmNoImage.Visible = true;
                }
            }
            else
            {
                // Because && binds tighter than ||, the query string wins when either list is
                // present and not the literal "null"; for example docIdList=null with
                // remDocIdList=5 still takes this branch, leaving docIdListStr as "null".
                if (!String.IsNullOrEmpty(Request.QueryString["docIdList"]) && Request.QueryString["docIdList"] != "null" || !String.IsNullOrEmpty(Request.QueryString["remDocIdList"]) && Request.QueryString["remDocIdList"] != "null")
                {
                    docIdListStr = Request.QueryString["docIdList"];
                    remDocIdListStr = Request.QueryString["remDocIdList"];
                }
                else
                {
                    docIdListStr = dbDoc.GetItemDocs(DA_Id, DA_applicationId, DA_applicationSecondaryId);
                    remDocIdListStr = "null";
                }
                DataSet ds = dbDoc.GetAttachedDocs(docIdListStr, true, SessionSettings.GetConfigureInfo());
                if (ds.Tables[0].DefaultView.Count != 0)
                {
                    DocumentName = ds.Tables[0].Rows[0]["DocumentName"].ToString();
                    DA_Id = Convert.ToInt32(ds.Tables[0].Rows[0]["id"].ToString());
                    string phyPath = Constants.GetUploadApplicationPath(DA_UserId, DA_applicationId, DA_Id) + "\\" + DocumentName;
                    imgFrm.ImageUrl = ocr.AppPath("general/binaryImage.aspx") + "?&type=user&id=" + BaseConversion.ToBase64String(phyPath);
                }
                else
                {

                    imgFrm.Visible = false;
                    imgFrmNoImage.Visible = true;
                }


            }
        }

        /// <summary>
        /// Passes the control's state to OCPhotoCropper.aspx: id list, application ids, privacy
        /// flag, form name, dependency flag, the current SCRIPT_NAME, user id and document id.
        /// </summary>
        protected string GetEditUrl()
        {
            return ocr.AppPath("general/OCPhotoCropper.aspx") + "?id=" + docIdListStr + "&appid=" + DA_applicationId.ToString() + "&appsid=" + DA_applicationSecondaryId.ToString() + "&isprv=" + DA_isPrivate + "&formnm=" + DA_formName + "&isdepend=" + DA_isdepend.ToString() + "&ctrlnm=photoatch&scriptnm=" + this.Request.ServerVariables["SCRIPT_NAME"] + "&prvuid=" + DA_UserId.ToString() + "&daid=" + DA_Id.ToString();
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
