/*
 * Sets up a group's photo album browser. Each request builds the group's photo upload folder and
 * the content provider type name. On the first request, the Telerik file explorer and the image
 * editor's image manager are both pointed at that one folder with the same image filters and
 * upload limit. An AJAX request from the page replaces the image in the editor with the URL sent
 * as its argument and drops any pending edits. Page_Load also sets the help link and the portal
 * frame for the photo album application on every request.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using Telerik.Web.UI;
using Telerik.Web.UI.FileExplorer;
using Telerik.Web.UI.ImageEditor;
using LorriLia.Utils;
using LorriLia.BusinessLayer;
using LorriLia.BusinessLayer.Framework;
using LorriLia.UserControl;
using LorriLia.UserControl.Framework;

using LorriLia.General;
using Constants = LorriLia.BusinessLayer.Framework.Constants;

namespace LorriLia.OfficePortal.Photo
{

	public class Albums : OCPage
	{
		/// <summary>
		/// Group upload folder as converted by OCConvert.ToUploadGroupPath; recomputed in every
		/// Page_Load, postbacks included.
		/// </summary>
		private string pathToImage;
        private string[] paths;
        private string contentProvider;

        protected System.Web.UI.HtmlControls.HtmlHead head;
        protected System.Web.UI.HtmlControls.HtmlForm ocform;
        protected Telerik.Web.UI.RadScriptManager ScriptManager1;
        protected Telerik.Web.UI.RadAjaxManager RadAjaxManager1;
        protected Telerik.Web.UI.RadAjaxLoadingPanel RadAjaxLoadingPanel1;
        protected Telerik.Web.UI.RadFileExplorer RadFileExplorer1;
        protected Telerik.Web.UI.RadImageEditor RadImageEditor1;
        protected System.Web.UI.UserControl dsBar;
        protected Telerik.Web.UI.RadCodeBlock RadCodeBlock1;

		protected void Page_Init(Object sender, EventArgs e)
		{
			base.SetLastVisitedApplicationId(Constants.ApplicationType.Photoalbum);

		}

		#region Page event

		#region 

		protected void Page_Load(object sender, System.EventArgs args)
		{
            // PhotoBox and PhotoDetail pass an album or folder id as the last argument, while this
            // call passes -2.
            string tempPath = LorriLia.Utils.Constants.GetUploadApplicationPath(SessionSettings.GroupId, (int)Constants.ApplicationType.Photoalbum, -2);
            pathToImage = OCConvert.ToUploadGroupPath(tempPath);

            // One-element array used as the view, delete and upload path list of both controls, so
            // browsing, uploading and deleting share one root.
            paths = new string[] { pathToImage };
            contentProvider = typeof(OCCustomFilebrowserContentProvider).AssemblyQualifiedName;

            // Configuration is applied only on the first request, not on postbacks or AJAX
            // callbacks.
            if (!Page.IsPostBack)
            {
                ConfigureFileExplorer(paths, contentProvider);
                ConfigureImageEditor(paths, contentProvider);
            }


            helpurl = Constants.GetHelpUrl("photo_editor.using_photo_editor.html#photo_editor.using_photo_editor.viewing_an_album");
            base.SetFramework(true, (int)Constants.ApplicationType.Photoalbum, "Photo Album", helpurl, ""); 
		} //end page_load

        #endregion

        #region RadAjaxManager1_AjaxRequest

        /// <summary>
        /// Handles client AJAX calls, treating e.Argument as an image URL; ResetChanges runs first
        /// so edits made to the previous image are not carried over to the new one.
        /// </summary>
        protected void RadAjaxManager1_AjaxRequest(object sender, AjaxRequestEventArgs e)
        {
            RadImageEditor1.ResetChanges();
            RadImageEditor1.ImageUrl = e.Argument;
        }

        #endregion

        #region ConfigureFileExplorer method

        /// <summary>
        /// Limits the file explorer to the given paths for viewing, deleting and uploading, and
        /// lists only jpg, jpeg, gif, png and bmp files. It also turns off opening files and hides
        /// the toolbar buttons other than Upload and Delete.
        /// </summary>
        private void ConfigureFileExplorer(string[] paths, string contentProviderTypeName)
        {
            RadFileExplorer1.Configuration.ContentProviderTypeName =
                typeof(OCCustomFilebrowserContentProvider).AssemblyQualifiedName;
            RadFileExplorer1.Configuration.ViewPaths = paths;
            RadFileExplorer1.Configuration.DeletePaths = paths;
            RadFileExplorer1.Configuration.UploadPaths = paths;
            RadFileExplorer1.Configuration.MaxUploadFileSize = 2097152;
            RadFileExplorer1.Configuration.SearchPatterns = new string[] { "*.jpg", "*.jpeg", "*.gif", "*.png", "*.bmp" };
            RadFileExplorer1.EnableOpenFile = false;

            // Buttons are matched by their Value string, so any toolbar item whose value is not
            // exactly Upload or Delete is hidden.
            foreach (Telerik.Web.UI.RadToolBarButton rli in RadFileExplorer1.ToolBar.Items)
            {
                if (rli.Value != "Upload" && rli.Value != "Delete")
                    rli.Visible = false;
            }
        }

        #endregion

        #region ConfigureImageEditor method

        /// <summary>
        /// Gives the image editor's image manager the same provider, paths, filters and 2097152
        /// upload limit as the file explorer; keep the two methods in step when changing either.
        /// </summary>
        private void ConfigureImageEditor(string[] paths, string contentProviderTypeName)
        {
            RadImageEditor1.ImageManager.EnableContentProvider = true;
            RadImageEditor1.ImageManager.ContentProviderTypeName =
                typeof(OCCustomFilebrowserContentProvider).AssemblyQualifiedName;
            RadImageEditor1.ImageManager.ViewPaths = paths;
            RadImageEditor1.ImageManager.DeletePaths = paths;
            RadImageEditor1.ImageManager.UploadPaths = paths;
            RadImageEditor1.ImageManager.SearchPatterns = new string[] { "*.jpg", "*.jpeg", "*.gif", "*.png", "*.bmp" };
            RadImageEditor1.ImageManager.MaxUploadFileSize = 2097152;
        }

        #endregion

        #region Web Form Designer generated code
        /// <summary>
        /// InitializeComponent must run before base.OnInit, because base.OnInit raises Init and
        /// Page_Init has to be attached by then.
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
			this.Load += new System.EventHandler(this.Page_Load);
			this.Init += new System.EventHandler(this.Page_Init);
            RadFileExplorer1.ItemCommand +=new RadFileExplorerEventHandler(RadFileExplorer1_ItemCommand);
            PreRender += new EventHandler(Albums_PreRender);
		}
		#endregion

        /// <summary>
        /// Set in Page_Load before being passed to SetFramework.
        /// </summary>
        protected string helpurl = String.Empty;

        #region

        private void Albums_PreRender(object sender, EventArgs e)
        {
            string retValue = RadFileExplorer1.GetCallbackResult();
        }


        protected void RadFileExplorer1_ItemCommand(object sender, RadFileExplorerEventArgs e)
        {
            if (e.Command == "UploadFile")
            {
            }
        }
        #endregion


        #endregion


    }
}
