/*
 * Lets the signed-in user choose which other standard members of the group get proxy access to
 * their calendar, each with an optional read-only flag. LoadProxyUsers binds the grid to every
 * standard member except the current user and loads the saved proxy rows into SelectedUsersList.
 * IsSelected and IsReadOnly check a user id against those saved rows. On update, the grid's
 * checkboxes become two strings: the checked users with their Y/N read-only flags, and the
 * unchecked user ids. Both strings are written in one UpdateProxyUsers call.
 */
using System;
using System.Data;
using System.Collections;
using Telerik.Web.UI;
using System.Web.UI.WebControls;
using LorriLia.Component.Web.UI;
using LorriLia.BusinessLayer.Account;
using LorriLia.DBLayer.Account;
using LorriLia.Utils;
using LorriLia.CustomControl;
using LorriLia.BusinessLayer.Framework;
using LorriLia.DBLayer.Framework;
using LorriLia.General;
using System.Collections.Generic;
namespace LorriLia.Desktop.Calendar
{
	/// <summary>
	/// Summary description for SelectProxyUser.
	/// </summary>
	public partial class SelectProxyUser : OCPage
	{
        protected Menus menuUp;
        protected UserControl.Notify notifyMsg;
        protected LorriLia.UserControl.FloMenu flo;
        /// <summary>
        /// Rows of saved proxies with UserId and IsReadOnly columns. It is filled only in
        /// LoadProxyUsers and is null on requests that don't call it.
        /// </summary>
        public DataView SelectedUsersList;
        protected UserControl.Datetimeui ToDate;
        protected OCResources ocr;

        protected void Page_Init(object sender, EventArgs e)
        {
            ocr = new OCResources();
            btnBack.NavigateUrl = ocr.AppPath("desktop/calendar/admin/admin.aspx");
            hypCancel.NavigateUrl = ocr.AppPath("desktop/calendar/admin/admin.aspx");
            notifyMsg.Text = ocr["Please select the users first"];
            menuUp.Select(6);
            helpurl = LorriLia.BusinessLayer.Framework.Constants.GetHelpUrl("calendar.administration_of_the_calendar.html#calendar.administration_of_the_calendar.personal_profile");
            base.SetFramework(false, (int)BusinessLayer.Framework.Constants.ApplicationType.Calendar, menuUp.GetMenuItem(6).Text, helpurl,"");
            lblGroupName.Text = SessionSettings.GroupName;
            grdUsersList.Columns[0].HeaderText = ocr["Select"];
            grdUsersList.Columns[1].HeaderText = ocr["User"];
            grdUsersList.Columns[2].HeaderText = "Access Level";
        }

        protected void Page_Load(object sender, EventArgs e)
        {
            if (!IsPostBack)
            {
                LoadProxyUsers();
            }
        }
        protected void LoadProxyUsers()
        {
            GeneralDB gDb = new GeneralDB();
            SelectedUsersList = gDb.GetProxyUsersList(1, 1, SessionSettings.UserId, SessionSettings.GroupId);
            UserDB uDB = new UserDB();
            List<UserInfo> users = uDB.GetUsersByGroup(SortByName.DisplayName, SessionSettings.GroupId, UserType.StandardMember, null);
            List<UserInfo> users1 = new List<UserInfo>();
            // The current user is left out so they cannot be picked as their own proxy.
            foreach (UserInfo info in users)
            {
                if (info.UserId != SessionSettings.UserId) users1.Add(info);
            }
            grdUsersList.DataSource = users1;
            grdUsersList.DataBind();
            // With no other members, the grid and all action buttons are hidden and only the
            // no-data cell shows.
            if (users1.Count < 1)
            {
                rwNoData.Visible = true;
                grdUsersList.Visible = false;
                btnSelectAll.Visible = false;
                btnClearAll.Visible = false;
                btnUpdate.Visible = false;
                btnTopUpdate.Visible = false;
            }
            else
            {
                rwNoData.Visible = false;
                grdUsersList.Visible = true;
                btnSelectAll.Visible = true;
                btnClearAll.Visible = true;
                btnUpdate.Visible = true;
                btnTopUpdate.Visible = true;
            }
        }
        /// <summary>
        /// Both the top and bottom update buttons are wired here.
        /// </summary>
        protected void OnUpdateCommand(object source, System.Web.UI.WebControls.CommandEventArgs e)
        {
            if (Page.IsValid)
            {
                if (!isValid()) return;
                string str = this.getSelectedUsersStr();
                string strNonSelectedUsers = this.getNonSelectedUsersStr();
                GeneralDB gDB = new GeneralDB();
                gDB.UpdateProxyUsers(1, 1, str, strNonSelectedUsers, SessionSettings.UserId, SessionSettings.GroupId);
                // The update has already been saved by this point. An all-unchecked grid is
                // therefore stored as no proxies, and the user stays on the page with a prompt
                // instead of being redirected.
                if (str == string.Empty && strNonSelectedUsers != string.Empty)
                {
                    notifyMsg.Visible = true;
                    notifyMsg.Text = ocr["Please select one or more users from the below list."];
                }
                else
                {
                    Response.Redirect(ocr.AppPath("desktop/calendar/calendarList.aspx"));
                }
            }
        }
		/// <summary>
		/// Changes only the rows in grdUsersList.Items; nothing is saved until an update command
		/// runs.
		/// </summary>
		public void OnSelectAllCommand(object source, System.Web.UI.WebControls.CommandEventArgs e)
		{
            if (!isValid()) return;
            CheckBox chk;
            foreach (GridItem item in grdUsersList.Items)
            {
                chk = (CheckBox)item.FindControl("chkSelectUser");
                if (chk != null)
                {
                    chk.Checked = true;
                }
            }            
		}
		public void OnClearAllCommand(object source, System.Web.UI.WebControls.CommandEventArgs e)
		{


            if (!isValid()) return;
            CheckBox chk;
            foreach (GridItem item in grdUsersList.Items)
            {
                chk = (CheckBox)item.FindControl("chkSelectUser");
                if (chk != null)
                {
                    chk.Checked = false;
                }
            }
		}
        /// <summary>
        /// Returns the checked users' ids as ints, read from each row's txtuserId text.
        /// </summary>
        public ArrayList getSelectedUsers()
        {
            ArrayList list = new ArrayList();
            CheckBox chk;
            TextBox txtuserId;
            foreach (GridItem item in grdUsersList.Items)
            {
                chk = (CheckBox)item.FindControl("chkSelectUser");
                if (chk != null)
                {
                    if (chk.Checked)
                    {
                        txtuserId = (TextBox)item.FindControl("txtuserId");
                        list.Add(Convert.ToInt32(txtuserId.Text));
                    }
                }
            }
            return list;
        }
		/// <summary>
		/// Each checked row becomes "id:Y" or "id:N" from its read-only box. For example, user 5
		/// read-only and user 8 not give "5:Y,8:N".
		/// </summary>
		public string getSelectedUsersStr()
		{
			string str=string.Empty;
            CheckBox chk;
            TextBox txtuserId;
            CheckBox chkReadOnly;
            foreach (GridItem item in grdUsersList.Items)
            {
                chk = (CheckBox)item.FindControl("chkSelectUser");
                chkReadOnly = (CheckBox)item.FindControl("chkReadOnly");
                if (chk != null)
                {
                    if (chk.Checked)
                    {
                        txtuserId = (TextBox)item.FindControl("txtuserId");
                        str = str == string.Empty ? txtuserId.Text + ":" + (chkReadOnly.Checked ? "Y" : "N") : str + "," + txtuserId.Text + ":" + (chkReadOnly.Checked ? "Y" : "N");
                    }
                }
            }
			return str;
		}
		/// <summary>
		/// Unchecked ids are comma-joined, e.g. "3,7", or the string is empty when every row is
		/// checked.
		/// </summary>
		public string getNonSelectedUsersStr()
		{
			string str=string.Empty;
            CheckBox chk;
            TextBox txtuserId;
            foreach (GridItem item in grdUsersList.Items)
            {
                chk = (CheckBox)item.FindControl("chkSelectUser");
                if (chk != null)
                {
                    if (!chk.Checked)
                    {
                        txtuserId = (TextBox)item.FindControl("txtuserId");
                        str = str == string.Empty ? txtuserId.Text : str + "," + txtuserId.Text;
                    }
                }
            }
			return str;
		}

