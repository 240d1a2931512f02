/*
 * Upload page for adding photos to the album whose id comes from the id query string. On the first
 * request it binds a repeater to a five-row table, so the form shows five PhotoPart upload slots
 * labelled Image 1 to Image 5. Once the page validates, the Upload button's handler passes each
 * slot's posted file, title and description to PhotoDB.SavePostedFile for that album. It then
 * redirects to the album list.
 */
using System;
using System.Data;
using System.Security.Cryptography;
using System.Text;
using System.Web.UI;
using System.Web.UI.WebControls;
using LorriLia.Utils;
using LorriLia.BusinessLayer;
using LorriLia.BusinessLayer.Framework;
using LorriLia.DBLayer.OfficePortal;
using LorriLia.UserControl.Framework;

using LorriLia.General;
using Constants = LorriLia.BusinessLayer.Framework.Constants;

namespace LorriLia.OfficePortal.Photo
{
	public class NewPhoto : OCPage
	{
		protected Menus menuup;

        protected PhotoPart pPart;

        protected System.Web.UI.HtmlControls.HtmlHead head;
        protected System.Web.UI.HtmlControls.HtmlForm ocform;
        protected LorriLia.Component.Web.UI.OCScriptManager ScriptManager1;
        protected System.Web.UI.WebControls.Label lblErrorMsg;
        protected System.Web.UI.WebControls.Repeater rptImgCapture;
        protected LorriLia.Component.Web.UI.OcButton btnUpload;
        protected LorriLia.Component.Web.UI.OcSmallButton hypCancel;

        /// <summary>
        /// Built only by loadDataTable on the first request; on postbacks it stays null and the
        /// repeater rebuilds its items from view state.
        /// </summary>
        DataTable dt;
        string inpFolderId;

		protected OCResources ocr;

		#region Page event

		#region Page_Init event
		protected void Page_Init(Object sender, EventArgs e)
		{
			ocr = new OCResources();
			// Kept as a string and converted with Convert.ToInt32 at save time, where a missing id
			// becomes 0 and non-numeric text throws.
			inpFolderId=Request.QueryString["id"];
            hypCancel.NavigateUrl = ocr.AppPath("officeportal/photo/albums.aspx");
		}
		#endregion 

		#region Page_Load event
		protected void Page_Load(Object sender, EventArgs e)
		{
            if (!IsPostBack)
            {
                loadDataTable();
            }

            menuup.Hide((int)PhotoAlbumMenu.BtnNew);
			menuup.Select((int)PhotoAlbumMenu.BtnNewPhoto);

            helpurl = Constants.GetHelpUrl("photo_editor.using_photo_editor.html#photo_editor.using_photo_editor.add_photos_to_an_album");
			base.SetFramework(false, (int)Constants.ApplicationType.Photoalbum, menuup.GetMenuItem((int)PhotoAlbumMenu.BtnNewPhoto).Text, helpurl, ""); 
		}
		#endregion
		#endregion
		#region method
	

		#region loadDataTable method

		private void loadDataTable()  
		{
			
			dt = new DataTable();
			dt.Columns.Add(new DataColumn("name", typeof(String)));

			DataRow newrow;

			// Fixed count of five slots, and the row text is the only column: for i = 2 the label
			// is the resource text for Image followed by " 3".
			for (int i=0;i<5;i++)
			{
				newrow = dt.NewRow();
				newrow["name"] =ocr["Image"]+ " " + (i+1);
				dt.Rows.Add(newrow);
			}

			rptImgCapture.DataSource = dt;
			rptImgCapture.DataBind();
		}

		#endregion

		#region butClick method
		public void butClick(Object source, CommandEventArgs e)
		{
			RepeaterItem curDgItem;
			PhotoPart ctl;

            StringBuilder sbPhoto = new StringBuilder();  
            string id;

            PhotoDB c = new PhotoDB(); 

			if (!Page.IsValid)
			{
				lblErrorMsg.Text = ocr["*** There is an error, please look below for description"];
			}
			else
			{
				lblErrorMsg.Text = "";
                                
                // Each repeater item is handed to SavePostedFile in order, slot 1 first, all with
                // the same album id and configuration info.
                for (int i = 0; i < rptImgCapture.Items.Count; i++)
                {
                    curDgItem = rptImgCapture.Items[i] ;
                    // FindControl relies on the PhotoPart in the repeater template having the id
                    // pPart.
                    ctl = (PhotoPart)curDgItem.FindControl("pPart");
                    id = c.SavePostedFile(ctl.pName, ctl.pTitle, ctl.pDesc, Convert.ToInt32(inpFolderId), 
                       SessionSettings.GetConfigureInfo());

					// Builds a comma-separated list of the returned ids, e.g. "12, 13" after two
					// saves.
					if (sbPhoto.Length > 0)
					{
						sbPhoto.Append(", ");
					}
					sbPhoto.Append(id);
				}

                // Redirect ends the request once every slot has been passed to SavePostedFile.
                Response.Redirect(ocr.AppPath("officeportal/photo/albums.aspx"));
			}

		}
		#endregion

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
			this.Init += new System.EventHandler(this.Page_Init);
			this.Load += new System.EventHandler(this.Page_Load);
			this.btnUpload.Command += new System.Web.UI.WebControls.CommandEventHandler(this.butClick);

		}
		#endregion

        protected string helpurl = String.Empty;

    }//end class
}
