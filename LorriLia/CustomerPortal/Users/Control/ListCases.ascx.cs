/*
 * Shows the issue-tracker cases for the current user and project in a Telerik grid, and hands
 * navigation back to its parent tracker control. LoadData reads the shared IssueTrackerSettings
 * from Context.Items, records CaseList mode in the parent's view state, checks that the project
 * exists and binds the external status table. grdCases_ItemDataBound then fills each row's
 * controls from fixed column positions. Clicking a case or the new-case link calls SetMode on the
 * parent, which is cast to the secure or public tracker control.
 */
using System;
using System.Data;
using System.Web;
using System.Web.UI.WebControls;
using Telerik.Web.UI;
using LorriLia.DBLayer.Tracker;
using LorriLia.UserControl;
using LorriLia.BusinessLayer.Extranet.User;
using LorriLia.BusinessLayer.Extranet.Utility;
using LorriLia.BusinessLayer.Tracker;
using LorriLia.General;
using LorriLia.Utils;
using LorriLia.Component.Web.UI;
using Constants = LorriLia.Utils.Constants;

namespace LorriLia.CustomerPortal.Users.Control
{
	public class ListCases : System.Web.UI.UserControl
	{
		/// <summary>
		/// When true, which is the default, case IDs render as bold command buttons. The public
		/// tracker sets this false through IsSecure, so only a plain label shows.
		/// </summary>
		protected bool _isSecureItem = true;
		protected bool _setMode = false;
        protected bool _notLoaded = true;
		protected IssueTrackerSettings _settings;
		protected Notify ErrorMsg;
		protected System.Web.UI.WebControls.LinkButton newCaseText; 
		protected OCGrid grdCases;

		private void Page_Load(object sender, System.EventArgs e)
		{
		}

		public void LoadData()
		{		
			// The settings object must already be in Context.Items under this key;
			// PublicIssueTrackerUserCtrl adds it in its Page_Load.
			_settings						= (IssueTrackerSettings) this.Context.Items["_settings"];

			if (_settings.IsSecure)
				((SecureIssueTrackerUserCtrl) this.Parent).SetViewState("mode", IssueTrackerInputMode.CaseList);
			else
				((PublicIssueTrackerUserCtrl) this.Parent).SetViewState("mode", IssueTrackerInputMode.CaseList);
			
			TrackerDB tracker				= new TrackerDB();
			
			TrackerProjectInfo projectInfo	= tracker.GetProjectInfo(_settings.ProjectID);
            

			// A missing project hides both the grid and the new-case link and shows an error
			// instead of binding.
			if (projectInfo.ProjectId == Constants.NotAvailable)
			{
				grdCases.Visible				= false;
				ErrorMsg.Text					= "Error: Binder does not exist";
				ErrorMsg.Visible				= true;
				newCaseText.Visible				= false;
			}
			else
			{

				DataSet ds						= new TrackerDB().GetTrackerExternalStatus(_settings.UserID, _settings.ProjectID, _settings.EMailAddress);
				DataTable dt					= ds.Tables[0];

				// Grid headers reuse the data table's own column names in a fixed mapping: grid
				// columns 0 to 4 show table columns 1, 3, 2, 5 and 4. This matches the case,
				// status, title, description and date order used in grdCases_ItemDataBound. Table
				// column 0 holds the case id and serves only as the command argument.
				grdCases.Columns[0].HeaderText	= dt.Columns[1].ColumnName;
				grdCases.Columns[1].HeaderText	= dt.Columns[3].ColumnName;
				grdCases.Columns[2].HeaderText	= dt.Columns[2].ColumnName;
				grdCases.Columns[3].HeaderText	= dt.Columns[5].ColumnName;
				grdCases.Columns[4].HeaderText	= dt.Columns[4].ColumnName;

				grdCases.DataSource				= dt.DefaultView;
				grdCases.DataBind();

				_notLoaded						= false;
			}
		}
		
