/*
 * Lists assignable users in a grid with one checkbox per row, and keeps the chosen user ids across
 * postbacks in session control state under "SelectedValues", keyed by this control's ID. getUsers
 * builds the query filter (user type, optional user ids and types, group ids) from the active user
 * context, session navigation data and ControlType, then binds the result to the grid. Select All
 * and Clear All change the stored list and then rebind. The checkbox column's binding calls
 * IsSelected, so the stored list decides which rows render checked. GetSelectedValues and
 * GetAssignedUsers read the checkboxes on the rows the grid currently shows.
 */
namespace LorriLia.General
{
    using System;
    using System.Data;
    using System.Web;
    using System.Web.Security;
    using System.Web.UI;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    using System.Web.UI.HtmlControls;
    using System.Collections.Generic;
    using LorriLia;
    using System.Linq;
    using Telerik.Web.UI;
    
    public partial class ChkSelectUsers : UserControlBase
    {
        #region local variables and session maintainance
		/// <summary>
		/// Backing value for ControlType; getUsers reads it only when the current user is one of
		/// the five types listed in its second branch.
		/// </summary>
		private string _controlType;
		
		public string ControlType
		{
			get { return _controlType;}
			set{ _controlType=value; }
		}
        #endregion
        
        #region grdList paging and sorting

	       /// <summary>
	       /// Paging and sort values that the sort and paging handlers save through
	       /// NavHelper.SaveControlState under this control's UniqueID.
	       /// </summary>
	       private struct gridState
        {
            public int RecordCount;
            public int PageNumber;
            public int RecordsInPage;
            public string SortExp;
        }

        private gridState grdState;
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            // The grid is bound here only on the first request; on postbacks each event handler
            // rebinds.
            if (!Page.IsPostBack)
            {
                getUsers();
            }
        }
        
        private void getUsers()
        {
            int total = 0;
            int[] groups = null;
            string userType = null;
            int[] userIds = null;
            string[] userTypes = null;
            // For a client, the filter starts as the current user's own id and type. If the active
            // design assignment has status PrelimCompleted, the query switches to Vendor users and
            // drops the id filter. Otherwise, a new design request gives ClientManager users with
            // the id filter kept. Any other case gives Staff users, still filtered to the current
            // user's id.
            if (SessionHelper.Get<UserContext>("ActiveUserContext").IsCurrentUserType(UserTypes.Client)) {
                userIds = new[] { BasePage.CurrentUser.UserId };
                userTypes = new[] { BasePage.CurrentUser.UserType };
                int designAssignmentId = NavHelper.GetSessionData<int>("ActiveDesignAssignmentId");
                if (designAssignmentId > 0 && DataService.GetDesignAssignmentDetails(designAssignmentId).Status == (byte)DesignAssignmentStatus.PrelimCompleted) {
                    userType = UserTypes.Vendor;
                    userIds = null;
                    userTypes = null;
                }
                else  if(NavHelper.GetSessionData<bool?>("IsNewDesignRequest") == true)
                {
                    userIds = new[] { BasePage.CurrentUser.UserId };
                    userTypes = new[] { BasePage.CurrentUser.UserType };
                    userType = UserTypes.ClientManager;
                }
                else { userType = UserTypes.Staff; }
            }
            // ControlType names are compared without regard to case, so "allstaff" matches
            // "ALLSTAFF". groups is always filled here with the group ids for the current user
            // type. An unrecognised ControlType leaves userType as set above and only adds the
            // group filter.
            if (!String.IsNullOrEmpty(this.ControlType) && SessionHelper.Get<UserContext>("ActiveUserContext").IsCurrentUserType(UserTypes.SuperAdmin, UserTypes.Admin, UserTypes.Staff, UserTypes.ClientManager, UserTypes.Vendor))
            {
                groups = DataService.GetGroups(SessionHelper.Get<UserContext>("ActiveUserContext").CurrentUserType)
                .Select(g => g.groupId).ToArray();
                if (string.Equals(this.ControlType, "ALLSTAFF", StringComparison.OrdinalIgnoreCase))
                {
                    userType = UserTypes.Staff;
                }
                else if (string.Equals(this.ControlType, "CLIENTS", StringComparison.OrdinalIgnoreCase)||string.Equals(this.ControlType, "CLIENTMANAGERS", StringComparison.OrdinalIgnoreCase))
                {
                    userType = UserTypes.ClientManager;
                }
                else if (String.Equals(this.ControlType, "ALLCLIENTS", StringComparison.OrdinalIgnoreCase))
                {
                    userType = UserTypes.Client;
                    // For ALLCLIENTS, the query is limited to the current user only when that
                    // user's groups include ClientDesignersGroup. Otherwise both the id and type
                    // filters are null.
                    userIds = groups.Contains(UserContext.SeoAgencyGroups.ClientDesignersGroup) ? new[] { BasePage.CurrentUser.UserId } : null;
                    userTypes = userIds == null ? null : new[] { BasePage.CurrentUser.UserType };
                }
                else if (string.Equals(this.ControlType, "SEODESIGNERS", StringComparison.OrdinalIgnoreCase))
                {
                    // Limits groups to the group ids shared by StaffGroups and the current
                    // user's groups. userTypes keeps its earlier value.
                    groups = UserContext.SeoAgencyGroups.StaffGroups.Intersect(groups).Select(e => e).ToArray();
                    userType = UserTypes.Staff;
                }
            }
            DataTable dt = DataService.GetAssignableUsers(userType, ref total, 0, 0, "", userIds, userTypes, groups.ConvertToValueList());
            // The empty groupId column is added to the returned table after the query runs.
            dt.Columns.Add("groupId", typeof(string));
            // Re-enables the checkbox on every row shown before rebinding, because Select All
            // disables them.
            for (int i = 0; i < grdUsersList.Items.Count; i++)
            {
                CheckBox chkSelectUser = (CheckBox)grdUsersList.Items[i].FindControl("chkSelectUser");
                chkSelectUser.Enabled = true;
            }
            
        	this.grdUsersList.DataSource = dt;
            this.grdUsersList.DataBind();
            updatePageControls();
	    }
	    
