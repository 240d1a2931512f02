/*
 * Detail page for one photo, chosen by the id query string. On the first request loadPhotoDetail
 * fills in the title, description and created line, and checks the stored creator to decide
 * whether the user may edit. Editors get Save and Back, while other users get read-only fields and
 * a single OK button. It also points the full-size image at the photo's file in its folder. Save
 * checks the title and the description length, writes both through EditPhotoDetail and returns to
 * the album list.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using LorriLia.Utils;
using LorriLia.BusinessLayer;
using LorriLia.BusinessLayer.Framework;
using LorriLia.BusinessLayer.OfficePortal;

using LorriLia.DBLayer.OfficePortal;
using LorriLia.Component.Web.Utils;
using LorriLia.UserControl;
using LorriLia.UserControl.Framework;
using Constants = LorriLia.BusinessLayer.Framework.Constants;
using OCHtmlProperties = LorriLia.Component.Web.Utils.OCHtmlProperties;

namespace LorriLia.OfficePortal.Photo
{
	#region

	public class PhotoDetail : LorriLia.General.OCPage
	{
        protected string helpurl = String.Empty;

        protected Menus menuup;

		/// <summary>
		/// Read from the query string on every Load, postbacks included, so butClick saves to the
		/// same photo that was shown.
		/// </summary>
		private int id;
        /// <summary>
        /// Set only inside loadPhotoDetail, which runs on the first request, and not kept across
        /// postbacks.
        /// </summary>
        private bool isEditable = false;

		protected OCResources ocr;

        /// <summary>
        /// Upper bound on description length used by sLenValidation: 200 characters pass, 201 fail.
        /// </summary>
        protected const int photoDescriptionLimit = 200;

        protected System.Web.UI.HtmlControls.HtmlHead head;
        protected System.Web.UI.HtmlControls.HtmlForm ocform;
        protected LorriLia.Component.Web.UI.OCScriptManager ScriptManager1;
        protected System.Web.UI.WebControls.Label lblErrorMsg;
        protected System.Web.UI.WebControls.TextBox txtDocTitle;
        protected System.Web.UI.WebControls.RequiredFieldValidator valTxtDocTitleReq;
        protected LorriLia.Component.Web.UI.OCSpell speller;
        protected System.Web.UI.WebControls.TextBox txtDescArea;
        protected System.Web.UI.WebControls.CustomValidator valTxtDescAreaCust;
        protected System.Web.UI.WebControls.Label labCreated;
        protected LorriLia.Component.Web.UI.OcButton btnSave;
        protected LorriLia.Component.Web.UI.OcButton hypBack;
        protected LorriLia.Component.Web.UI.OcButton hypOk;
        protected System.Web.UI.WebControls.Image imgFull;

        #region Page_Init
        protected void Page_Init(Object sender, EventArgs e)
		{
			ocr = new OCResources();

			valTxtDescAreaCust.ErrorMessage  = ocr["*<br/>Field length exceeded"];

			speller.ButtonText = ocr["Spell Check"];
			// The suffix gives each account its own custom spell-check dictionary, e.g. "-42" for
			// account 42.
			speller.CustomDictionarySuffix = "-" + SessionSettings.AccountId.ToString();
            hypBack.NavigateUrl = ocr.AppPath("officeportal/photo/albums.aspx");
            hypOk.NavigateUrl = ocr.AppPath("officeportal/photo/albums.aspx");
			valTxtDocTitleReq.ErrorMessage="*<br>" + ocr["(Title cannot be empty!)"];
		}
		#endregion 

		#region Page_Load
		protected void Page_Load(object sender, System.EventArgs e)
		{
            // Convert.ToInt32 gives 0 for a missing id and throws on non-numeric text.
            id = Convert.ToInt32(Request.QueryString["id"]);

			// Loading and menu hiding run only on the first request; on postbacks the fields keep
			// the user's edits.
			if (!IsPostBack)
			{
				loadPhotoDetail(id);
                menuup.Hide((int)PhotoAlbumMenu.BtnNew);
				menuup.Hide((int)PhotoAlbumMenu.BtnNewPhoto);
		
			}


            helpurl = Constants.GetHelpUrl("photo_editor.using_photo_editor.html#photo_editor.using_photo_editor");
			base.SetFramework(false, (int)Constants.ApplicationType.Photoalbum, "Photo Detail", helpurl, ""); 
	

		}//end page_Load
		#endregion
    
		#region loadPhotoDetail
		private void loadPhotoDetail(int photoId)
		{
			PhotoDB c = new PhotoDB();
			PhotoInfo photoInfo = c.GetPhotoDetail (photoId);

			if (photoInfo!=null)
			{
				txtDocTitle.Text = photoInfo.PhotoName;
				txtDescArea.Text = photoInfo.PhotoDesc;
                // The creation time is converted to the user's time zone and formatted, then
                // followed by the localized word for by and the creator's name.
                labCreated.Text = OCDateTime.ConvertToUserTz(photoInfo.Cdate, null).ToString(DateTimeConst.MediumDateTimeFormat) + " " + ocr["by"] + " " + photoInfo.CreatedByUserName;
                // Only admins and the photo's creator get editable fields and the Save button.
                isEditable = SessionSettings.IsAdminOrCreator(photoInfo.CreatedByUserId);
                if (!isEditable)
				{
					OCHtmlProperties.ReadOnly(txtDocTitle);
					OCHtmlProperties.ReadOnly(txtDescArea);
                    btnSave.Visible = false;
                    hypBack.Visible = false;
                    hypOk.Visible = true;
				}
                else
                {
                    btnSave.Visible = true;
                    hypBack.Visible = true;
                    hypOk.Visible = false;
                }

			}
			else
			{
				lblErrorMsg.Text =ocr["Error - Unable to load Photo description"];
				// Returns before the image URL is built, so no image is set when the photo cannot
				// be loaded.
				return;
			}

            int gid = SessionSettings.GroupId;

            // Uses the photo's own FolderId as the album part of the path; unlike the thumbnail
            // tile, no THMB subfolder is added, so the full image is shown.
            string tempUploadPath = LorriLia.Utils.Constants.GetUploadApplicationPath(SessionSettings.GroupId, (int)Constants.ApplicationType.Photoalbum, photoInfo.FolderId);

            string url = ocr.AppPath("general/binaryImage.aspx") + "?type=group&id=" + BaseConversion.ToBase64String(String.Format("{0}\\{1}", tempUploadPath, photoInfo.PhotoFile));
            imgFull.ImageUrl = url;
  
		}//end loadPhotoDetail

		#endregion

		#region butClick
		
        public void butClick(Object source, CommandEventArgs e)
		{
			if (!Page.IsValid)
			{
				lblErrorMsg.Text = ocr["*** There is an error, please look below for description"];
			}
			else
			{
				PhotoDB c= new PhotoDB();

				// Description is passed before title in this call.
				int i =c.EditPhotoDetail(id,txtDescArea.Text, txtDocTitle.Text);
				
				// Only a negative result counts as failure; 0 and above are treated as success.
				if (i < 0)
				{
					lblErrorMsg.Text = ocr["Error - Unable to save changes"];
				}
				else
				{
                    Response.Redirect(ocr.AppPath("officeportal/photo/albums.aspx"));
					loadPhotoDetail(id);
				}
			}

           
		}
		#endregion

		#region sLenValidation method

		/// <summary>
		/// Server check for the description box that fails only when the text is longer than
		/// photoDescriptionLimit.
		/// </summary>
		protected void sLenValidation(object sender, ServerValidateEventArgs args)
		{
			args.IsValid = (args.Value.Length > photoDescriptionLimit ? false : true);
		}
		#endregion
        
		#region Web Form Designer generated code
        /// <summary>
        /// InitializeComponent attaches the Save command and the page handlers before base.OnInit
        /// raises Init.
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
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{    
			this.Init += new System.EventHandler(this.Page_Init);
			this.Load += new System.EventHandler(this.Page_Load);
			this.btnSave.Command += new System.Web.UI.WebControls.CommandEventHandler(this.butClick);
		}
		#endregion
        #endregion

    }
}
