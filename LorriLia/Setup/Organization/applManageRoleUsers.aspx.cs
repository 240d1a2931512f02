using System;
using System.Collections.Generic;
using LorriLia.General;
using LorriLia.BusinessLayer.Framework;
using LorriLia.Utils;
using LorriLia.Setup.master;
using LorriLia.DBLayer.Account;
using System.Data;
using LorriLia.BusinessLayer.Account;
using LorriLia.DBLayer.Security;
using System.Linq;
using LorriLia.DBLayer.Framework;
using LorriLia.BusinessLayer.Security;
using Constants = LorriLia.BusinessLayer.Framework.Constants;

namespace LorriLia.Setup.Organization
{
    /// <summary>
    /// This lists the applications a chosen user of the current organization may reach after
    /// account blocks, role blocks and obsolete applications are removed.
    /// </summary>
    public class applManageRoleUsers : OCPage
    {
        protected List<Tuple<int, string>> allRolesForOrg;
        protected List<Tuple<int, string>> apps; 
        protected List<int> allowedApplications;
        private int GroupId;
        private int UserId;
        protected System.Web.UI.HtmlControls.HtmlForm myform;
        protected LorriLia.Component.Web.UI.OCScriptManager ScriptManager1;
        protected LorriLia.CustomControl.ZenreNoResource ZenreNoResource1;
        protected LorriLia.Component.Web.UI.OCCombobox ddlusers;
        protected System.Web.UI.HtmlControls.HtmlGenericControl divDataList;
        protected System.Web.UI.HtmlControls.HtmlGenericControl fieldSet;
        protected System.Web.UI.WebControls.DataList dlUsers;
        
        protected void Page_Init(object o, EventArgs e)
        {
            // The group must be set before PopulateRoles and PopulateDropDown, because both query
            // by it.
            GroupId = SessionSettings.GroupId;
            UserId = SessionSettings.UserId;

            //populate all organizational roles and store list
            //this will be used to compare with what the user has in order to build a final list
            allRolesForOrg = this.PopulateRoles(GroupId);
            
            this.PopulateDropDown();
        }

        protected void Page_Load(object o, EventArgs e)
        { }

        //populates users in the ddl on the page
        private void PopulateDropDown()
        {
            UserDB accountAccessor = new UserDB();

            List<UserInfo> users = accountAccessor.GetUsersByGroup(SortByName.true_, GroupId, UserType.InternalUser);

            ddlusers.DataSource = users;
            ddlusers.DataTextField = "FullName";
            ddlusers.DataValueField = "UserId";
            ddlusers.DataBind();

            // The placeholder has value -1 at index 0. PopulateDataListForDisplay ignores any
            // value of 0 or less, and the handler hides the list when index 0 is selected.
            ddlusers.Items.Insert(0, new Telerik.Web.UI.RadComboBoxItem("-- Select --", "-1"));
        }

        private List<string> GetAllowedApplicationsForDisplay(int userId, bool isAdmin)
        {
            //get a list of applications
            List<int> applicationMatrixForDisplay = GetApplicationMatrixForDisplay(userId, isAdmin);

            //convert the integers to actual application names
            List<string> applicationNames = new List<string>();
            // An application type with no name is listed as an empty string, so it sorts first
            // instead of failing.
            applicationMatrixForDisplay.ForEach(p =>
                                                    {
                                                        var str = Constants.GetName((Constants.ApplicationType)p);
                                                        applicationNames.Add(str ?? "");
                                                    });
            var sortedAppNames = applicationNames.OrderBy(s => s).ToList();

            return sortedAppNames;
        }

        #region Duplicated Code From BasepageSettings
        //retrieves all roles for user
        private List<int> GetAllRolesForUser(int userId)
        {
            RolesDB roleAccessor = new RolesDB();
            DataRow[] rows = roleAccessor.GetRoleUsers(GroupId).Select("userId=" + userId);
            // CopyToDataTable throws on an empty sequence, so a user with no roles gets an empty
            // list here.
            if (rows.Any())
            {
                DataTable dt = rows.CopyToDataTable();
                return dt.Rows.OfType<DataRow>().Select(dr => Convert.ToInt32(dr["roleId"])).ToList();
            }
            return new List<int>();
        }

        //populates list at startup of role infos
        private List<Tuple<int, string>> PopulateRoles(int groupId)
        {
            var list = new List<Tuple<int, string>>();

            RolesDB roleAccessor = new RolesDB();

            RoleInfo[] results = roleAccessor.GetRoleInfos(groupId);

            foreach (RoleInfo info in results)
            {
                // Role ids of zero or below are left out, so they can never make an application
                // reachable.
                if (info.RoleId <= 0)
                {
                    continue;
                }
                var t = Tuple.Create(info.RoleId, info.RoleName);
                list.Add(t);
            }

            list = list.OrderBy(o => o.Item2).ToList();
            return list;
        }