	    /// <summary>
	    /// Saves the grid's sort expression, then replaces it: "lastName ASC" becomes "lastName
	    /// DESC", and any other value becomes "lastName ASC". The state is saved again, and the
	    /// handler waits Globals.AnimationWaitingTime before reloading.
	    /// </summary>
	    protected void onSortGrd(object sender, GridSortCommandEventArgs e)
	    {
	        grdState.SortExp = e.SortExpression.ToString();
	        NavHelper.SaveControlState(this.UniqueID, grdState);
	    	if(grdState.SortExp.ToString()=="lastName ASC")
	            grdState.SortExp = "lastName DESC";
	        else
	            grdState.SortExp = "lastName ASC";
	        NavHelper.SaveControlState(this.UniqueID, grdState);
	        System.Threading.Thread.Sleep(Globals.AnimationWaitingTime);
	        getUsers();
	    }
    
    	/// <summary>
    	/// Moves the saved page number by one, stores the state, and reloads the grid; btnPgPrev
    	/// below does the same in the other direction.
    	/// </summary>
    	protected void btnPgNext_OnClick(object sender, System.EventArgs e)
        {
            grdState.PageNumber++;
            NavHelper.SaveControlState(this.UniqueID, grdState);
            getUsers();
        }

        protected void btnPgPrev_OnClick(object sender, System.EventArgs e)
        {
            grdState.PageNumber--;
            NavHelper.SaveControlState(this.UniqueID, grdState);
            getUsers();
        }
        private void updatePageControls()
        {
        }
        #endregion
        
