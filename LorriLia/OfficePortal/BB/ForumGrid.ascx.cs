using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;

using LorriLia.Utils;
using LorriLia.DBLayer.OfficePortal;
using LorriLia.BusinessLayer.Framework;
using LorriLia.DBLayer.Framework;
using Telerik.Web.UI;

namespace LorriLia.OfficePortal.BB
{
	/// <summary>
	///		Summary description for ForumGrid.
	/// </summary>
	public abstract class ForumGrid : System.Web.UI.UserControl
	{
		protected LorriLia.Component.Web.UI.OCGrid grdForumsList;
		protected LorriLia.UserControl.Notfound notFound;
		protected LorriLia.Utils.OCResources ocr;
		protected HyperLink hypForumName;
		protected Label lblNew;

		// Local Variables
		public int gId = SessionSettings.GroupId;
		public System.Data.DataView dv;
		public string sf = "";
		private DateTime lastVisitedDateTime = DateTime.MinValue;
		#region Page Init and Page Load
		/// <summary>
		///	Gets called when the page is initialized.
		/// </summary>
		/// <param name="sender">The page object</param>
		/// <param name="e">The event argument</param>
		protected void Page_Init(object sender, System.EventArgs e)
		{
			ocr = new LorriLia.Utils.OCResources();
		
			// Columns 1 to 4 must match the column order in the markup. Column 0 keeps its markup
			// header.
			grdForumsList.Columns[1].HeaderText = ocr["Forum"];
			grdForumsList.Columns[2].HeaderText = ocr["Posts"];
			grdForumsList.Columns[3].HeaderText = ocr["Last Post"];  // Topic
			grdForumsList.Columns[4].HeaderText = ocr["Created By"];

			// With paging off, every forum binds at once and Items.Count below is the full total.
			grdForumsList.AllowPaging = false;
		}		

		/// <summary>
		///	Handles the Page Load event.
		/// </summary>
		/// <param name="sender">The page object</param>
		/// <param name="e">The event argument</param>
		protected void Page_Load(object sender, System.EventArgs e)
		{
			// The last-visited time is read once on first load and kept in ViewState. Postbacks
			// compare against the same value without another profile query.
			if (!IsPostBack) 
			{
				ProfileDB oProfileDB = new ProfileDB();
				lastVisitedDateTime = oProfileDB.GetBulletinBoardUserProfile(SessionSettings.UserId, SessionSettings.GroupId).ApplicationLastVisited;
				ViewState["lastVisitedDateTime"] = lastVisitedDateTime;
			}
			else 
			{
				// If the ViewState entry is missing, Convert.ToDateTime(null) gives
				// DateTime.MinValue, so every dated post counts as new.
				lastVisitedDateTime = Convert.ToDateTime(ViewState["lastVisitedDateTime"]);
			}

			// Rebinds on every request, postbacks included.
			LoadForumGrid();
		}		
		#endregion
		
		#region LoadForumGrid
		/// <summary>
		///	Loads the SQL query result into the Datagrid
		/// </summary>
		private void LoadForumGrid() 
		{
			BbDB oBB = new BbDB();

			// gId starts as the session group. Because it is public, a host may set another group
			// before Load runs.
			grdForumsList.DataSource = oBB.GetForums(false, SessionSettings.UserId, gId);
			// ItemDataBound fires inside DataBind and reads lastVisitedDateTime, so that value
			// must be set before this call.
			grdForumsList.DataBind(); //Bind Fixed OC-108
			if (grdForumsList.Items.Count != 0) 
			{
				notFound.Visible = false;
			} 
			else 
			{
				notFound.Visible = true;
				notFound.NotFoundTitle = ocr["No Forums Found"];
			}
		}
		#endregion
		
		#region getForum
		/// <summary>
		/// Get Forum
		/// </summary>
		/// <param name="o"></param>
		/// <returns></returns>
		protected string getForum(object o)
		{
			return ocr.AppPath("officeportal/bb/topicList.aspx") + "?id=" +  o.ToString();
		}
		#endregion

		#region lastPostText
		/// <summary>
		/// Date Format for last posts
		/// </summary>
		/// <param name="o"></param>
		/// <returns></returns>
		protected string lastPostText(object o)
		{
			// A null value converts to DateTime.MinValue and shows "N/A".
			DateTime dt = Convert.ToDateTime(o);
			if (dt == DateTime.MinValue)
			{
				return ocr["N/A"];
			}
			else
			{
				return dt.ToString(DateTimeConst.MediumDateTimeFormat);
			}
		}
		#endregion

		#region getHighlighted
		/// <summary>
		/// Highlight the text that matches the search word
		/// </summary>
		/// <param name="o"></param>
		/// <param name="sf"></param>
		/// <returns></returns>
		protected string getHighlighted(object o, string sf)
		{
			return OCHighlighter.GetHighlight(o.ToString(), sf);
		}
		#endregion

		#region OnForumGridItemDataBound
		/// <summary>
		/// Event to handle the item data bound so that we can display a 
		/// new logo next to item that has not been visited
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		protected void OnForumGridItemDataBound(object sender, GridItemEventArgs e)
		{
			// Only data rows have a DataItem; header and footer rows are skipped.
			if (e.Item.ItemType == GridItemType.AlternatingItem || e.Item.ItemType == GridItemType.Item)
			{
				// The comparison is strict, so a post made exactly at the last-visit time is not
				// flagged as new.
				if (lastVisitedDateTime < Convert.ToDateTime(DataBinder.Eval(e.Item.DataItem, "LastPostedTimestamp")))
				{
					// Looks up the label inside this row. The lblNew field is not the row's label.
					Label lblNew = (Label)e.Item.FindControl("lblNew");
					lblNew.Text = "&nbsp;" + "New Postings";
					lblNew.Visible = true;
				}
			}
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
			this.grdForumsList.ItemDataBound += new Telerik.Web.UI.GridItemEventHandler(this.OnForumGridItemDataBound);
			this.Load += new System.EventHandler(this.Page_Load);
			this.Init += new System.EventHandler(this.Page_Init);
		}
		#endregion
	}
}
