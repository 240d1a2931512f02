/*
 * Lists the users of the session group in a grid with one checkbox per row and reports which rows
 * were ticked. Page_Init loads UserList on every request. Page_Load filters and binds it only on
 * first load, so on postback the grid is not rebound here and UserList is the unfiltered group
 * list. The getters read each row's chkSelectUser box and txtuserId text box and return either
 * matching UserInfo objects or comma-joined id strings.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Web.UI;
using System.Web.UI.WebControls;
using Telerik.Web.UI;
using LorriLia.BusinessLayer.Account;
using LorriLia.Component.Web.UI;
using LorriLia.DBLayer.Account;
using LorriLia.Utils;

namespace LorriLia.General
{
    public class ChkSelectUsers : System.Web.UI.UserControl
    {
        #region Data Members
        public Boolean registeredUsersOnly = false;
        public bool excludeMe = false;

        /// <summary>
        /// IsSelected compares against this list. It is recreated empty in each Init, so it matches
        /// only after a hosting page fills it with int ids.
        /// </summary>
        public ArrayList selectedUsersList;

        public List<UserInfo> UserList = null;
        public bool IsShowOnlySms = false;

        protected OCResources ocr;

        protected LinkButton btnSelectAll;
        protected LinkButton btnClearAll;
        protected OCGrid grdUsersList;
        #endregion

        #region Event Handlers
        protected void Page_Init(object sender, System.EventArgs e)
        {
            ocr = new OCResources();
            // Headers are set by index, so the grid's first column must be the selection column
            // and its second the user column.
            grdUsersList.Columns[0].HeaderText = ocr["Select"];
            grdUsersList.Columns[1].HeaderText = ocr["User"];
            selectedUsersList = new ArrayList();
            grdUsersList.AllowPaging = false;
            // Loaded on every request, so on postback UserList no longer reflects the excludeMe
            // and SMS filtering done on first load.
            UserList = new UserDB().GetUsersByGroup(SortByName.FirstName, SessionSettings.GroupId, UserType.User);
        }

        protected void Page_Load(object sender, System.EventArgs e)
        {
            if (!IsPostBack)
            {
                // Walks backwards because removing while walking forwards would skip the element
                // after each removal.
                for (int i = UserList.Count - 1; i >= 0; i--)
                {
                    var uinfo = UserList[i];

                    // A user is dropped when excludeMe is set and it is the session user, or when
                    // IsShowOnlySms is set and the user has no SMS info or that info is not
                    // verified.
                    if ((excludeMe && uinfo.UserId == SessionSettings.UserId) || (IsShowOnlySms && (uinfo.UserSmsInfo == null || !uinfo.UserSmsInfo.SmsVerfied)))
                        UserList.Remove(uinfo);
                }

                grdUsersList.DataSource = UserList;
                grdUsersList.DataBind();
            }
        }
        #endregion

        #region User Defined Methods
        protected void Page_PreRender(object sender, EventArgs e)
        {
        }

        public void OnSelectAllCommand(object source, CommandEventArgs e)
        {
            // Ticks every row that has a chkSelectUser box; OnClearAllCommand below does the
            // reverse.
            foreach (GridItem item in grdUsersList.Items)
            {
                var check = (CheckBox)item.FindControl("chkSelectUser");
                if (check != null)
                {
                    check.Checked = true;
                }
            }
        }

        public void OnClearAllCommand(object source, CommandEventArgs e)
        {
            foreach (GridItem item in grdUsersList.Items)
            {
                var check = (CheckBox)item.FindControl("chkSelectUser");
                if (check != null)
                {
                    check.Checked = false;
                }
            }
        }

        /// <summary>
        /// Matches each ticked row's trimmed txtuserId text against the UserList ids as strings and
        /// stops at the first match. Results are returned in grid order. A row whose id is not in
        /// UserList adds nothing.
        /// </summary>
        public ArrayList GetSelectedUserList()
        {
            var userList = new ArrayList();

            foreach (GridItem item in grdUsersList.Items)
            {
                var check = (CheckBox)item.FindControl("chkSelectUser");
                if (check != null)
                {
                    if (check.Checked)
                    {
                        // Reading .Text throws if a ticked row has no txtuserId control.
                        var userId = (TextBox)item.FindControl("txtuserId");
                        foreach (UserInfo user1 in UserList)
                        {
                            if (userId.Text.Trim() == user1.UserId.ToString())
                            {
                                userList.Add(user1);
                                break;
                            }
                        }
                    }
                }
            }
            return userList;
        }

        public string getSelectedUsersStr()
        {
            var users = string.Empty;
            foreach (GridItem item in grdUsersList.Items)
            {
                var check = (CheckBox)item.FindControl("chkSelectUser");
                if (check != null)
                {
                    if (check.Checked)
                    {
                        var userId = (TextBox)item.FindControl("txtuserId");
                        // Builds a comma list with no trailing comma. For example, ticked rows 4
                        // and 9 give "4,9". Unlike GetSelectedUserList, the ids are not trimmed
                        // here.
                        users = users == string.Empty ? userId.Text : users + "," + userId.Text;
                    }
                }
            }
            return users;
        }

        public string getNonSelectedUsersStr()
        {
            var unSelUsers = string.Empty;
            foreach (GridItem item in grdUsersList.Items)
            {
                var check = (CheckBox)item.FindControl("chkSelectUser");
                if (check != null)
                {
                    if (!check.Checked)
                    {
                        var userId = (TextBox)item.FindControl("txtuserId");
                        // Uses the same format for unticked rows; when no row is unticked the
                        // result is an empty string.
                        unSelUsers = unSelUsers == string.Empty ? userId.Text : unSelUsers + "," + userId.Text;
                    }
                }
            }
            return unSelUsers;
        }

        protected Boolean IsSelected(object o)
        {
            if (selectedUsersList != null && selectedUsersList.Count > 0)
            {
                // The list is searched for a boxed int, so IndexOf matches only int entries;
                // strings or longs never match.
                return selectedUsersList.IndexOf(Convert.ToInt32(o)) != -1;
            }
            return false;
        }

        protected string GetUserName(object oLastName, object oFirstName, object oEmail)
        {
            // Each argument is cast to string, so a value that is not a string, such as DBNull,
            // throws.
            return OCConvert.ToFullName((string)oLastName, (string)oFirstName, (string)oEmail);
        }
        #endregion

        #region Web Form Designer generated code
        protected override void OnInit(EventArgs e)
        {
            InitializeComponent();
            base.OnInit(e);
        }

        private void InitializeComponent()
        {
            this.Load += new EventHandler(Page_Load);
            this.Init += new EventHandler(Page_Init);
            btnSelectAll.Command += new CommandEventHandler(OnSelectAllCommand);
            btnClearAll.Command += new CommandEventHandler(OnClearAllCommand);
            this.PreRender += new EventHandler(Page_PreRender);
        }
        #endregion
    }
}