        /// <summary>
        /// Fails when the grid has no rows, showing an error instead of running the command.
        /// </summary>
        private bool isValid()
        {
            if (grdUsersList.Items.Count == 0)
            {
                notifyMsg.Text = "Error: No Users to assign proxy";
                notifyMsg.Visible = true;
                return false;
            }
            else
                return true;
        }
        /// <summary>
        /// The view keeps its last filter between calls, so the filter is cleared first; Count then
        /// covers all saved rows. The filter becomes, e.g., "UserId = 12", and any match means the
        /// user is a saved proxy.
        /// </summary>
        protected bool IsSelected(object o)
        {
            SelectedUsersList.RowFilter = "";
            if (SelectedUsersList != null && SelectedUsersList.Count > 0)
            {
                SelectedUsersList.RowFilter = "UserId = " + o.ToString();
                if (SelectedUsersList.Count > 0)
                    return true;
                else
                    return false;
            }
            else
                return false;
        }
        /// <summary>
        /// True only when exactly one saved row matches and its IsReadOnly is "Y", the same flag
        /// getSelectedUsersStr writes.
        /// </summary>
        protected bool IsReadOnly(object o)
        {
            SelectedUsersList.RowFilter = "";
            if (SelectedUsersList != null && SelectedUsersList.Count > 0)
            {
                SelectedUsersList.RowFilter = "UserId = " + o.ToString();
                if (SelectedUsersList.Count == 1 && SelectedUsersList[0]["IsReadOnly"].ToString() == "Y")
                    return true;
                else
                    return false;
            }
            else
                return false;
        }
        
        protected void grdUsersList_PageIndexChanging(object sender, GridPageChangedEventArgs e)
        {
            ((OCGrid)sender).CurrentPageIndex = e.NewPageIndex;
            // Rebinding reloads both the member list and SelectedUsersList for the new page index.
            LoadProxyUsers();
        }
        #region Web Form Designer generated code
        protected string helpurl = string.Empty;
        /// <summary>
        /// InitializeComponent runs before base.OnInit so the Init handler is attached before Init
        /// is raised.
        /// </summary>
        override protected void OnInit(EventArgs e)
        {
            InitializeComponent();
            base.OnInit(e);
        }
        /// <summary>
        ///		Required method for Designer support - do not modify
        ///		the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.btnSelectAll.Command += new System.Web.UI.WebControls.CommandEventHandler(this.OnSelectAllCommand);
            this.btnClearAll.Command += new System.Web.UI.WebControls.CommandEventHandler(this.OnClearAllCommand);
            this.btnUpdate.Command += new System.Web.UI.WebControls.CommandEventHandler(this.OnUpdateCommand);
            this.btnTopUpdate.Command += new System.Web.UI.WebControls.CommandEventHandler(this.OnUpdateCommand);
            this.Load += new System.EventHandler(this.Page_Load);
            this.Init += new System.EventHandler(this.Page_Init);
            grdUsersList.PageIndexChanged += new GridPageChangedEventHandler(this.grdUsersList_PageIndexChanging);
        }
        #endregion
	}
}
