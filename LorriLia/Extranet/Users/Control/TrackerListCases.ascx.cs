/*
 * Shows a project's tracker cases in a grid and lets the user open a case or start a new one,
 * acting through the parent TrackerUserWebForm. LoadData reads the IssueTrackerSettings from
 * Context.Items, queries case status by project and email address, copies column names from the
 * result into the grid headers and binds the grid. ItemDataBound fills each data row. In secure
 * mode the case number is a link whose command opens that case through the parent; otherwise it is
 * plain text. Changing the page reloads the data.
 */
using System;
using System.Data;
using System.Net.Mail;
using LorriLia.DBLayer.Tracker;
using Telerik.Web.UI;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;

using LorriLia.Utils;
using LorriLia.DBLayer.Account;
using LorriLia.DBLayer.Extranet;

using LorriLia.BusinessLayer.Extranet.User;


using LorriLia.BusinessLayer.Extranet.Utility;

namespace LorriLia.Extranet.Users.Control
{
    public partial class TrackerListCases : System.Web.UI.UserControl
    {
        /// <summary>
        /// Assigned only in LoadData. OnGetDetails uses it, so it relies on LoadData having run
        /// earlier in the same request, as the parent's postback Page_Load does in FullListing
        /// mode.
        /// </summary>
        protected IssueTrackerSettings _settings;

        /// <summary>
        /// Defaults to true and is changed only through the IsSecure setter; it decides whether
        /// case numbers are links or labels.
        /// </summary>
        protected bool _isSecureItem = true;
        protected bool _setMode = false;
        protected bool _notLoaded = true;
        
        protected LorriLia.Component.Web.UI.OcButton newIssueButton;
        protected LorriLia.Component.Web.UI.OCGrid grdCases;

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
            this.newIssueButton.Click += new System.EventHandler(this.newIssue_ButtonClick);
            this.Load += new System.EventHandler(this.Page_Load);
            this.grdCases.ItemDataBound += new GridItemEventHandler(this.grdCases_ItemDataBound);
            this.grdCases.PageIndexChanged += new Telerik.Web.UI.GridPageChangedEventHandler(this.grdCases_PageIndexChanging);
        }
        #endregion

        private void Page_Load(object sender, System.EventArgs e)
        {
        }

        public void LoadData()
        {
            // Records FullListing in the parent's ViewState so the parent calls LoadData again on
            // later postbacks.
            _settings = (IssueTrackerSettings)Context.Items["_settings"];
            ((TrackerUserWebForm)(this.Parent)).SetViewState("mode", IssueTrackerInputMode.FullListing);
            string emailAddress = _settings.EMailAddress;
            // In non-secure mode a non-empty email is remembered in ViewState; a blank email is
            // replaced with the remembered value.
            if (!_settings.IsSecure)
            {
                if (!string.IsNullOrEmpty(emailAddress))
                    ViewState["emailAddress"] = emailAddress;
                else
                    emailAddress = (string)ViewState["emailAddress"];
            }
            // The project id and email filter the cases; Ds.Tables[0] must exist.
            DataSet Ds = new TrackerDB().GetTrackerExternalStatus(Constants.NotAvailable, _settings.ProjectID, emailAddress);
            DataTable table = Ds.Tables[0];
            // Headers are mapped by position: grid columns 0 to 4 take their names from table
            // columns 1, 3, 2, 5 and 4. ItemDataBound reads the rows in the same order.
            grdCases.Columns[0].HeaderText = table.Columns[1].ColumnName;
            grdCases.Columns[1].HeaderText = table.Columns[3].ColumnName;
            grdCases.Columns[2].HeaderText = table.Columns[2].ColumnName;
            grdCases.Columns[3].HeaderText = table.Columns[5].ColumnName;
            grdCases.Columns[4].HeaderText = table.Columns[4].ColumnName;
           
            grdCases.DataSource = table.DefaultView;
            grdCases.DataBind();
            _notLoaded = false;
        }

