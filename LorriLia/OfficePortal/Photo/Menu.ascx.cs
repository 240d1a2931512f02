/*
 * Button bar user control shared by the photo pages. Page_Init fills the bar with three buttons
 * for listing albums, creating an album and adding a photo. Each button is keyed by a
 * PhotoAlbumMenu value and labelled through the resource lookup. The public methods let the host
 * page select, hide, read or re-link a button by that same key. Host pages call them from their
 * own Page_Load, after this control's Page_Init has added the buttons.
 */
using System;
using System.Data;
using System.Web;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using LorriLia.BusinessLayer;
using LorriLia.BusinessLayer.Framework;
using LorriLia.UserControl;
using LorriLia.UserControl.Framework;
using LorriLia.Utils;
using LorriLia.DBLayer.OfficePortal;

namespace LorriLia.OfficePortal.Photo
{
	public class Menus : System.Web.UI.UserControl
	{

		#region Controls Declaration
		protected LorriLia.UserControl.Framework.Buttonbar buttonBar;

        #endregion

        protected OCResources ocr;

		/// <summary>
		/// Buttons are added during Init so they already exist when host pages call Hide, Select or
		/// GetMenuItem during their Load.
		/// </summary>
		protected void Page_Init(Object sender, EventArgs e)
		{
			ocr = new OCResources();

			buttonBar.ApplicationName= ocr["Photo Album"]; //Application Name
			buttonBar.AddFontButton((int) PhotoAlbumMenu.BtnListPhoto, ocr["List"], "icon-oc-list buttonBarIcon", ocr.AppPath("officeportal/photo/albums.aspx"));
            buttonBar.AddFontButton((int)PhotoAlbumMenu.BtnNew, ocr["New"], "icon-oc-add buttonBarIcon", ocr.AppPath("officeportal/photo/newAlbum.aspx"));
            buttonBar.AddFontButton((int)PhotoAlbumMenu.BtnNewPhoto, ocr["New Photo"], "icon-oc-photo buttonBarIcon", ocr.AppPath("officeportal/photo/newPhoto.aspx"));
		}

		#region Page_load Event 

		protected void Page_Load(Object sender, EventArgs e)
		{
			//Page Load of User Control
		}
		#endregion

		#region Group Method

		/// <summary>
		/// The key is the integer cast of the PhotoAlbumMenu value used when the button was added,
		/// e.g. (int)PhotoAlbumMenu.BtnNew.
		/// </summary>
		public ButtonbarItem GetMenuItem(int item)  
		{
			return buttonBar.GetMenuItem(item);
		}

		public void Hide(int item)
        {
            buttonBar.Hide(item);
		}

		public void Select(int item)
		{
			buttonBar.Select(item);
		}


		public void SetUrl(int item, string url)
		{
			buttonBar.SetUrl(item, url);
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
            this.Init += new System.EventHandler(this.Page_Init);
            this.Load += new System.EventHandler(this.Page_Load);
        }
        #endregion
	}
}
