/*
 * Thumbnail tile for one photo in an album listing. The host sets the public fields (album id,
 * photo id, file name, size, creator id, date, album name), which Page_Load reads, so they must be
 * set before it runs. Page_Load builds the thumbnail URL from the album's upload folder, the
 * detail link with an edit flag, and the delete button's state. Deleting looks up the photo's
 * stored file name, removes the photo through PhotoDB and reloads the same album's photo page.
 */
using System;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using LorriLia.Utils;
using LorriLia.BusinessLayer;
using LorriLia.BusinessLayer.Framework;
using LorriLia.UserControl;
using LorriLia.UserControl.Framework;

using LorriLia.DBLayer.OfficePortal;
using Constants = LorriLia.BusinessLayer.Framework.Constants;

namespace LorriLia.OfficePortal.Photo
{
	public class Photobox : System.Web.UI.UserControl
	{
		public int albumId = 0;

		public int did  =0 ;
		public string dname ="name";
		public string size = "0";

		public DateTime Cdate; 
		
		public int cid;

        public string albName;

		protected OCResources ocr;

		protected System.Web.UI.WebControls.HyperLink hypIThumb;
		protected System.Web.UI.WebControls.Label lblName;
		protected System.Web.UI.WebControls.HyperLink hypEditLink;
		protected System.Web.UI.WebControls.LinkButton lbDelete;

		protected void Page_Init(Object sender, EventArgs e)
		{
			ocr = new OCResources();
		}
		protected void Page_Load(Object sender, EventArgs e)
		{
            int gid = SessionSettings.GroupId;
            
			string tempUploadPath = LorriLia.Utils.Constants.GetUploadApplicationPath(gid, (int)Constants.ApplicationType.Photoalbum, albumId);

			// The image id is the Base64 form of the upload path, then \THMB\, then the file name,
			// so thumbnails are read from a THMB subfolder of the album folder.
			hypIThumb.ImageUrl = ocr.AppPath("general/binaryImage.aspx") + "?type=group&id=" + BaseConversion.ToBase64String(String.Format("{0}\\THMB\\{1}", tempUploadPath, dname));


            // The edit flag is Y when the current user created the photo or is an admin, otherwise
            // N.
            bool isEditable = (SessionSettings.UserId == Convert.ToInt32(cid) || SessionSettings.IsAdmin); 
            hypIThumb.NavigateUrl = ocr.AppPath("officeportal/photo/photoDetail.aspx") + "?id=" + did.ToString()  + "&edit=" + (isEditable?"Y":"N");  

			// The name link goes to the same detail URL as the thumbnail.
			hypEditLink.NavigateUrl = hypIThumb.NavigateUrl;

            // The confirm prompt is attached only when the delete button is enabled.
            lbDelete.Enabled = SessionSettings.IsAdminOrCreator(Convert.ToInt32(cid));
            if (lbDelete.Enabled)
            {
                lbDelete.Attributes.Add("onclick", OCConvert.ToJavascriptConfirmString(ocr["Photo will be deleted. Continue?"]));
            }

			// Display text is the name followed by the size in parentheses, e.g. "beach.jpg (120)"
			// for size "120".
			lblName.Text = dname + " (" + size + ")";

		}

		protected string getCreatedDateTime()
		{
			return Cdate.ToString(DateTimeConst.MediumDateTimeFormat);
		}


        protected void lnkDelete_Click(Object sender, EventArgs e)
        {
            PhotoDB c = new PhotoDB();
            // Reads the stored photo file name from the database by id, then passes it to
            // DeletePhoto with the group, user and admin flag from the session.
            string photoFile = c.GetPhotoDetail (this.did).PhotoFile ;
            new PhotoDB().DeletePhoto(did, albumId, photoFile, SessionSettings.GroupId, SessionSettings.UserId, SessionSettings.IsAdmin);
            // Returns to the photo list of the same album, passing its id and name in the query
            // string.
            Response.Redirect  (ocr.AppPath(String.Format("officeportal/photo/photos.aspx?id={0}&name={1}", albumId, albName)));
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
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{    
			this.Init += new System.EventHandler(this.Page_Init);
			this.Load += new System.EventHandler(this.Page_Load);
            this.lbDelete.Click += new EventHandler(lnkDelete_Click);
		}
		#endregion
	}
}