        private void grdCases_ItemDataBound(object sender, GridItemEventArgs e)
        {
           
            // Only data rows are filled; header, footer and pager items are skipped.
            if (e.Item.ItemType == GridItemType.AlternatingItem ||
                e.Item.ItemType == GridItemType.Item)
            {
                Label issueId = (Label)e.Item.FindControl("lblCaseId");
                LinkButton issueNumber = (LinkButton)e.Item.FindControl("lbCaseId");
                if (_isSecureItem)
                {
                    issueNumber.Visible = true;
                    issueId.Visible = false;
                    // The handler is attached on each bind because the row controls are rebuilt
                    // whenever the grid is bound.
                    issueNumber.Command += new CommandEventHandler(OnGetDetails);
                    issueNumber.Visible = true;
                    // Row column 1 is the displayed case number, while column 0, the case id, goes
                    // into CommandArgument for OnGetDetails.
                    issueNumber.Text = (string)(((System.Data.DataRowView)e.Item.DataItem).Row.ItemArray[1]);
                    issueNumber.CommandArgument = ((System.Data.DataRowView)e.Item.DataItem).Row.ItemArray[0].ToString();
                    issueNumber.Style.Add("font-weight", "bold");
                }
                else
                {
                    issueNumber.Visible = false;
                    issueId.Visible = true;
                    issueId.Text = (string)(((System.Data.DataRowView)e.Item.DataItem).Row.ItemArray[1]);
                }
               
                Label lblStatus = (Label)e.Item.FindControl("lblStatus");
                lblStatus.Text = (string)(((System.Data.DataRowView)e.Item.DataItem).Row.ItemArray[3]);
                Label lblTitle = (Label)e.Item.FindControl("lblTitle");
                lblTitle.Text = (string)(((System.Data.DataRowView)e.Item.DataItem).Row.ItemArray[2]);
                Label lblDescription = (Label)e.Item.FindControl("lblDescription");
                lblDescription.Text = (string)(((System.Data.DataRowView)e.Item.DataItem).Row.ItemArray[5]);
                Label lblDate = (Label)e.Item.FindControl("lblDate");
                // Column 4 must hold a DateTime, which is shown in the medium date format.
                lblDate.Text = ((DateTime)(((System.Data.DataRowView)e.Item.DataItem).Row.ItemArray[4])).ToString(DateTimeConst.MediumDateFormat);
            }
        }
        /// <summary>
        /// Parses the case id, stores it in Session and in the parent's ViewState, then asks the
        /// parent to show that case.
        /// </summary>
        private void OnGetDetails(object sender, CommandEventArgs e)
        {
            _settings.CaseID = Convert.ToInt32(e.CommandArgument);
            System.Web.HttpContext.Current.Session.Add("caseId", _settings.CaseID);
            ((TrackerUserWebForm)(this.Parent)).SetViewState("caseId", _settings.CaseID);
            ((TrackerUserWebForm)(this.Parent)).SetMode(IssueTrackerInputMode.ViewCase);
        }

        /// <summary>
        /// Write-only; it must be set before binding to affect how case numbers are rendered.
        /// </summary>
        public bool IsSecure
        {
            set
            {
                _isSecureItem = value;
            }
        }

        /// <summary>
        /// The listing branch runs only when the event args' string form equals "Issue List";
        /// otherwise the parent opens the new-issue form.
        /// </summary>
        protected void newIssue_ButtonClick(object sender, EventArgs e)
        {
            if (e.ToString() == "Issue List")
            {
                ((TrackerUserWebForm)(this.Parent)).SetMode(IssueTrackerInputMode.FullListing);
            }
            else
                ((TrackerUserWebForm)(this.Parent)).SetMode(IssueTrackerInputMode.NewIssue);
        }

        protected void grdCases_PageIndexChanging(object sender, GridPageChangedEventArgs e)
        {
            // The new page index is set before LoadData so that the rebind shows that page.
            grdCases.CurrentPageIndex = e.NewPageIndex;
            LoadData();
        }
    }
}
