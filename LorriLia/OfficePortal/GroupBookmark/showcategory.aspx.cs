/*
 * Lists a group's shared bookmarks one category at a time and also acts as a click-through
 * redirector. When the request carries a positive htmlId, Page_Load looks for that bookmark among
 * the group's stored bookmarks, raises its rank and redirects to its stored address. Otherwise
 * LoadCategory fills the category drop-down on the first request, and Page_PreRender calls
 * LoadItems on every request to bind the grid to the category selected after the event handlers
 * have run. Deleting rows and changing pages alter what that PreRender binding shows.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using LorriLia.Component.Web.UI;
using LorriLia.DBLayer.OfficePortal;
using LorriLia.General;
using LorriLia.Utils;
using Telerik.Web.UI;
using Convert=System.Convert;

namespace LorriLia.OfficePortal.GroupBookmark
{
	/// <summary>
    /// Summary description for ShowCategory.
	/// </summary>
    public class ShowCategory : OCPage
    {
        protected string helpurl = string.Empty;
		protected Menus menuup;
		protected rankings rank;
		/// <summary>
		/// LoadCategory rebuilds this table each time it runs; between requests the drop-down's
		/// view state holds the items.
		/// </summary>
		private DataTable Category;
		private DataSet grpBkmrkDs;

		private int CategoryId = Constants.NotAvailable;
		private int currentPageIndex = Constants.NotAvailable;

        protected Utils.OCResources ocr;
        protected HtmlHead head;
        protected HtmlForm ocform;
        protected OCScriptManager ScriptManager1;
        protected Label errorLbl;
        protected DropDownList ddlSelCategory;
        protected OCGrid grdGrpBkmrk;
        protected HtmlTableRow trNoData;
        protected Localize loc2;
        protected OcButton hypOk;

		protected void Page_Init( object sender, EventArgs e )
		{
            ocr = new Utils.OCResources();
			hypOk.NavigateUrl = ocr.AppPath("officeportal/homepage/homepage.aspx");
            // Index 1 depends on the column order declared in the grid markup.
            grdGrpBkmrk.Columns[1].HeaderText = ocr["Site Description"];
			
		}

        protected void Page_Load(object sender, EventArgs e )
		{
			// Request.Params searches the query string, the form, cookies and server variables. A
			// missing value converts to 0, which skips the redirect block.
			int htmlId = Convert.ToInt32( Request.Params["htmlId"] );

			if ( htmlId > 0 )
			{
				// The address is the one stored for this bookmark of the group (unspecified or in
				// one of its categories) made whole as the page's own links make it, not one the request names.
				string url = null;
				GroupbookmarkDB gb = new GroupbookmarkDB();
				// -1 is the unspecified category, matching the -1 row in LoadCategory. It comes
				// first so bookmarks without a category are searched as well.
				System.Collections.Generic.List<int> categoryIds = new System.Collections.Generic.List<int> { -1 };
				SqlDataReader categories = gb.GetCategories( SessionSettings.GroupId );
				while ( categories.Read() )
					categoryIds.Add( Convert.ToInt32( categories["id"] ) );
				categories.Close();
				// For a group with categories 5 and 7, bookmarks are read for -1, 5 and 7 and each
				// set is filtered by htmlId; if several rows match, the last one found wins.
				foreach ( int categoryId in categoryIds )
					foreach ( DataRow row in gb.GetBookmarksByCategory( SessionSettings.GroupId, categoryId ).Tables[0].Select( "htmlId=" + htmlId ) )
						url = row["url"].ToString();

				// When no stored bookmark matches, url stays null and the page falls through to
				// the normal listing.
				if ( url != null )
				{
					// The rank is updated before the redirect because Response.Redirect ends the
					// response.
					gb.UpdateRank( htmlId );
					Response.Redirect( Utils.OCString.ConvertUrl( url ) );
				}
			}

			// The drop-down is built once; on postback its items and its selection come back from
			// view state.
			if ( !IsPostBack )
				LoadCategory();

			menuup.Select( 1 );

            helpurl = BusinessLayer.Framework.Constants.GetHelpUrl("Bookmarks.html");
            
            SetFramework(true, (int)LorriLia.BusinessLayer.Framework.Constants.ApplicationType.GroupBookmark, menuup.GetMenuItem(1).Text, helpurl, "");
		}

        protected void Page_PreRender(object sender, EventArgs e)
        {
            // Binding happens in PreRender rather than Load, so a new selection and the delete and
            // paging handlers, which run after Load, show up in the grid. CategoryChanged is
            // empty, so this is the only place a new selection takes effect.
            LoadItems();
        }

		private void LoadCategory()
		{
			/*  create table to store categories */

			GroupbookmarkDB gbDB = new GroupbookmarkDB();
            SqlDataReader Categorydr = gbDB.GetCategories(SessionSettings.GroupId);

			Category = new DataTable();

			DataColumn z = new DataColumn();
			z.DataType = System.Type.GetType( "System.Int32" );
			z.ColumnName = "id";
			Category.Columns.Add( z );

			z = new DataColumn();
			z.DataType = System.Type.GetType( "System.String" );
			z.ColumnName = "name";
			Category.Columns.Add( z );

			DataRow workRow = Category.NewRow();
			// This placeholder is at index 0 and is selected by default, so until the user picks
			// another entry LoadItems passes -2 to GetBookmarksByCategory.
			workRow["id"] = -2;
			workRow["name"] = ocr["-- Select a Category --"];
			Category.Rows.Add( workRow );

			workRow = Category.NewRow();
            workRow["id"] = -1;
            workRow["name"] = Constants.Unspecified;
			Category.Rows.Add( workRow );

			while ( Categorydr.Read() )
			{
				workRow = Category.NewRow();
				workRow[ "id" ] = Convert.ToInt32( Categorydr["id"] );
				workRow[ "name" ] = Categorydr["name"].ToString();
				Category.Rows.Add( workRow );
			}

			Categorydr.Close();
			ddlSelCategory.DataTextField = "name";
			ddlSelCategory.DataValueField = "id";
			ddlSelCategory.DataSource = Category;
			ddlSelCategory.DataBind();
			ddlSelCategory.SelectedIndex = 0;
		}

		/*  Load all bookmarks of the selected category */
		private void LoadItems()
		{
			// The category comes from the selected drop-down item, whether set by the user, by
			// view state or by the paging handler.
			CategoryId = Convert.ToInt32( ddlSelCategory.Items[ddlSelCategory.SelectedIndex].Value );

			
			GroupbookmarkDB gbDB = new GroupbookmarkDB();
            grpBkmrkDs = gbDB.GetBookmarksByCategory(SessionSettings.GroupId, CategoryId);
		

			/* check if dataset is empty or not*/
			if ( grpBkmrkDs.Tables[0].Rows.Count < 1 )
			{
				trNoData.Visible = true;
				grdGrpBkmrk.Visible = false;
                hypOk.Visible = false;
			}
			else
			{
				trNoData.Visible = false;
				grdGrpBkmrk.Visible = true;
                hypOk.Visible = true;
			}

			// Columns.Add(string) creates a string column; it holds row numbers starting at 1, so
			// three rows get 1, 2 and 3.
			grpBkmrkDs.Tables[0].Columns.Add( "id" );

			for ( int temp = 0; temp < grpBkmrkDs.Tables[0].Rows.Count; temp++ )
			{
				grpBkmrkDs.Tables[0].Rows[temp]["id"] = temp + 1; //simply provides a sequential numbering
			}

			grdGrpBkmrk.DataSource = grpBkmrkDs.Tables[0].DefaultView;
			grdGrpBkmrk.DataBind();
		}

        private void Item_Created(object sender, GridItemEventArgs e)
        {
            // Only data rows hold the localized labels and the delete button; header, footer and
            // pager items are skipped.
            if (e.Item.ItemType == GridItemType.Item || e.Item.ItemType == GridItemType.AlternatingItem)
            {
                Label lblReferredBy = (Label)e.Item.FindControl("lblReferredBy");
                lblReferredBy.Text = ocr["Referred By"];

                Label lblOn = (Label)e.Item.FindControl("lblOn");
                lblOn.Text = ocr["On"];

                LinkButton delBtn = (LinkButton)e.Item.FindControl("btnDelete");
                // DataItem is set only when the item is created during data binding, so the
                // creator check runs then and not when items are rebuilt from view state.
                if (e.Item.DataItem != null)
                    delBtn.Visible = SessionSettings.IsAdminOrCreator(Convert.ToInt32(DataBinder.Eval(e.Item.DataItem, "createdBy")));
                delBtn.Text = "<i class=\"icon-oc-delete link-button-icon\"></i>";
                delBtn.Attributes.Add("onclick", OCConvert.ToJavascriptConfirmString(ocr["Bookmark will be deleted. Continue?"]));
            }
        }

		private void Row_Command( object sender, GridCommandEventArgs e )
		{
			// Only Delete is handled; other grid commands, such as paging, return here.
			if ( e.CommandName != "Delete" ) return;

            int id = Convert.ToInt32(e.CommandArgument);

			GroupbookmarkDB gb = new GroupbookmarkDB();
            // The current user and group are passed with the bookmark id. LoadItems rebinds
            // straight away, and PreRender binds again after it.
            gb.Delete(SessionSettings.UserId, SessionSettings.GroupId, id);

			LoadItems();
		}

        protected string createDescription(string Title, string descr, string url, int id)
		{
            url = Utils.OCString.ConvertUrl(url);
			// Title, description and URL are HTML-encoded; the converted URL is both the link
			// target and its visible text, and it opens in a new window.
			return string.Format("<b>{0}</b> - {1} <a href=\"{3}\" target=\"_blank\">({3})</a>", Server.HtmlEncode(Title), Server.HtmlEncode(descr), ocr.AppPath("officeportal/groupbookmark/showcategory.aspx"), Server.HtmlEncode(url), id);
		}

		private void CategoryChanged( object sender, EventArgs e )
		{
		}

		protected string getCreatedDatetime( object o )
		{
			// Convert.ToDateTime returns DateTime.MinValue for null and throws
			// InvalidCastException for DBNull.
			return Convert.ToDateTime ( o ).ToString( DateTimeConst.MediumDateTimeFormat );
		}

		protected void grdGrpBkmrk_PageIndexChanging( Object sender, GridPageChangedEventArgs e )
		{
			((OCGrid)sender).CurrentPageIndex = e.NewPageIndex;
			// The selected value is saved, the drop-down rebuilt (which resets it to the
			// placeholder) and the saved value selected again, so the PreRender binding stays on
			// the same category at the new page.
			string selected = ddlSelCategory.SelectedValue;
			LoadCategory();
			OCHtmlProperties.SelectDropDownItemByValue(ddlSelCategory, selected);
		}


		#region Web Form Designer generated code
		protected override void OnInit( EventArgs e )
		{
			// CODEGEN: This call is required by the ASP.NET Web Form Designer.
			InitializeComponent();
			// The handlers are attached before base.OnInit raises Init, so Page_Init runs on every
			// request.
			base.OnInit( e );
		}

		private void InitializeComponent()
		{
            this.grdGrpBkmrk.ItemCreated += new Telerik.Web.UI.GridItemEventHandler(this.Item_Created);
			this.grdGrpBkmrk.ItemCommand += new GridCommandEventHandler( this.Row_Command );
			this.ddlSelCategory.SelectedIndexChanged += new EventHandler( this.CategoryChanged );
            this.Load += new System.EventHandler(this.Page_Load);
			this.Init += new System.EventHandler( this.Page_Init );
            this.PreRender += new EventHandler(this.Page_PreRender);
            this.grdGrpBkmrk.PageIndexChanged += new Telerik.Web.UI.GridPageChangedEventHandler(this.grdGrpBkmrk_PageIndexChanging);
		}
		#endregion
	}
}
