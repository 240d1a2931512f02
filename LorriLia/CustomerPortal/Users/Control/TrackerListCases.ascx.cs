/*
 * Lists the cases of one tracker project in an OCGrid. LoadData reads the settings from
 * Context.Items, marks the parent's mode as List, and checks that the project exists. Public
 * visitors must also have an emailAddress cookie. It then binds the table from
 * GetTrackerExternalStatus and takes the grid headers from that table's column names by position.
 * ItemDataBound fills each row from the same column positions. For secure lists the case id
 * becomes a link whose command stores the case id and switches the parent to Detail mode.
 */
namespace LorriLia.CustomerPortal.Users.Control
{
	using System;
    using System.Data;
	using System.Web;
	using System.Web.UI;
	using System.Web.UI.WebControls;
	using LorriLia.BusinessLayer.Extranet.User;
	using LorriLia.BusinessLayer.Extranet.Utility;
	using LorriLia.BusinessLayer.Tracker;
	using LorriLia.Component.Web.UI;
	using LorriLia.DBLayer.Tracker;
	using LorriLia.Utils;
	using Telerik.Web.UI;
	using TrackerUserWebForm = LorriLia.Extranet.Users.Control.TrackerUserWebForm;
	using Constants = LorriLia.Utils.Constants;

	/// <summary>
	///		Summary description for TrackerListCases.
	/// </summary>
	public class TrackerListCases : System.Web.UI.UserControl
	{
		/// <summary>
		/// Set only by LoadData; OnGetDetails writes CaseID into it, so LoadData must have run on
		/// the same request or that write throws.
		/// </summary>
		protected IssueTrackerSettings _settings;

        protected LorriLia.UserControl.Notify ErrorMsg;
        
		/// <summary>
		/// Defaults to true; the write-only IsSecure property sets it. It decides whether case ids
		/// show as links or as plain labels.
		/// </summary>
		protected bool _isSecureItem = true;
		protected bool _setMode = false;

		protected OcButton newIssueButton;
		
		protected OCGrid grdCases;

		/// <summary>
		/// Cleared only after a successful bind; it stays true when LoadData returns early.
		/// </summary>
		protected bool _notLoaded = true;

		//*********************************************************************
		//			Events
		//*********************************************************************
		#region Event Handlers
		//*********************************************************************
		//
		// Page_Load Event handler  
		//
		// <param name="sender" type="object">
		//   The Sender object
		// </param>
		//  <param name="e" type="EventArgs">
		//   The Event object
		// </param>
		// <returns>none</returns>

		private void Page_Load(object sender, EventArgs e)
		{
		}
		#endregion

		//*********************************************************************
		//			Methods
		//*********************************************************************
		#region Methods
		//*********************************************************************
		//
		// LoadData
		//

        public void LoadData()
        {
            _settings = (IssueTrackerSettings)Context.Items["_settings"];
            ((TrackerUserWebForm)Parent).SetViewState("mode", IssueTrackerInputMode.List);
            var trackerDB = new TrackerDB();
            var trackerProject = trackerDB.GetProjectInfo(_settings.ProjectID);
            // A project id of NotAvailable means the project was not found: the new-issue button
            // and grid are hidden and an error is shown.
            if (trackerProject.ProjectId == Constants.NotAvailable)
            {
                newIssueButton.Visible = false;
                grdCases.Visible = false;
                ErrorMsg.Text = @"Error: Binder does not exist";
                ErrorMsg.Visible = true;
                return;
            }
            var emailCookie = Request.Cookies["emailAddress"];
            // Public visitors without the emailAddress cookie get no grid and no message.
            if (!_settings.IsSecure && emailCookie == null)
            {
                grdCases.Visible = false;
                return;
            }
            // Secure users filter by the settings email and public users by the cookie value. The
            // cookie is only read when it exists, because the null case returned above.
            DataSet extranetStatuses = trackerDB.GetTrackerExternalStatus(Constants.NotAvailable, _settings.ProjectID, _settings.IsSecure ? _settings.EMailAddress : emailCookie.Value);
            var extranetStatusesTable = extranetStatuses.Tables[0];
            // Grid columns 0 to 4 take their headers from data columns 1, 3, 2, 5 and 4.
            // ItemDataBound reads the same positions for case id, status, title, description and
            // date.
            grdCases.Columns[0].HeaderText = extranetStatusesTable.Columns[1].ColumnName;
            grdCases.Columns[1].HeaderText = extranetStatusesTable.Columns[3].ColumnName;
            grdCases.Columns[2].HeaderText = extranetStatusesTable.Columns[2].ColumnName;
            grdCases.Columns[3].HeaderText = extranetStatusesTable.Columns[5].ColumnName;
            grdCases.Columns[4].HeaderText = extranetStatusesTable.Columns[4].ColumnName;
            grdCases.DataSource = extranetStatusesTable.DefaultView;
            grdCases.DataBind();
            _notLoaded = false;
        }

		//*********************************************************************
		// 
		// grdCases_ItemDataBound Method
		//
		// <param name="Object" Type="sender">
		//   Object Property
		// </param>
		// <param name="GridItemEventArgs" Type="e">
		//   GridItemEventArgs Object
		// </param>
		// <returns>None</returns>

