using System;
using System.Data;
using System.Configuration;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Text;
using System.Collections.Generic;
using System.Collections;
using LorriLia.Component.Web.UI;
using LorriLia.BusinessLayer.Account;
using LorriLia.Utils;
using LorriLia.DBLayer.Account;
using LorriLia.DBLayer.Framework;
using LorriLia.BusinessLayer.Framework;

namespace LorriLia.Setup.Site
{
    public partial class DeleteUsers : LorriLia.General.OCPage
    {
        #region Class variables

        /// <summary>
        /// Master page
        /// </summary>
        protected LorriLia.Setup.master.Setting master;

        /// <summary>
        /// Resource manager
        /// </summary>
        protected OCResources ocr;
        /// <summary>
        /// These are created in Page_Init and used by loadAccountListGrid, so the grid cannot be
        /// loaded before Init has run.
        /// </summary>
        protected AccountingInfo aci = null;
        protected AccountDB adb = null;
        protected LorriLia.BusinessLayer.Account.AccountInfo ai = null;
        /// <summary>
        /// MenuSelectedItem
        /// </summary>
        private int SelectedMenuItem;

        #endregion

        #region Events

        /// <summary>
        /// OnPreInit Override for PreInit Event
        /// </summary>
        /// <param name="e">EventArgs</param>
        protected override void OnPreInit(EventArgs e)
        {
            base.OnPreInit(e);

            //Assigning the master here instead of Page_Load() as the Page_PreInit and Page_Load events should be in the same class.
            this.master = (LorriLia.Setup.master.Setting)this.Master;
            // The master's primary button raises this delete handler; btnDelete is also wired in
            // InitializeComponent, so both buttons run the same removal.
            this.master.PrimaryButtonEvent += this.btnDelete_Click;

            // The client confirmation function named here must exist in the page markup, or the
            // master's button has nothing to call.
            this.master.SetConfirmationMessage("btnDelete_ClientClicking");
        }

        /// <summary>
        /// This function is invoked whne the init event is Generated.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param> 
        protected void Page_Init( object sender, EventArgs e)
        {
            this.master = (LorriLia.Setup.master.Setting)this.Master;

            // Instantiate resource class.
            this.ocr = new OCResources();

            // These hyperlinks are used to navigate to respective page.
            hypCancel.NavigateUrl = ocr.AppPath("Setup/Settings/AllSettings.aspx");

            this.aci = new AccountingInfo();
            this.adb = new AccountDB();
            // The account is read once per request from the session; every later grid load lists
            // users of this account.
            this.ai = this.adb.GetAccountInfo(SessionSettings.AccountId, false);
            //Initialise the headings of the grid.
            this.grdAccountList.Columns[1].HeaderText = this.ocr["User Name"];
            this.grdAccountList.Columns[2].HeaderText = this.ocr["Email Address"];
            this.grdAccountList.Columns[3].HeaderText = this.ocr["Last Login"];
            this.grdAccountList.Columns[4].HeaderText = this.ocr["Login Count"];
            this.grdAccountList.Columns[5].HeaderText = this.ocr["Orgs"];

            this.master.IsShowPrimaryButton = true;
            this.master.Heading = "Remove Users";

            this.master.PrimaryButtonIcon = "delete buttonIcon";
            this.master.PrimaryButtonText = "Remove";

            base.SetHelpPage(this.master.Heading, LorriLia.BusinessLayer.Framework.Constants.GetHelpUrl("lorrilia_settings.entire_site.privileges.html#lorrilia_settings.entire_site.privileges.remove_users"));
        }

        /// <summary>
        /// This function is called when the Pageload event is generated.
        /// </summary>
        /// <param name="sender">The Control on which the event is generated.</param>
        /// <param name="e">EventArgs.</param>
        protected void Page_Load(object sender, EventArgs e)
        {
            if (!IsPostBack)
            {
                // The grid is bound only on the first request; on postbacks it is rebuilt from
                // view state, and the handlers below rebind it themselves.
                this.loadAccountListGrid();
            }

        }

        /// <summary>
        /// This function will call the Method which displays Account List when page index in grid changes.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected void OnAccountListPageIndexChanged(object sender, Telerik.Web.UI.GridPageChangedEventArgs e)
        {
            OCGrid grid = (OCGrid)sender;
            grid.CurrentPageIndex = e.NewPageIndex;
            this.loadAccountListGrid();
        }

