/*
 * Code-behind for the address-book search results grid. Page_Init reads the search text (st) and
 * search field (sb) from the query string. loadSearchGrid passes them, with the session's user,
 * group and admin flag, to SearchUsers and binds the result, showing a not-found notice when no
 * rows come back. The grid is bound on the first request and rebound on each page change and sort,
 * and each row links to the edit page for its entry.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using LorriLia.Utils;
using LorriLia.DBLayer.Desktop;
using LorriLia.BusinessLayer.Framework;
using LorriLia.General;
using Telerik.Web;
using Telerik.Web.UI;

namespace LorriLia.Desktop.AddressBook 
{
	public partial class SearchResults : OCPage
	{
		#region Variables
		protected string helpurl = String.Empty;
		protected LorriLia.Utils.OCResources ocr;
		private string searchText;
		private string searchBy = "";
		protected AddressBookDB adb = null;
		#endregion

		#region Protected Events
		protected void Page_Init(object sender, System.EventArgs e)
		{
			this.ocr = new OCResources();
			adb = new AddressBookDB();
			hypCancel.NavigateUrl = ocr.AppPath("desktop/addressbook/newSearch.aspx");			
			searchText= Request.QueryString["st"];
			// Null or whitespace-only input becomes an empty string; anything else is trimmed.
			searchText = ((searchText == null) ? "" : (searchText.Trim() ==  "") ? "" : searchText.Trim());

			searchBy= Request.QueryString["sb"];
			searchBy = ((searchBy == null) ? "" : (searchBy.Trim() ==  "") ? "" : searchBy.Trim());
		}
		protected void Page_Load(object sender, System.EventArgs e)
		{

			// Only the first request binds here; paging and sorting rebind through their own
			// handlers.
			if(!IsPostBack)
			{
				loadSearchGrid();
			}

			menuup.Select(3);

			helpurl=LorriLia.BusinessLayer.Framework.Constants.GetHelpUrl("Address_Book.Using_Address_Book.Searching_Address_Book.html");

			base.SetFramework(false, (int)BusinessLayer.Framework.Constants.ApplicationType.AddressBook,menuup.GetMenuItem(3).Text, helpurl, "");
		}
		#endregion

		#region "Utility Methods"	
		protected void loadSearchGrid()
		{
			grdSearchResultList.DataSource = adb.SearchUsers(SessionSettings.UserId,SessionSettings.GroupId,searchText,searchBy,SessionSettings.IsAdmin).DefaultView;
			grdSearchResultList.DataBind();

			// An empty result shows the not-found notice with its title; otherwise the notice is
			// hidden.
			if(grdSearchResultList.Items.Count == 0)
			{
				notFound.Visible = true;
				notFound.NotFoundTitle = ocr["No Users Found"];
			}
			else
			{
				notFound.Visible = false;

			}


		}
		#endregion

		#region "Event Handlers"
		protected void OnSearchResultListPageIndexChanged(Object sender, GridPageChangedEventArgs e) 
		{ 
			((LorriLia.Component.Web.UI.OCGrid)sender).CurrentPageIndex = e.NewPageIndex;
			loadSearchGrid();
		}

		protected string getAddressListUrl(object oBookId, object oName, object oAddressId)
		{
			// The casts require the bound values to be an int, a string and an int; the link opens
			// the entry in edit mode with an empty filter.
			return ocr.AppPath(string.Format("desktop/addressbook/addressDetails.aspx?isEdit=Y&id={0}&name={1}&filterv=&aid={2}",(int)oBookId,(string)oName,(int)oAddressId));      
		} 
		protected void grdSearchResultList_RowCreated(object sender, GridItemEventArgs e)
		{
			// Only data rows carry the hypGo link; header and footer rows are skipped.
			if((e.Item.ItemType == GridItemType.AlternatingItem) || (e.Item.ItemType == GridItemType.Item))
			{
				HyperLink hl = (HyperLink)e.Item.FindControl("hypGo");
				hl.Text = "<i class=\"icon-oc-detail HyperLinkIcon\"></i>";
			}		
		}
		#endregion
		#region Web Form Designer generated code
		/// <summary>
		/// InitializeComponent wires the page and grid handlers before base.OnInit raises Init.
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
            this.grdSearchResultList.PageIndexChanged += new GridPageChangedEventHandler(this.OnSearchResultListPageIndexChanged);
            this.grdSearchResultList.ItemCreated += new GridItemEventHandler(this.grdSearchResultList_RowCreated);
            this.grdSearchResultList.SortCommand += new GridSortCommandEventHandler(grdSearchResultList_SortCommand);
        }
        #endregion

        void grdSearchResultList_SortCommand(object source, GridSortCommandEventArgs e)
       {
            loadSearchGrid();
       }
	}
}
