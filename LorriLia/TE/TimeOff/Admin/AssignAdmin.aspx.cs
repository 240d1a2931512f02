/*
 * Lets an administrator assign one time-off approver to many users of the current group at once.
 * LoadData joins the stored user-to-approver pairs from TimeOffDB with the group's
 * manager-or-admin users. It fills the approver combo and binds a grid table that shows each
 * user's current approver name and email. On save, SelectedMembers gathers the checked rows' user
 * ids into a comma list, UpdTimeOffAdmin stores them against the chosen approver, and LoadData
 * runs again so the grid shows the new pairs. The grid is rebound only on first load, on save and
 * on page change.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Web.UI.WebControls;
using LorriLia.DBLayer.Account;
using LorriLia.DBLayer.TE;
using LorriLia.BusinessLayer.Account;
using LorriLia.General;
using LorriLia.Utils;
namespace LorriLia.TE.TimeOff.Admin
{
    public partial class AssignAdmin : OCPage
    {

        protected menus menuup;
        protected OCResources ocr;
        protected UserControl.Notify notifyMsg;
        /// <summary>
        /// One TimeOffDB per page instance, shared by LoadData and the save handler.
        /// </summary>
        private TimeOffDB todb = new TimeOffDB();
        /// <summary>
        /// Rebuilt by each LoadData call; only its table at index 0 is bound to the grid.
        /// </summary>
        private DataSet dsAdmins;

        protected void Page_Load(object sender, System.EventArgs e)
        {
            ocr = new OCResources();
            this.btnBack.NavigateUrl = ocr.AppPath("TE/TimeOff/List.aspx?pageType=myRequests");
            hypCancel.NavigateUrl = ocr.AppPath("TE/TimeOff/List.aspx?pageType=myRequests");
            menuup.Select(1);
            // Binding only on the first request keeps the posted checkbox states; rebinding here
            // would rebuild the rows before btnSave_Click reads them.
            if (!IsPostBack)
            {
                LoadData();
            }
            string helpurl = BusinessLayer.Framework.Constants.GetHelpUrl("time_off.time_off_administration.html#time_off.time_off_administration.assign_approver");
            SetFramework(false, (int)LorriLia.BusinessLayer.Framework.Constants.ApplicationType.TimeOff, "Assign Approver", helpurl, string.Empty);
        }
        public void LoadData()
        {
            Hashtable adminMap = new Hashtable();
            Hashtable adminNameMap = new Hashtable(); //name hashtable
            // Maps user_id to admin_id from the stored pairs; Hashtable.Add throws if the same
            // user_id appears in two rows.
            DataSet ds = todb.GetTimeOffAdmin(SessionSettings.GroupId);
            foreach (DataRow row in ds.Tables[0].Rows)
            {
                adminMap.Add(row["user_id"], row["admin_id"]);
            }
            UserDB userDB = new UserDB();
            // The same list supplies both the approver choices and the grid rows, so only managers
            // or admins of the group appear in either.
            List<UserInfo> usersListResult = userDB.GetUsersByGroup(SortByName.ByFirstName, SessionSettings.GroupId, UserType.ManagerOrAdmin, null);
            ddlAdmin.Items.Clear();
            // The placeholder has value -1 and is selected by default, so ddlAdmin.SelectedValue
            // is "-1" until an approver is picked.
            ddlAdmin.Items.Insert(0, new Telerik.Web.UI.RadComboBoxItem("-- Select Approver --", "-1"));
            ddlAdmin.Items[0].Selected = true;
            //Adding user rows
            DataTable dt = new DataTable();
            dt.Columns.Add("user_id");
            dt.Columns.Add("user_name");
            dt.Columns.Add("user_email");
            dt.Columns.Add("admin_name");
            dt.Columns.Add("admin_email");
            foreach (UserInfo userInfo in usersListResult)
            {
                Telerik.Web.UI.RadComboBoxItem item = new Telerik.Web.UI.RadComboBoxItem(userInfo.FullNameWithEmail, userInfo.UserId.ToString());
                adminNameMap.Add(userInfo.UserId, userInfo.FullName); //collecting all the user names
                ddlAdmin.Items.Add(item);
            }
            foreach (UserInfo userInfo in usersListResult)
            {
                DataRow dr = dt.NewRow();
                dr["user_id"] = userInfo.UserId;
                dr["user_name"] = userInfo.FullName;
                dr["user_email"] = userInfo.EmailAddress;
                dr["admin_name"] = string.Empty;
                dr["admin_email"] = string.Empty;
                // An approver is shown only when the stored admin_id is above zero and belongs to
                // a user in usersListResult; otherwise both admin columns stay empty. Example:
                // stored pair 7 -> 3 with user 3 in the list gives admin_name = adminNameMap[3]
                // and user 3's email.
                if (adminMap.ContainsKey(userInfo.UserId) && ((int)adminMap[userInfo.UserId]) > 0)
                {
                    int adminId = (int)adminMap[userInfo.UserId];
                    UserInfo userInfoAdmin = usersListResult.Find(x => x.UserId == adminId);
                    if (userInfoAdmin != null)
                    {
                        dr["admin_name"] = adminNameMap[adminId];
                        dr["admin_email"] = userInfoAdmin.EmailAddress;
                    }
                }
                dt.Rows.Add(dr);
            }

            dsAdmins = new DataSet();
            dsAdmins.Tables.Add(dt);

            grdAdmins.DataSource = dsAdmins.Tables[0];
            grdAdmins.DataBind();
        }
        protected void ToggleSelectedState(Object sender, EventArgs e)
        {
            CheckBox headerCheckBox = (sender as CheckBox);
            if (headerCheckBox.Checked)
            {
                foreach (Telerik.Web.UI.GridDataItem dataItem in grdAdmins.MasterTableView.Items)
                {
                    (dataItem.FindControl("chkUser") as CheckBox).Checked = true;
                    dataItem.Selected = true;
                }
            }
            else
            {
                foreach (Telerik.Web.UI.GridDataItem dataItem in grdAdmins.MasterTableView.Items)
                {
                    (dataItem.FindControl("chkUser") as CheckBox).Checked = false;
                    dataItem.Selected = false;
                }
            }
        }
        /// <summary>
        /// Walks the grid rows and, for each checked chkUser, reads the id from that row's UserId
        /// TextBox, joining the ids with commas; checked rows with ids 4, 9 and 12 give "4,9,12",
        /// and no checked rows give an empty string.
        /// </summary>
        private string SelectedMembers()
        {
            System.Text.StringBuilder selMember = new System.Text.StringBuilder();
            CheckBox chkBox;
            Telerik.Web.UI.GridDataItem item;
            for (int i = 0; i < grdAdmins.MasterTableView.Items.Count; i++)
            {
                item = grdAdmins.MasterTableView.Items[i];
                chkBox = (CheckBox)item.FindControl("chkUser");
                if (chkBox.Checked)
                {
                    TextBox userId = (TextBox)item.FindControl("UserId");
                    selMember.Append(userId.Text + ",");
                }
            }
            return selMember.ToString().TrimEnd(',');
        }
        protected void btnSave_Click(object sender, System.EventArgs e)
        {
            string users = SelectedMembers();
            // An empty list means no row was checked, so nothing is written.
            if (users == string.Empty)
            {
                notifyMsg.Visible = true;
                notifyMsg.Text = ocr["Error : Please select users to set Approver"];
            }
            else
            {
                // The selected combo value is sent as the approver id; with the placeholder still
                // selected that value is -1.
                todb.UpdTimeOffAdmin(SessionSettings.GroupId, Convert.ToInt32(ddlAdmin.SelectedValue), users);
                notifyMsg.Text = "Mapped Approver Successfully";
                notifyMsg.IsError = false;
                notifyMsg.Visible = true;
                // Rebinds so the grid shows the new approver names; this also clears the row
                // checkboxes.
                LoadData();
            }
        }
        protected void btnCancel_Click(object sender, System.EventArgs e)
        {
            Response.Redirect(ocr.AppPath("TE/TimeOff/List.aspx?pageType=myRequests"));

        }
        protected void grdAdmins_PageIndexChanged(object sender, Telerik.Web.UI.GridPageChangedEventArgs e)
        {
            // The new page index is set before LoadData so that DataBind renders the requested
            // page.
            Component.Web.UI.OCGrid senderGrid = (Component.Web.UI.OCGrid)sender;
            senderGrid.CurrentPageIndex = e.NewPageIndex;
            LoadData();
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
        ///		Required method for Designer support - do not modify
        ///		the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.Load += new System.EventHandler(this.Page_Load);
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            this.btnTopSave.Click += new System.EventHandler(this.btnSave_Click);
            this.grdAdmins.PageIndexChanged += new Telerik.Web.UI.GridPageChangedEventHandler(this.grdAdmins_PageIndexChanged);

        }
        #endregion

    }
}