        /// <summary>
        /// This function is used to get the groups the user is part of and bind it to list in the Item.
        /// </summary>
        /// <param name="Sender"></param>
        /// <param name="e"></param>
        protected void OnAccountListItemDataBound(Object Sender, Telerik.Web.UI.GridItemEventArgs e)
        {

            if (e.Item.ItemType == Telerik.Web.UI.GridItemType.AlternatingItem || e.Item.ItemType == Telerik.Web.UI.GridItemType.Item)
            {
                // This runs one group query per row, so a page of N users makes N extra database
                // calls.
                int userId = Convert.ToInt32(DataBinder.Eval(e.Item.DataItem, "UserId"));
                GroupDB db = new GroupDB();
                List<GroupInfo> groups = db.GetGroupList(userId);
                StringBuilder sb = new StringBuilder();
                int i = 0;
                foreach (GroupInfo gi in groups)
                {
                    // A break tag goes after every group name but the last; for groups A, B, C the
                    // label reads A, B and C on three lines with no trailing break.
                    if (i++ != (groups.Count - 1))
                        sb.AppendFormat("{0}<br />", HttpUtility.HtmlEncode(gi.GroupName));
                    else
                        sb.Append(HttpUtility.HtmlEncode(gi.GroupName));
                }
                Label lblGroupName = (Label)(e.Item.FindControl("lblGroupName"));
                lblGroupName.Text = sb.ToString();
            }
        }
        #endregion

        #region Private and Protected Methods

        /// <summary>This function will load the account list of the specified page.</summary>
        protected void loadAccountListGrid()
        {
            this.grdAccountList.DataSource = this.adb.GetAccountUsersList(this.ai.AccountId);
            this.grdAccountList.DataBind();
        }

        private void RemoveUser(int userId)
        {
            // The message is cleared on each call, so when several users are selected only the
            // outcome of the last one processed is left on screen.
            this.notifyMsg.Visible = false;
            this.notifyMsg.Text = "";

            GroupDB groupDB = new GroupDB();
            AccountDB accountDB = new AccountDB();
            InviteMemberDB inviteDB = new InviteMemberDB();
            //Check if a user is in a workflow
            List<GroupInfo> groupList = groupDB.GetGroupList(userId);
            string str;
            string TSUserNames = string.Empty;
            string EXUserNames = string.Empty;
            bool userInWorkflow = false;
            foreach (GroupInfo info in groupList)
            {
                // A group that matches the timesheet route is not checked for the expense route,
                // because the second test is in an else branch.
                if (new WorkflowDB().IsUserInWorkflowRoute(userId, info, LorriLia.BusinessLayer.Framework.Constants.ApplicationType.TimeSheetMobile, out str))
                {
                    if (TSUserNames.Length > 0)
                    {
                        TSUserNames += ", ";
                    }
                    TSUserNames += HttpUtility.HtmlEncode(str);
                    userInWorkflow = true;
                }
                else if (new WorkflowDB().IsUserInWorkflowRoute(userId, info, LorriLia.BusinessLayer.Framework.Constants.ApplicationType.ExMobile, out str))
                {
                    if (EXUserNames.Length > 0)
                    {
                        EXUserNames += ", ";
                    }
                    EXUserNames += HttpUtility.HtmlEncode(str);
                    userInWorkflow = true;
                }
            }

            // A user who approves in any workflow is never removed; the admin checks and the
            // deletion below are skipped altogether.
            if (userInWorkflow)
            {
                if (TSUserNames.Length > 0)
                {
                    this.notifyMsg.Text = "This user approves Timesheet in organization(s): " + TSUserNames + ". \r\nFrom HRM > Timesheet > Admin > Workflow please remove this user from all workflows.";
                }
                if (EXUserNames.Length > 0)
                {
                    this.notifyMsg.Text += this.notifyMsg.Text.Length > 0 ? "<br/>" : "";
                    this.notifyMsg.Text += "This user approves Expenses in organization(s): " + EXUserNames + ". \r\nFrom HRM > Expense > Admin > Workflow please remove this user from all workflows.";
                }
                this.notifyMsg.Visible = true;
            }
            else
            {
                RemoveUserDataDB daoUsers = new RemoveUserDataDB();
                // The users counted here belong to the removed user's own account, which may
                // differ from the account shown in the grid.
                DataSet dsAccountUserList = accountDB.GetAccountUsersList(accountDB.GetAccountUserInfo(userId).AccountId);
                int adminCount = 0;
                foreach (DataRow dr in dsAccountUserList.Tables[0].Rows)
                {
                    if ((string)dr["isAdmin"] == "Y")
                        adminCount += 1;
                }

                foreach (DataRow dr in dsAccountUserList.Tables[0].Rows)
                {
                    // Removal is refused only when exactly one site administrator remains and it
                    // is this user.
                    if (adminCount == 1 && Convert.ToInt32(dr["userId"]) == userId && (string)dr["isAdmin"] == "Y")
                    {
                        this.notifyMsg.Text = ocr["Error: The current user is the only site administrator and could not be removed"];
                        break;
                    }
                }
                //Check if the user is the only approver in org's
                foreach (GroupInfo gi in groupList)
                {
                    ArrayList groupAdmins = groupDB.GetGroupAdmins(gi.GroupId);
                    foreach (int usrId in groupAdmins)
                    {
                        // A later group that also fails overwrites the message, so only the last
                        // such group name is shown.
                        if (usrId == userId && groupAdmins.Count == 1)
                        {
                            this.notifyMsg.Text = ocr["Error: The current user is the only administrator in organization/sub-organization: "] + HttpUtility.HtmlEncode(gi.GroupName);
                            break;
                        }
                    }
                }
                // Any message set by the checks above blocks the deletion.
                if (this.notifyMsg.Text.Length == 0)
                {
                    string DBerrorMsg;
                    int result = inviteDB.RemoveMemberFromAllGroups(userId, SessionSettings.UserId, out DBerrorMsg);
                    // Zero means success and a negative value carries the database error text; a
                    // positive result leaves the message empty and shows nothing.
                    if (result == 0)
                    {
                        this.notifyMsg.Text = "Successfully deleted the selected user";
                        this.notifyMsg.IsError = false;
                    }
                    if (result < 0)
                    {
                        this.notifyMsg.Text = DBerrorMsg;
                    }

                    //if the user deleted is member of the account
                    if (userId == SessionSettings.UserId)
                    {
                        // Removing yourself ends the forms login and the session at once, so the
                        // rest of this request runs without a signed-in user.
                        System.Web.Security.FormsAuthentication.SignOut();
                        SessionSettings.RemoveLorriLiaSession();
                    }
                }

                if (this.notifyMsg.Text.Length > 0)
                {
                    this.notifyMsg.Visible = true;
                }
            }
        }

