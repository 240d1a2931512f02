/*
 * Shows a paged grid of users who match search terms passed in the query string, with a link from
 * each user to a details page. Page_Init reads and trims the st, sb and si values, sets the Back
 * link and localizes the four column headers. Page_Load binds the grid only on the first request.
 * Page changes rebind it through loadSearchGrid. GetNavigateUrl builds a row's details link, which
 * carries a return address to the new-search page.
 */
#region Using

using System;
using System.ComponentModel;
using System.Data;
using System.Web;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using LorriLia.DBLayer;
using LorriLia.Utils;
using LorriLia.DBLayer.Desktop;
using LorriLia.DBLayer.Account;
using LorriLia.BusinessLayer.Framework;

#endregion

namespace LorriLia.Desktop.Member
{
	/// <summary>
	/// This is the searchResults class
	/// </summary>
	public class searchResults : LorriLia.General.OCPage
	{
        #region Variables
        protected string helpurl = String.Empty;
        /// <summary>
        /// Created in Page_Init and used by loadSearchGrid for each bind.
        /// </summary>
        private UserDB udb = null;
        private string searchText;
        private string searchBy = "";
        private string SearchIn = "";
        protected OCResources ocr;

        protected System.Web.UI.WebControls.HyperLink HyperLink1;
        protected LorriLia.UserControl.Notfound notFound;
        protected Menus menuup;
        protected LorriLia.General.Users.UserCategoryCtrl userCategory;
        protected System.Web.UI.HtmlControls.HtmlHead head;
        protected System.Web.UI.HtmlControls.HtmlForm ocform;
        protected LorriLia.CustomControl.ZenreNoResource ZenreNoResource1;
        protected LorriLia.Component.Web.UI.OCScriptManager ScriptManager1;
        protected LorriLia.Component.Web.UI.OcButton btnBack;
        protected LorriLia.Component.Web.UI.OCGrid grdSearchResultList;
        #endregion



        #region Event Handlers

        protected void Page_Init(object sender, EventArgs e)
        {
            ocr = new OCResources();
            udb = new UserDB();
            // Any non-empty isHomePage value sends Back to the home page in edit mode. Otherwise
            // Back goes to the new-search page.
            if (Request.QueryString["isHomePage"] != null && Request.QueryString["isHomePage"] != string.Empty)
            {
                btnBack.NavigateUrl = ocr.AppPath("officeportal/homepage/homepage.aspx?mode=E");
            }
            else
            {
                btnBack.NavigateUrl = ocr.AppPath("desktop/member/newSearch.aspx");
            }
            
            searchText = Request.QueryString["st"];
            // Null or all-whitespace values become empty, and other values are trimmed. For
            // example, "  Smith " becomes "Smith".
            searchText = searchText == null ? "" : (searchText.Trim() == "") ? "" : searchText.Trim();
            searchBy = Request.QueryString["sb"];
            searchBy = searchBy == null ? "" : (searchBy.Trim() == "") ? "" : searchBy.Trim();
            SearchIn = Request.QueryString["si"];
            SearchIn = SearchIn == null ? "" : (SearchIn.Trim() == "") ? "" : SearchIn.Trim();

            // Headers are set by position, so the first four grid columns must be name, telephone,
            // email and organization, in that order.
            grdSearchResultList.Columns[0].HeaderText = ocr["Name (Last, First)"];
            grdSearchResultList.Columns[1].HeaderText = ocr["Telephone #"];
            grdSearchResultList.Columns[2].HeaderText = ocr["Email Address"];
            grdSearchResultList.Columns[3].HeaderText = ocr["Organization"];
        }

        protected void Page_Load(object sender, EventArgs e)
        {
            if (!IsPostBack)
            {   
                // Bound only on the first request. Paging rebinds explicitly through
                // OnSearchResultListPageIndexChanged.
                loadSearchGrid();
            }
            menuup.Select(AppMenu.search);
            helpurl = LorriLia.BusinessLayer.Framework.Constants.GetHelpUrl("users.using_users.html#users.using_users.searching_users");
            SetFramework(false, (int)BusinessLayer.Framework.Constants.ApplicationType.Member, menuup.GetMenuItem(AppMenu.mygroup).Text, helpurl,"");
        }

		protected void loadSearchGrid()
        {   
            // Searches within the session's group on behalf of the signed-in user, using the
            // trimmed search text and the search-by value. The grid binds to the result's
            // DefaultView.
            grdSearchResultList.DataSource = udb.SearchUsers(SessionSettings.UserId, searchText, searchBy, SessionSettings.GroupId).DefaultView;
            grdSearchResultList.DataBind();
            // notFound is shown when the bind leaves the grid with no items.
            if (grdSearchResultList.Items.Count != 0)
            {
                notFound.Visible = false;   
            }
            else
            {
                notFound.Visible = true;
                notFound.NotFoundTitle = ocr["No Users Found"];
            }
        }

        protected void OnSearchResultListPageIndexChanged(object sender, Telerik.Web.UI.GridPageChangedEventArgs e)
        {
            LorriLia.Component.Web.UI.OCGrid BindControl = (LorriLia.Component.Web.UI.OCGrid)sender;
            // The new page index must be set before rebinding, or the grid would show the previous
            // page again.
            BindControl.CurrentPageIndex = e.NewPageIndex;
            loadSearchGrid();
        }

        protected string GetNavigateUrl(Object groupId, Object userId, Object isExtranetUser)
        {
            // The return address is URL-encoded so that its own query string stays a single value
            // inside returl.
            string strRetURL = HttpUtility.UrlEncode(ocr.AppPath("desktop/member/newsearch.aspx?isRegisteredUser=True"));
            // The placeholders are filled after AppPath has built the path. For example,
            // isExtranetUser true gives isRegisteredUser=False.
            return String.Format(ocr.AppPath("desktop/member/userDetails.aspx?uid={0}&gid={1}&returl={2}&isRegisteredUser={3}"), userId, groupId, strRetURL, !Convert.ToBoolean(isExtranetUser));
        }
		
		override protected void OnInit(EventArgs e)
		{
			//
			// CODEGEN: This call is required by the ASP.NET Web Form Designer.
			//
			InitializeComponent();
			// InitializeComponent must attach Page_Init before base.OnInit raises the Init event.
			base.OnInit(e);
		}
		
		/// <summary>
		///		Required method for Designer support - do not modify
		///		the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{    
            this.Load += new System.EventHandler(this.Page_Load);
            this.Init += new System.EventHandler(this.Page_Init);
            grdSearchResultList.PageIndexChanged += new Telerik.Web.UI.GridPageChangedEventHandler(this.OnSearchResultListPageIndexChanged);
        }
        #endregion
    }
}