        #endregion 

        //returns all applications except the ones blocked for the user
        //and the obsolete ones
        private List<int> GetAllAllowedApplicationsForDisplay(int userId)
        {
            AccountDB adb = new AccountDB();
            ApplicationDB appDb = new ApplicationDB();
            List<int> list = appDb.GetApplications().Select(t => t.Type).Cast<int>().ToList();
            // Only block rows with managerBit=1 count. Except also drops duplicate application
            // ids.
            List<int> apps = adb.GetAccountApplicationBlocks(userId).Tables[0].Select("managerBit=1").Select(dr => Convert.ToInt32(dr["applicationId"])).ToList();
            list = list.Except(apps).ToList();
            
            // Obsolete types are removed after the blocks, so they never appear even if they are
            // unblocked.
            list.RemoveAll(s => ApplicationInfo.IsObsolete(s));
            return list;
        }

        private List<int> GetApplicationMatrixForDisplay(int userId, bool isAdmin)
        {
            var applicationDb = new ApplicationDB();
            var rolesDb = new RolesDB();
            
            //get the list of applications allowed for the user
            List<int> displayedSubs = GetAllAllowedApplicationsForDisplay(userId);

            //if the user is an admin, show all displayed subscriptions
            if (!isAdmin)
            {
                //otherwise, do comparison
                //get a list of all applications and block list for all users
                List<int> appsBlocks = applicationDb.GetAllUsersApplicationBlock(GroupId);

                //get all the roles to which the user is part of
                List<int> userRoles = GetAllRolesForUser(userId);
                
                //get a list of all roles/blocked applications
                List<Tuple<int, int>> roleBlocks = rolesDb.GetRoleApplicationAllBlocked(GroupId);

                //now that we have the roles and the blocked applications, we need to create a matrix of 
                //applications. We'll do that as follows:
                foreach (int app in appsBlocks)
                {
                    // A role that is blocked for this application cannot grant it.
                    List<int> blockedRoles = roleBlocks.Where(p => p.Item2 == app).Select(t => t.Item1).ToList();
                    //get all roles
                    List<int> allRoles = allRolesForOrg.Select(p => p.Item1).ToList();
                    //get roles for this application that is not blocked
                    List<int> allRolesThatCanBeAllowed = allRoles.Except(blockedRoles).ToList();

                    // The application stays if at least one of the user's roles is not blocked for
                    // it. For example, with org roles {1,2,3} and the application blocked for 1
                    // and 2, a user in {1} loses it, while a user in {3} or {1,3} keeps it. A user
                    // with no roles loses every application in appsBlocks.
                    if (!allRolesThatCanBeAllowed.Intersect(userRoles).Any())
                    {
                        // Applications that the earlier filtering already removed are simply not
                        // found here.
                        displayedSubs.Remove(app);
                    }
                }
            }
            return displayedSubs;
        }

        //this populates the datalist
        private void PopulateDataListForDisplay()
        {
            var selectedUserId = Convert.ToInt32(ddlusers.SelectedValue);
            // This catches the placeholder (-1) and any other value of zero or below.
            if (!(selectedUserId > 0))
            {
                return;
            }

            //check if user is admin
            var userDb = new UserDB();
            // The admin flag is read from the group's user list rather than from the combo item,
            // which carries only the id and name.
            var users = userDb.GetUsersByGroup(SortByName.true_, GroupId, UserType.InternalUser);
            var currentUser = users.FirstOrDefault(p => p.UserId == selectedUserId);

            dlUsers.DataSource = GetAllowedApplicationsForDisplay(selectedUserId, currentUser.IsAdmin);
            dlUsers.DataBind();
        }

        protected void ddlusers_SelectedIndexChanged(object sender, EventArgs e)
        {
           PopulateDataListForDisplay();
            // Visibility follows the selected index, so choosing the placeholder hides the list
            // that was shown before.
            if (ddlusers.SelectedIndex > 0)
                divDataList.Visible = true;
            else
            {
                divDataList.Visible = false;
            }
        }

        #region Web Form Designer generated code
        override protected void OnInit(EventArgs e)
        {
            //
            // CODEGEN: This call is required by the ASP.NET Web Form Designer.
            //
            this.InitializeComponent();
            base.OnInit(e);
        }
        
        /// <summary>
        ///		Required method for Designer support - do not modify
        ///		the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {    
            this.Init += new System.EventHandler(this.Page_Init);
            this.Load += new System.EventHandler(this.Page_Load);
        }
        #endregion
    }
}