        /// <summary>
        /// This method will call the method to remove selected users as site users to group.
        /// </summary>
        /// <param name="sender">Sender</param>
        /// <param name="e">EventArgs</param>
        private void btnDelete_Click(object sender, EventArgs e)
        {
            int UsersChecked = 0;
            foreach (Telerik.Web.UI.GridDataItem item in this.grdAccountList.Items)
            {
                CheckBox userChecked = (CheckBox)item.FindControl("chkSelectItem");
                if (userChecked.Checked)
                {
                    // The user id comes from the hidden field in the row, not the data source,
                    // since the grid is not rebound on postback before this runs.
                    Int32 userId = System.Convert.ToInt32(((HtmlInputHidden)item.FindControl("hdnUserId")).Value);
                    RemoveUser(userId);
                    UsersChecked = UsersChecked + 1;
                }
            }
            // The count includes users that failed a check, so the no-selection message appears
            // only when no box was ticked at all.
            if (UsersChecked == 0)
            {
                //user has not been selected
                this.notifyMsg.Text = "Please select a user to delete";
                this.notifyMsg.IsError = true;
                this.notifyMsg.Visible = true;
            }
            else
            {
                // The grid is rebound once after all attempts so removed users disappear from the
                // list.
                this.loadAccountListGrid();
            }
        }

        private void grdAccountList_SortCommand(object source, Telerik.Web.UI.GridSortCommandEventArgs e)
        {
            this.loadAccountListGrid();
        }
        #endregion

        #region Web Form Designer generated code

        /// <summary>
        /// This method is called before loading the page.
        /// </summary>
        /// <param name="e">A System.EventArgs that contains the event data.</param>
        protected override void OnInit(EventArgs e)
        {
            //
            // CODEGEN: This call is required by the ASP.NET Web Form Designer.
            //
            this.InitializeComponent();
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

            this.grdAccountList.PageIndexChanged += new Telerik.Web.UI.GridPageChangedEventHandler(this.OnAccountListPageIndexChanged);
            this.grdAccountList.ItemDataBound += new Telerik.Web.UI.GridItemEventHandler(this.OnAccountListItemDataBound);
            this.grdAccountList.SortCommand += new Telerik.Web.UI.GridSortCommandEventHandler(this.grdAccountList_SortCommand);
            this.btnDelete.Click += this.btnDelete_Click;
        }

        #endregion

    }
}
