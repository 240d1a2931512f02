/*
 * Page for creating a photo album. Page_Init sets the localized texts and the cancel link, and
 * Page_Load selects the New button on the shared menu and hides New Photo. The Create button's
 * command handler checks validation and inserts the album for the current user and group. A zero
 * result from InsertAlbum is shown as a duplicate name error, and any other result sends the user
 * back to the album list.
 */
using System;
using System.Security.Cryptography;
using System.Web.UI;
using System.Web.UI.WebControls;
using LorriLia.Utils;
using LorriLia.BusinessLayer;
using LorriLia.BusinessLayer.Framework;
using LorriLia.DBLayer;
using LorriLia.DBLayer.OfficePortal;
using LorriLia.UserControl;
using LorriLia.UserControl.Framework;

using LorriLia.General;
using Constants = LorriLia.BusinessLayer.Framework.Constants;

namespace LorriLia.OfficePortal.Photo
{
	public class NewAlbum : OCPage
	{
		protected Menus menuup;

		protected OCResources ocr;

        protected LorriLia.UserControl.Notify notifyMsg;

        protected System.Web.UI.HtmlControls.HtmlInputText inpNewAlbumName;
		protected System.Web.UI.HtmlControls.HtmlHead head;
		protected System.Web.UI.HtmlControls.HtmlForm ocform;
		protected LorriLia.Component.Web.UI.OCScriptManager ScriptManager1;
		protected System.Web.UI.WebControls.RequiredFieldValidator valInpNewAlbumNameReq;
		protected LorriLia.Component.Web.UI.OcButton btnCreate;
		protected LorriLia.Component.Web.UI.OcSmallButton hypCancel;

		/// <summary>
		/// Runs before Load, so the tooltip, validator message and cancel link are set on every
		/// request, postbacks included.
		/// </summary>
		protected void Page_Init(Object sender, EventArgs e)
		{
			ocr = new OCResources();
            btnCreate.ToolTip = ocr["Create Album"];

            valInpNewAlbumNameReq.ErrorMessage = ocr["*Album Name cannot be empty!"];

            hypCancel.NavigateUrl = ocr.AppPath("officeportal/photo/albums.aspx");
		}
   
        #region Page Load
     
        protected void Page_Load(object sender, System.EventArgs e)
		{
            menuup.Select((int)PhotoAlbumMenu.BtnNew);
            menuup.Hide((int)PhotoAlbumMenu.BtnNewPhoto);


            helpurl = Constants.GetHelpUrl("photo_editor.using_photo_editor.html#photo_editor.using_photo_editor.creating_an_editor");
            base.SetFramework(false, (int)Constants.ApplicationType.Photoalbum, menuup.GetMenuItem((int)PhotoAlbumMenu.BtnNew).Text, helpurl, ""); 
		}
		#endregion

        #region createButClick Event

        public void createButClick(Object source, CommandEventArgs e)
		{
			// Page.IsValid includes the required-field check on the album name box.
			if (!Page.IsValid)
			{
                notifyMsg.Visible = true;
                notifyMsg.Text = ocr["*** There is an error, please look below for description"];
			}
			else
			{
                notifyMsg.Text="";
				PhotoDB c = new PhotoDB();
				// A result of 0 is treated as a clash with an existing album name; any other value
				// counts as success.
				int i = c.InsertAlbum(inpNewAlbumName.Value,SessionSettings.UserId,SessionSettings.GroupId ); 

				if (i ==0)
				{
                    notifyMsg.Visible = true;
                    notifyMsg.Text = ocr["*** An Album with the same name exists. Please try with a different name"];
				}
				else
				{
                    notifyMsg.Text = "";
					// Redirect ends the request here, so nothing after it runs and the page is not
					// rendered.
					Response.Redirect(ocr.AppPath("officeportal/photo/albums.aspx"));
				}
			}
		}

        #endregion

        #region Web Form Designer generated code
        /// <summary>
        /// InitializeComponent attaches the Create command and the page handlers before base.OnInit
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
			this.btnCreate.Command += new System.Web.UI.WebControls.CommandEventHandler(this.createButClick);
			this.Load += new System.EventHandler(this.Page_Load);
			this.Init += new System.EventHandler(this.Page_Init);
		}
		#endregion

        protected string helpurl = String.Empty;


    }
}
