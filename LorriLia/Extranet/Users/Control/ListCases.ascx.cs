/*
 * Shows the tracker cases for a user, project and email address in a grid, and lets the user open
 * a case or start a new one by switching the parent tracker control's mode. LoadData records List
 * mode in the parent's view state, fetches the case rows, titles the grid columns from the
 * result's column names and binds. Row binding fills each row by column position. The IsSecure
 * setter decides whether case IDs appear as links or as plain labels, while _settings.IsSecure
 * decides which parent control type to cast to.
 */
using System;
using Telerik.Web.UI;
using System.Data;
using System.Web.UI.WebControls;
using LorriLia.Utils;
using LorriLia.DBLayer.Tracker;
using LorriLia.Component.Web.UI;
using LorriLia.BusinessLayer.Extranet.Utility;
using LorriLia.BusinessLayer.Extranet.User;

namespace LorriLia.Extranet.Users.Control
{
	public class ListCases : System.Web.UI.UserControl
	{
		#region Parameters

		protected IssueTrackerSettings _settings;
		/// <summary>
		/// Set through the IsSecure property and true by default; it controls link or label display
		/// and the parent type used by OnNewCase.
		/// </summary>
		protected bool _isSecureItem = true;
		protected bool _setMode = false;
		protected bool _notLoaded = true;


		#endregion Parameters

		#region UI display controls

		protected LinkButton newCaseText;
		protected OCGrid grdCases;

		#endregion UI display controls

		#region Page callback methods

		private void Page_Load(object sender, System.EventArgs e)
		{
		}
		public void LoadData()
		{
			_settings = (IssueTrackerSettings)Context.Items["_settings"];
			// The parent must be the secure or public tracker control that matches
			// _settings.IsSecure, or the cast throws.
			if (_settings.IsSecure) ((SecureIssueTrackerUserCtrl)Parent).SetViewState("mode", IssueTrackerInputMode.List);
			else ((PublicIssueTrackerUserCtrl)Parent).SetViewState("mode", IssueTrackerInputMode.List);

			DataSet ds;
			ds = new TrackerDB().GetTrackerExternalStatus(_settings.UserID, _settings.ProjectID, _settings.EMailAddress);
			DataTable dt = ds.Tables[0];
			// Grid columns 0 to 4 take their titles from result columns 1, 3, 2, 5 and 4, meaning
			// case text, status, title, description and date. ItemDataBound reads the same
			// positions, so the result needs at least six columns.
			grdCases.Columns[0].HeaderText = dt.Columns[1].ColumnName;
			grdCases.Columns[1].HeaderText = dt.Columns[3].ColumnName;
			grdCases.Columns[2].HeaderText = dt.Columns[2].ColumnName;
			grdCases.Columns[3].HeaderText = dt.Columns[5].ColumnName;
			grdCases.Columns[4].HeaderText = dt.Columns[4].ColumnName;

			grdCases.DataSource = dt.DefaultView;
			grdCases.DataBind();

			_notLoaded = false;
		}
		private void grdCases_ItemDataBound(object sender, GridItemEventArgs e)
		{
			if ((e.Item.ItemType == GridItemType.Item) ||
				(e.Item.ItemType == GridItemType.AlternatingItem))
			{
				Label l = (Label)e.Item.FindControl("lblCaseId");
				LinkButton lbtn = (LinkButton)e.Item.FindControl("lbCaseId");
				if (_isSecureItem)
				{
					lbtn.Visible = true;
					l.Visible = false;
					lbtn.Command += new CommandEventHandler(OnGetDetails);
					lbtn.Visible = true;
					// Column 1 is the visible case text, and column 0 becomes the command argument
					// read by OnGetDetails; the cast requires column 1 to hold a string.
					lbtn.Text = (string)((DataRowView)e.Item.DataItem).Row.ItemArray[1];
					lbtn.CommandArgument = ((DataRowView)e.Item.DataItem).Row.ItemArray[0].ToString();
					lbtn.Style.Add("font-weight", "bold");
				}
				else
				{
					lbtn.Visible = false;
					l.Visible = true;
					l.Text = (string)((DataRowView)e.Item.DataItem).Row.ItemArray[1];
				}

				Label lblStatus = (Label)e.Item.FindControl("lblStatus");
				lblStatus.Text = (string)((DataRowView)e.Item.DataItem).Row.ItemArray[3];

				Label lblTitle = (Label)e.Item.FindControl("lblTitle");
				// Title and description are HTML-encoded, while the case text and status are set
				// as stored.
				lblTitle.Text = Server.HtmlEncode((string)((DataRowView)e.Item.DataItem).Row.ItemArray[2]);

				Label lblDesc = (Label)e.Item.FindControl("lblDescription");
				lblDesc.Text = Server.HtmlEncode((string)((DataRowView)e.Item.DataItem).Row.ItemArray[5]);

				Label lblDate = (Label)e.Item.FindControl("lblDate");
				// Column 4 must hold a DateTime; it is shown in the medium date format.
				lblDate.Text = (((DateTime)((DataRowView)e.Item.DataItem).Row.ItemArray[4]).ToString(DateTimeConst.MediumDateFormat));
			}
		}

		#endregion Page callback methods

		#region Event Callback methods

		private void OnGetDetails(object sender, CommandEventArgs e)
		{
			// The chosen case ID is stored in the parent's view state before Detail mode is set,
			// so the detail view can read it.
			_settings.CaseID = Convert.ToInt32(e.CommandArgument);
			if (_settings.IsSecure) ((SecureIssueTrackerUserCtrl)Parent).SetViewState("caseId", _settings.CaseID);
			else ((PublicIssueTrackerUserCtrl)Parent).SetViewState("caseId", _settings.CaseID);
			if (_settings.IsSecure) ((SecureIssueTrackerUserCtrl)Parent).SetMode(IssueTrackerInputMode.Detail);
			else ((PublicIssueTrackerUserCtrl)Parent).SetMode(IssueTrackerInputMode.Detail);
		}

		#endregion Event Callback methods

		public bool IsSecure
		{
			set
			{
				_isSecureItem = value;
			}
		}
		private void OnNewCase(object sender, EventArgs e)
		{
			// Uses the value given through IsSecure, not _settings.IsSecure, to choose the parent
			// type.
			if (_isSecureItem) ((SecureIssueTrackerUserCtrl)Parent).SetMode(IssueTrackerInputMode.Input);
			else((PublicIssueTrackerUserCtrl)Parent).SetMode(IssueTrackerInputMode.Input);
		}

		protected void grdCases_PageIndexChanging(object sender, GridPageChangedEventArgs e)
		{
			((OCGrid)sender).CurrentPageIndex = e.NewPageIndex;
		}


		#region Web Form Designer generated code

		/// <summary>
		///		Required method for Designer support - do not modify
		///		the contents of this method with the code editor.
		/// </summary>
		protected override void OnInit(EventArgs e)
		{
			//
			// CODEGEN: This call is required by the ASP.NET Web Form Designer.
			//
			InitializeComponent();
			base.OnInit(e);
		}
		
		/// <summary>
		///		Required method for Designer support - do not modify
		///		the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{    
			this.newCaseText.Click += new EventHandler(OnNewCase);
			this.Load += new System.EventHandler(this.Page_Load);
			this.grdCases.ItemDataBound += new GridItemEventHandler(grdCases_ItemDataBound);
			this.grdCases.PageIndexChanged += new GridPageChangedEventHandler(grdCases_PageIndexChanging);
		}
		#endregion
	}
}