		private void grdCases_ItemDataBound(object sender, GridItemEventArgs e)
        {
            if (e.Item.ItemType == GridItemType.AlternatingItem ||
                e.Item.ItemType == GridItemType.Item)
            {
				// Case Id
				Label lblCase				= (Label) e.Item.FindControl("lblCaseId");
				LinkButton btnViewDetails	= (LinkButton) e.Item.FindControl("lbCaseId");
				if (_isSecureItem)
				{
					btnViewDetails.Visible		= true;
					lblCase.Visible				= false;
					btnViewDetails.Command		+= new CommandEventHandler(OnGetDetails);
					btnViewDetails.Visible		= true;

					// Column 1 supplies both the button text and, in public mode, the label text;
					// the string cast throws if that value is DBNull.
					btnViewDetails.Text			= (string) ((DataRowView)e.Item.DataItem).Row.ItemArray[1];
					btnViewDetails.CommandArgument = ((DataRowView)e.Item.DataItem).Row.ItemArray[0].ToString();
					btnViewDetails.Style.Add("font-weight", "bold");
				}
				else
				{
					btnViewDetails.Visible		= false;
					lblCase.Visible				= true;
					lblCase.Text				= (string) ((DataRowView)e.Item.DataItem).Row.ItemArray[1];
				}
				
				
				// Status
				Label lblStatus					= (Label) e.Item.FindControl("lblStatus");
				lblStatus.Text					= (string) ((DataRowView)e.Item.DataItem).Row.ItemArray[3];

				// Title
				Label lblTitle					= (Label) e.Item.FindControl("lblTitle");
				lblTitle.Text					= HttpUtility.HtmlEncode((string) ((DataRowView)e.Item.DataItem).Row.ItemArray[2]);
				
				// Description
				Label lblDescription			= (Label) e.Item.FindControl("lblDescription");
				lblDescription.Text				= HttpUtility.HtmlEncode((string) ((DataRowView)e.Item.DataItem).Row.ItemArray[5]);
				
				// Last Update
				Label lblDate					= (Label) e.Item.FindControl("lblDate");
				// Column 4 must hold a DateTime; it is displayed using
				// DateTimeConst.MediumDateFormat.
				lblDate.Text					= ((DateTime) ((DataRowView)e.Item.DataItem).Row.ItemArray[4]).ToString(DateTimeConst.MediumDateFormat);
            }
        }

		private void OnGetDetails(object sender, CommandEventArgs e)
		{
			// CommandArgument carries the column 0 value as text. It is parsed back to an int and
			// saved both in the shared settings and in the parent's view state, so the parent can
			// restore CaseID on later requests.
			_settings.CaseID					= Convert.ToInt32(e.CommandArgument);

			((SecureIssueTrackerUserCtrl) this.Parent).SetViewState("caseId", _settings.CaseID);

			if (_settings.IsSecure)
				((SecureIssueTrackerUserCtrl) this.Parent).SetMode(IssueTrackerInputMode.CaseListItemDetails);
			else
				((PublicIssueTrackerUserCtrl) this.Parent).SetMode(IssueTrackerInputMode.CaseListItemDetails);

		}
		public bool IsSecure
		{
			set{_isSecureItem = value;}
		}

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
			this.newCaseText.Click			+= new System.EventHandler(this.OnNewCase);
			this.Load						+= new System.EventHandler(this.Page_Load);
			this.grdCases.ItemDataBound		+= new GridItemEventHandler(grdCases_ItemDataBound);
			this.grdCases.PageIndexChanged	+= new GridPageChangedEventHandler(this.grdCases_PageIndexChanging);
		}
		#endregion

		private void OnNewCase(object sender, EventArgs e)
		{
            if (_isSecureItem)
                ((SecureIssueTrackerUserCtrl)this.Parent).SetMode(IssueTrackerInputMode.NewCase);
            else
                ((PublicIssueTrackerUserCtrl)this.Parent).SetMode(IssueTrackerInputMode.NewCase);
		}
		protected void grdCases_PageIndexChanging(object sender, GridPageChangedEventArgs e)
		{
			((OCGrid)sender).CurrentPageIndex	= e.NewPageIndex;
		}
	}
}