		private void grdCases_ItemDataBound(object sender, GridItemEventArgs e)
		{
			// Only data rows are filled; header, footer and pager items are skipped.
			if (e.Item.ItemType == GridItemType.AlternatingItem || e.Item.ItemType == GridItemType.Item)
			{
				// load Case ID
				var lblCaseId = (Label)e.Item.FindControl("lblCaseId");
				var lbCaseId = (LinkButton)e.Item.FindControl("lbCaseId");

				if (_isSecureItem)
				{
					lbCaseId.Visible = true;
					lblCaseId.Visible = false;
					// The Command handler is attached to each row's link while the grid binds.
					lbCaseId.Command += OnGetDetails;

					lbCaseId.Visible = true;
					// The link shows data column 1, and its argument is column 0, which
					// OnGetDetails converts to the case id. A DBNull value in column 1 makes the
					// string cast throw.
					lbCaseId.Text = (string) ((DataRowView) e.Item.DataItem).Row.ItemArray[1];
					lbCaseId.CommandArgument = ((DataRowView) e.Item.DataItem).Row.ItemArray[0].ToString();
					lbCaseId.Style.Add("font-weight", "bold");
				}
				else
				{
					lbCaseId.Visible = false;
					lblCaseId.Visible = true;
					lblCaseId.Text = (string) ((DataRowView) e.Item.DataItem).Row.ItemArray[1];
				}

				// load Status
				var lblStatus = (Label)e.Item.FindControl("lblStatus");
				lblStatus.Text = (string)((DataRowView)e.Item.DataItem).Row.ItemArray[3];

				// load Title
				var lblTitle = (Label)e.Item.FindControl("lblTitle");
				lblTitle.Text = (string)((DataRowView)e.Item.DataItem).Row.ItemArray[2];

				// load Description
				var lblDescription = (Label)e.Item.FindControl("lblDescription");
				lblDescription.Text = (string)((DataRowView)e.Item.DataItem).Row.ItemArray[5];

				// load Date
				var lblDate = (Label)e.Item.FindControl("lblDate");
				// Column 4 must hold a DateTime; it is shown with DateTimeConst.MediumDateFormat.
				lblDate.Text = ((DateTime)((DataRowView)e.Item.DataItem).Row.ItemArray[4]).ToString(DateTimeConst.MediumDateFormat);
			}
		}


		//*********************************************************************
		// 
		// OnGetDetails Method
		//
		// <param name="Object" Type="Sender">
		//   Object Property
		// </param>
		// <param name="CommandEventArgs" Type="e">
		//   CommandEventArgs Object
		// </param>
		// <returns>None</returns>

		private void OnGetDetails(object sender, CommandEventArgs e)
		{
			// The command argument must be an integer, or Convert.ToInt32 throws before any state
			// changes.
			_settings.CaseID = Convert.ToInt32(e.CommandArgument);

			// Session.Add replaces any earlier "caseId" value. The id is also put in the parent's
			// view state before the parent switches to Detail mode.
			HttpContext.Current.Session.Add("caseId", _settings.CaseID);

			((TrackerUserWebForm)Parent).SetViewState("caseId", _settings.CaseID);
			((TrackerUserWebForm)Parent).SetMode(IssueTrackerInputMode.Detail);
		}
		#endregion


		//*********************************************************************
		//			Properties
		//*********************************************************************
		#region Properties
		//*********************************************************************
		//
		// IsSecure Property
		//
		// <param name="Bool" Type="value">
		//   Bool Property
		// </param>
		// <returns>None</returns>

		public bool IsSecure
		{
			// Write-only; it changes only how rows bound afterwards are rendered.
			set { _isSecureItem = value; }
		}
		#endregion


		//*********************************************************************
		//			Event Handlers
		//*********************************************************************
		#region Event Handlers
		protected void newIssue_ButtonClick(object sender, EventArgs e)
		{
			// If the text matches, the parent switches to List mode; otherwise it switches to Add
			// mode so a new case can be entered.
			if (e.ToString() == "Issue List")
			{
				((TrackerUserWebForm)Parent).SetMode(IssueTrackerInputMode.List);
			}
			else
				((TrackerUserWebForm)Parent).SetMode(IssueTrackerInputMode.Add);
		}

        protected void grdCases_PageIndexChanging(object sender, GridPageChangedEventArgs e)
        {
            var grid = (OCGrid)sender;

            // Set PageIndex to New Page Index
            grid.CurrentPageIndex = e.NewPageIndex;            
        }
		#endregion

		#region Web Form Designer generated code
		//*********************************************************************
		//
		// OnInit Method 
		//
		// <param name="e" Type="EventArgs">
		//   The Event Object
		// </param>
		// <returns>none</returns>
		protected override void OnInit(EventArgs e)
		{
			//
			// CODEGEN: This call is required by the ASP.NET Web Form Designer.
			//
			InitializeComponent();
			// InitializeComponent runs first so the grid and button handlers are attached before
			// base.OnInit.
			base.OnInit(e);
		}

		/// <summary>
		///		Required method for Designer support - do not modify
		///		the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            this.newIssueButton.Click += new EventHandler(this.newIssue_ButtonClick);
			this.Load += new EventHandler(this.Page_Load);
            this.grdCases.ItemDataBound += new Telerik.Web.UI.GridItemEventHandler(this.grdCases_ItemDataBound);
            grdCases.PageIndexChanged += grdCases_PageIndexChanging;
		}
		#endregion
	}
}