		#region Events
        protected void btnClearAll_Click(object sender, EventArgs e)
        {
        	// Overwrites the stored selection and rebinds, so each checkbox's binding reads the
        	// new value through IsSelected.
        	SessionHelper.SetControlState(this.ID, "SelectedValues", "");
        	getUsers();
        }
        protected void btnSelectAll_Click(object sender, EventArgs e)
        {
            // Merges the current checkbox states into the session list first, so boxes the user
            // just changed are kept. Each shown row's id is then added once, and its checkbox is
            // checked and disabled before the list is saved and the grid rebinds.
            getSelectedUsers();
			List<string> selectedValues =  SessionHelper.GetControlState<List<string>>(this.ID, "SelectedValues") ?? new List<string>();
        	foreach(GridDataItem  grdItem in grdUsersList.Items)
            {
            	TextBox txtCompanyGroupId = (TextBox)grdItem.FindControl("txtuserId");
            	txtCompanyGroupId.Enabled = false;
            	// Ids that getSelectedUsers already stored are not added a second time.
            	if (!selectedValues.Contains(txtCompanyGroupId.Text))
            	    selectedValues.Add(txtCompanyGroupId.Text);
            	CheckBox chkSelectUser = (CheckBox)grdItem.FindControl("chkSelectUser");
                chkSelectUser.Checked = true;
            	chkSelectUser.Enabled = false;
            }
           SessionHelper.SetControlState(this.ID, "SelectedValues", selectedValues);
        	getUsers();
        }
		#endregion
		
		#region Support methods
        public string GetUserName(object last, object first, object email)
        {
            // Called by the name column's binding with the row's lastName, firstName and
            // EmailAddress values.
            return Utility.FormatUserName((string)last, (string)first, (string)email);
        }

        /// <summary>
        /// Returns the ids that are checked now. The callback disables a row only when exactly one
        /// id is selected and that row is that user. For example, selecting [42] disables row 42
        /// and leaves every other row enabled, while [42, 7] leaves all rows enabled. The user id
        /// is taken from position 1 of the row's ItemArray.
        /// </summary>
        public int[] GetAssignedUsers()
        {
            var returnValue = this.GetSelectedValues();
            grdUsersList.ChangeChildItemsEnabledProperty(clientItem =>
                {
                    var userId = ((System.Data.DataRowView)(clientItem.DataItem)).Row.ItemArray.GetValue(1);
                    if (returnValue.Contains(Convert.ToInt32(userId)) && returnValue.Count == 1) return false;
                    return true;
                });

            return returnValue.ToArray();
        }
        
        public List<int> GetSelectedValues()
		{
			List<int> returnValue = new List<int>();
			
            // Only the rows the grid shows now are read, not the session list. Each hidden
            // txtuserId value must parse as an int.
            for (int i = 0; i < grdUsersList.Items.Count; i++)
            {
                TextBox txtCompanyGroupId = (TextBox)grdUsersList.Items[i].FindControl("txtuserId");
                CheckBox chkSelectUser = (CheckBox)grdUsersList.Items[i].FindControl("chkSelectUser");

                int cValue = int.Parse(txtCompanyGroupId.Text);
                if (chkSelectUser.Checked)
                    returnValue.Add(cValue);
            }
            
            return returnValue;
		}
		
		public void getSelectedUsers()
        {
			List<string> selectedValues =  SessionHelper.GetControlState<List<string>>(this.ID, "SelectedValues") ?? new List<string>();
            
            // Makes the session list match the shown checkboxes: a checked id is added once and an
            // unchecked id is removed. Ids of rows not on the grid are left alone. For example,
            // stored ["3","9"] with row 3 unchecked and row 5 checked becomes ["9","5"].
            for (int i = 0; i < grdUsersList.Items.Count; i++)
            {
                TextBox txtCompanyGroupId = (TextBox)grdUsersList.Items[i].FindControl("txtuserId");
                string cValue = txtCompanyGroupId.Text;
                CheckBox chkSelectUser = (CheckBox)grdUsersList.Items[i].FindControl("chkSelectUser");

                if (chkSelectUser.Checked && !selectedValues.Contains(cValue))
                    selectedValues.Add(cValue);
                else if (!chkSelectUser.Checked && selectedValues.Contains(cValue))
                    selectedValues.Remove(cValue);
            }

            SessionHelper.SetControlState(this.ID, "SelectedValues", selectedValues);
        }

        public bool IsSelected(object value)
        {
            // Compares the value's string form with the stored strings, and returns false when
            // nothing is stored.
            List<string> selectedValues = SessionHelper.GetControlState<List<string>>(this.ID, "SelectedValues");
            return (selectedValues != null && selectedValues.Contains(value.ToString()));
    	}
    	#endregion
	        
	}
}
