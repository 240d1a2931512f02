using System;
using System.Data;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;

using LorriLia.Utils;
using LorriLia.DBLayer.OfficePortal;
using LorriLia.BusinessLayer.Framework;
using Constants = LorriLia.BusinessLayer.Framework.Constants;

namespace LorriLia.OfficePortal.BB
{
	/// <summary>
	/// Summary description for ForumList.
	/// </summary>
	public class ForumList : LorriLia.General.OCPage
	{
		public LorriLia.General.NewImportButton btnList;
		public System.Data.DataView dvForumGrid;
		protected Menus menuup;
		protected LorriLia.Utils.OCResources ocr;
		protected ForumGrid grdForumList;
		protected LorriLia.General.allMyGroups gBar;
		protected Repeater rptForumsList;
		protected HtmlHead head;
		protected HtmlForm ocform;
		protected LorriLia.Component.Web.UI.OCScriptManager ScriptManager1;
		protected string helpurl = string.Empty;
		int orgId = 0;
		protected string searchFor = "";

		#region Page Init and Page Load
		/// <summary>
		///	Gets called when the page is initialized.
		/// </summary>
		/// <param name="sender">The page object</param>
		/// <param name="e">The event argument</param>
		protected void Page_Init(object sender, System.EventArgs e)
		{
			ocr = new LorriLia.Utils.OCResources();
			// A missing "sf" becomes an empty string, so searchFor is never null.
			searchFor = Request.QueryString["sf"] == null ? String.Empty : Request.QueryString["sf"];

			// Records the forums application as last visited before the rest of the page loads.
			SetLastVisitedApplicationId(Constants.ApplicationType.BB);
		}

		/// <summary>
		///	Handles the Page Load event.
		/// </summary>
		/// <param name="sender">The page object</param>
		/// <param name="e">The event argument</param>
		protected void Page_Load(object sender, System.EventArgs e)
		{
			// Runs on every request, postbacks included.
			loadForumsGrid();
			
// Framework menu header
			menuup.Select(1); // Select Forum List
			menuup.Hide(3); // hide new topic option
			helpurl = Constants.GetHelpUrl("forums.using_forums.html#forums.using_forums.access_forums");
			SetFramework(true, (int)LorriLia.BusinessLayer.Framework.Constants.ApplicationType.BulletinBoard, menuup.GetMenuItem(1).Text,helpurl, ""); 

			// Both URLs carry orgid and end with an empty isNew value.
			btnList.AddNavigateUrl=ocr.AppPath(string.Format("Officeportal/bb/newForum.aspx?orgid={0}&isNew=", orgId)); 
			btnList.ImportNavigateUrl=ocr.AppPath(string.Format("Desktop/Calendar/ImportExport.aspx?orgid={0}&isNew=", orgId)); 						
		}
		/// <summary>
		///	Handles the Page PreRender event.
		/// </summary>
		/// <param name="sender">The page object</param>
		/// <param name="e">The event argument</param>
		protected void Page_PreRender(object sender, System.EventArgs e)
		{
			// Set in PreRender, after Load assigned the import URL, so the button stays hidden
			// whatever Load set.
			btnList.ImportButtonVisible=false; //Get rid of Import Button
			btnList.AddButtonTooltip="Create a New Forum"; 

			// One title bar and forum grid for each group the group bar chose (it loads its view in its own Load).
			rptForumsList.DataSource = gBar.dv;
			rptForumsList.DataBind();
		}
		#endregion
		
		#region loadForumsGrid
		/// <summary>
		///	Loads the SQL query result into the Datagrid
		/// </summary>
		protected void loadForumsGrid() 
		{
			// Uses the first table of the returned set. The call throws if the set has no tables.
			dvForumGrid = new BbDB().GetForums(false, SessionSettings.UserId, SessionSettings.GroupId).Tables[0].DefaultView;
		}
		#endregion
		
		#region Web Form Designer generated code
		/// <summary>
		/// Raise the Init event.
		/// </summary>
		/// <param name="e"></param>
		protected override void OnInit(EventArgs e)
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
			this.PreRender += new System.EventHandler(this.Page_PreRender);
		}
		#endregion
	}
}
