/*
 * Shows an audit log for one user of the current account, or for all of them, between two dates.
 * Page_Init fills the user combo box and sets the date pickers to the last seven days, and the
 * grid stays hidden until a postback. BtnShow_Click checks that a user was chosen and then calls
 * GetGridData. GetGridData parses both dates, queries AccountDB for the session's account and
 * binds the grid. Paging calls GetGridData again, so each page is queried afresh. The master page
 * is cast in OnPreInit and again in Page_Init.
 */
namespace LorriLia.Setup.Site
{
    using System;
    using LorriLia.Utils;
    using LorriLia.General;
    using LorriLia.DBLayer.Account;
    using Telerik.Web.UI;
    using LorriLia.Component.Web.UI;
    using System.Collections.Generic;
    using LorriLia.BusinessLayer.Account;

    public class AuditInfo : OCPage
    {
        protected OCDatePicker ocdpFromDate;
        protected OCDatePicker ocdpToDate;
        protected LorriLia.UserControl.Notify notifyMsg;
        protected OCCombobox cmbUsers;
        protected LorriLia.Setup.master.Setting master = null;
        protected System.Web.UI.WebControls.Localize loc5;
        protected System.Web.UI.WebControls.Localize loc3;
        protected System.Web.UI.WebControls.Localize loc4;
        protected OcButton btnShow;
        protected OCGrid grdAuditInfo;

        #region PageEvents

        protected override void OnPreInit(EventArgs e)
        {
            base.OnPreInit(e);
            master = (LorriLia.Setup.master.Setting)this.Master;
        }

        /// <summary>
        /// Event handler for Page's Init event. Called before any page updating start.
        /// </summary>
        /// <param name="sender">object: MasterPage</param>
        /// <param name="e">PageEvent arguments</param>
        protected void Page_Init(object sender, EventArgs e)
        {
            master = (LorriLia.Setup.master.Setting)this.Master;
            // The master's primary button is hidden because this page has its own Show button.
            master.IsShowPrimaryButton = false;
            master.Heading = "Audit Info";
            // The default range runs from seven days ago up to the current moment.
            ocdpFromDate.SelectedDate = DateTime.Now.AddDays(-7);
            ocdpToDate.SelectedDate = DateTime.Now;
            ocdpFromDate.IsDateFormatNextToIcon = ocdpToDate.IsDateFormatNextToIcon = ocdpFromDate.IsRequired = ocdpToDate.IsRequired = true;
            LoadAccountUsersList();
        }

        protected void Page_Load(object sender, EventArgs e)
        {
            // No search has run on the first request, so the grid is hidden then; any postback
            // shows it.
            grdAuditInfo.Visible = (Page.IsPostBack ? true : false);
        }

        #endregion

        #region Utilities

        private void LoadAccountUsersList()
        {
            AccountDB dbAccount = new AccountDB();
            cmbUsers.DataSource = dbAccount.GetAccountUsersList(SessionSettings.AccountId);
            cmbUsers.DataTextField = "nameAndEmailAddress";
            cmbUsers.DataValueField = "userId";
            cmbUsers.DataBind();
            // The placeholder item has an empty value, which BtnShow_Click treats as no selection.
            // The "All" item carries -1, which GetGridData passes on as the user id. Both are
            // inserted after DataBind so they sit above the bound users.
            OCComboBoxItem cmbDefaultItem = new OCComboBoxItem("--select--", string.Empty);
            OCComboBoxItem cmballDefaultItem = new OCComboBoxItem("All","-1");
            cmbUsers.Items.Insert(0, cmbDefaultItem);
            cmbUsers.Items.Insert(1, cmballDefaultItem);

           
        }
        #endregion


        private void CmbUsers_SelectedIndexChanged(object sender, RadComboBoxSelectedIndexChangedEventArgs e)
        {
        }

        private void LoadAuditInfo(int userId)
        {
        }
     
        
        private void BtnShow_Click(object sender, EventArgs e)
        {
            if (cmbUsers.SelectedValue == "")
            {
                notifyMsg.Text = "Please select an user from the dropdown list";
                notifyMsg.Visible = true;
                notifyMsg.IsError = true;
            }
            else
            {
                GetGridData();
            }
        }

        private void GetGridData()
        {
            DateTime fromDate = DateTime.MinValue, toDate = DateTime.MinValue;
            if (cmbUsers.SelectedValue == "")
                return;
            int selectedUserId = Convert.ToInt32(cmbUsers.SelectedValue);
            // Each date goes through ToString and then TryParse. If the from date fails, the
            // method returns without a message; if the to date fails, a message is shown.
            bool validDate = DateTime.TryParse(ocdpFromDate.SelectedDate.ToString(), out fromDate);
            if (validDate)
            {
                validDate = DateTime.TryParse(ocdpToDate.SelectedDate.ToString(), out toDate);
            }
            else
                return;

            if (!validDate)
            {
                notifyMsg.Text = new OCResources()["Date is not in correct format."];
                notifyMsg.Visible = true;
                return;
            }
            AccountDB db = new AccountDB();
            // The upper bound sent is one day after the chosen To date; for example, a To date of
            // the 10th is sent as the 11th.
            List<LorriLia.BusinessLayer.Account.AuditInfo> auditinfoList = db.GetAuditInfoByAccountId(selectedUserId, SessionSettings.AccountId , fromDate, toDate.AddDays(1));
            grdAuditInfo.DataSource = auditinfoList;
            grdAuditInfo.DataBind();
        }
       
        private void GrdAuditInfo_PageIndexChanged(object sender, GridPageChangedEventArgs e)
        {
                ((OCGrid)sender).CurrentPageIndex = e.NewPageIndex;
                // The new page index is set before rebinding, so the grid shows the requested page
                // of a freshly queried list.
                GetGridData();
         }

        protected string GetLoggedInDate(object datetime)
        {

                // Converts the bound value to DateTime and formats it with the medium date-time
                // pattern.
                return Convert.ToDateTime(datetime).ToString(DateTimeConst.MediumDateTimeFormat);
        }

        #region Overrides

        /// <summary>
        /// Attaches event handlers
        /// </summary>
        /// <param Name="e">EventArgs object</param>
        protected override void OnInit(System.EventArgs e)
        {
            this.InitializeComponent();
            base.OnInit(e);
        }

        /// <summary>
        ///Wires Events to Event Handlers
        /// </summary>
        private void InitializeComponent()
        {
            this.Load += new System.EventHandler(this.Page_Load);
            this.Init += new System.EventHandler(this.Page_Init);
            this.cmbUsers.SelectedIndexChanged += new RadComboBoxSelectedIndexChangedEventHandler(this.CmbUsers_SelectedIndexChanged);
            this.btnShow.Click += new EventHandler(this.BtnShow_Click);
            this.grdAuditInfo.PageIndexChanged += new GridPageChangedEventHandler(this.GrdAuditInfo_PageIndexChanged);
         
        }


        #endregion
    }
}
