/*
 * Back four organization-settings pages: one moves users into and out of a chosen role, one lists
 * roles with per-row action links and deletion, one shows the details of a user picked from a
 * list, and one sets icons and links to the others. When it loads a role, the role-membership page
 * keeps the role's member ids in view state as a comma-separated string. On submit it compares the
 * posted selection with that string to find who was added or removed, and then saves. Role ids -2
 * and -3 get special handling throughout: the code's own comments and messages tie -2 to the
 * Administrator role and -3 to the All Users role.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Web;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using System.Data.SqlTypes;
using System.Text;

using LorriLia.General;
using LorriLia.Setup.master;
using LorriLia.BusinessLayer.Security;
using LorriLia.DBLayer.Security;
using LorriLia.BusinessLayer.Account;
using LorriLia.Utils;
using Constants = LorriLia.DBLayer.DBConstants;
using Template = LorriLia.DBLayer.Template;
using LorriLia.DBLayer.Account;



namespace LorriLia.Setup.Organization
{
    /// <summary>
    /// Page flow: OnPreInit hooks the master's primary button, Page_Init sets titles and the cancel
    /// link, Page_Load binds the role dropdown on the first request and loads the lists, and
    /// BtnSubmit_Click saves the membership.
    /// </summary>
    public class RoleUsers : OCPage
    {
        /// <summary>
        /// SetLists fills these on each load and load_Data then hands them to list2list. They are
        /// created new with each page instance, so items from an earlier request never pile up.
        /// </summary>
        public System.Web.UI.WebControls.ListItemCollection Left = new System.Web.UI.WebControls.ListItemCollection();
        public System.Web.UI.WebControls.ListItemCollection Right = new System.Web.UI.WebControls.ListItemCollection();
        protected LorriLia.UserControl.ToolTip toolTipTag;
        protected Setting master;
        protected RoleInfo selectedRoleInfo;
        protected OCResources ocr;
        protected string title;
        protected RolesDB rdb;
        /// <summary>
        /// Not kept between requests. Page_Load and ddlSelectRole_Change read it back from the
        /// dropdown each time, and load_Data, setButtons and GetRightArrayValue depend on it being
        /// set first.
        /// </summary>
        private int selectedRoleID;

        protected LorriLia.UserControl.List2List list2list;

        private int SelectedMenuItem = 0;
        protected LorriLia.UserControl.Toast toast;
        protected System.Web.UI.WebControls.Label lblErrMessage;
        protected System.Web.UI.WebControls.TableRow trDropdown;
        protected System.Web.UI.WebControls.Label loc2;
        protected LorriLia.Component.Web.UI.OCCombobox ddlSelectRole;
        protected System.Web.UI.WebControls.TableRow trNoRoles;
        protected System.Web.UI.WebControls.Label lblErrorMessage;
        protected LorriLia.Component.Web.UI.OcButton btnSubmit;
        protected System.Web.UI.WebControls.HyperLink hypCancel;


        private void Page_Init(object sender, System.EventArgs e)
        {
            master = (Setting)this.Master;
            ocr = new OCResources();
            rdb = new RolesDB();
      
            master.Heading = ocr["Manage Administrators"];

            master.IsShowPrimaryButton = true;

            list2list.LeftTitle = ocr["Available Users for Role"];
            list2list.RightTitle = ocr["Users in Role"];
            list2list.ErrorAtLeastOne = ocr["At least one user must be selected for this role."];
            // Convert.ToInt32 turns a missing query value into 0, so without roleId the back link
            // to privilegeusers carries roleId=0.
            string fromPage = Request.QueryString["fromPage"];
            int roleId = Convert.ToInt32(Request.QueryString["roleId"]);

            // The master's back link is set only when the page is reached from the privilege-users
            // page; otherwise only the cancel link is set, to the all-settings page.
            if (fromPage == "privilegeUsers")
            {
                master.BackToListUrl = hypCancel.NavigateUrl = ocr.AppPath("setup/organization/privilegeusers.aspx?roleId=" + roleId);
            }
            else
            {
                hypCancel.NavigateUrl = ocr.AppPath("Setup/Settings/AllSettings.aspx");
            }
        }
        protected override void OnPreInit(EventArgs e)
        {
            base.OnPreInit(e);
            this.master = (LorriLia.Setup.master.Setting)this.Master;
            // Wired to the same handler that InitializeComponent attaches to btnSubmit, so either
            // button saves the role's members.
            master.PrimaryButtonEvent += new EventHandler(this.BtnSubmit_Click);
            
        }
        private void SetToolTips()
        {
            toolTipTag.SetInformation("", @"
              Note: The users in the <b>All Users</b> role cannot be removed, as this
				role is the default role of any new or non-assigned user. Additionally, at
				least one user must remain in the <b>Administrator</b> role at any given
				time.
                ");
        }
        /// <summary>
        /// Loads every normal user of the current group for the left list and the selected role's
        /// members for the right list; selectedRoleID must already be set. Ends with setButtons so
        /// transfer and submit state match the role.
        /// </summary>
        private void load_Data()
        {
            UserDB udb = new UserDB();
            List<UserInfo> uis = udb.GetUsersByGroup(SortByName.FirstName, SessionSettings.GroupId, UserType.Normal);

            selectedRoleInfo = rdb.GetRoleInfo(SessionSettings.GroupId, selectedRoleID);
            int[] userIds = GetUserIDsFromRoleInfo(selectedRoleInfo);

            // Besides filling both lists, SetLists records the member ids in view state, which
            // BtnSubmit_Click later uses as the state before editing.
            SetLists(uis, userIds, ref Left, ref Right);
            
            list2list.LeftList = Left;
            list2list.RightList = Right;

            setButtons();
        }
        /// <summary>
        /// Returns false only for role -2, the Administrator role by the submit handler's comment,
        /// and true for every other role; Page_Load passes the result to list2list.RightArrayEmpty
        /// on each request.
        /// </summary>
        protected bool GetRightArrayValue()
        {
            if (selectedRoleID == -2)
                return false;
            else
                return true;
        }
        private void Page_PreRender(object sender, System.EventArgs e)
        {
        }

        private void Page_Load(object sender, System.EventArgs e)
        {
             // Starts at NotAvailable so that a missing roleID, or one equal to NotAvailable,
             // leaves the dropdown on whatever item data binding selected.
             int selectVal = LorriLia.Utils.Constants.NotAvailable;

            // A non-numeric roleID makes Convert.ToInt32 throw here.
            if (Request.QueryString["roleID"] != null && Convert.ToInt32(Request.QueryString["roleID"]) != LorriLia.Utils.Constants.NotAvailable)
            {
                selectVal = Convert.ToInt32(Request.QueryString["roleID"]);

            }

            if (!Page.IsPostBack)
            {
                RoleInfo[] ris = rdb.GetRoleInfos(SessionSettings.GroupId);
                ArrayList NonUserRoleRis = new ArrayList();

                foreach (RoleInfo ri in ris)
                {
                    // Role -3 (All Users) is left out of the dropdown, so it can't be chosen here;
                    // setButtons still has a branch for -3.
                    if (ri.RoleId != -3)
                        NonUserRoleRis.Add(ri);
                }

                ddlSelectRole.DataSource = NonUserRoleRis;
                ddlSelectRole.DataTextField = "RoleName";
                ddlSelectRole.DataValueField = "RoleID";
                ddlSelectRole.DataBind();
                // Selects the dropdown item whose value equals the requested role id.
                if (selectVal != LorriLia.Utils.Constants.NotAvailable)
                    ddlSelectRole.SelectedIndex = ddlSelectRole.Items.IndexOf(ddlSelectRole.Items.FindItemByValue(selectVal.ToString()));
                // Read before load_Data because load_Data and setButtons branch on it.
                selectedRoleID = Convert.ToInt32(ddlSelectRole.SelectedItem.Value);

                load_Data();
                SetToolTips();

                SetHelpPage(ocr["Organization administrators"], BusinessLayer.Framework.Constants.GetHelpUrl("lorrilia_settings.organization_settings.privileges.html#lorrilia_settings.organization_settings.privileges.organization_administrators"));
            }

            SetLastVisitedApplicationId(BusinessLayer.Framework.Constants.ApplicationType.SETTINGS);
           
            // Runs on every request, postbacks included, so handlers that run after Load see the
            // role currently chosen in the dropdown.
            selectedRoleID = Convert.ToInt32(ddlSelectRole.SelectedItem.Value);
            list2list.RightArrayEmpty = GetRightArrayValue();
        }

        
        /// <summary>
        /// Gets the user ID's from a RoleInfo - specifically,
        ///  the users in the RoleInfo's collections of RoleUser.
        /// </summary>
        /// <param name="ri"></param>
        /// <returns></returns>
        private int[] GetUserIDsFromRoleInfo(RoleInfo ri)
        {

            // One id per RoleUser, in the same order; a role with an empty RoleUsers array yields
            // an empty array.
            int[] userIds = new int[ri.RoleUsers.Length];
            for (int i = 0; i < ri.RoleUsers.Length; i++)
            {
                userIds[i] = Convert.ToInt32(ri.RoleUsers[i].RoleUserId);
            }

            return userIds;
        }
 
        
        /// <summary>
        /// Fills the left list with all users and the right list with
        /// the users in the role, and keeps the role's user ids in the view state.
        /// </summary>
        /// <param name="uis">The users to add as ListItems to the left list.</param>
        /// <param name="userIDS">The array of Id's of users to be placed in the right list</param>
        /// <param name="left"></param>
        /// <param name="right"></param>
        private void SetLists(List<UserInfo> uis, int[] userIDS, ref System.Web.UI.WebControls.ListItemCollection left, ref ListItemCollection right)
        {
            ListItem li;
            // Built alongside the right list as a comma-separated string. For example, ids {5, 9,
            // 12} give "5,9,12" because the last id gets no comma, and an empty array gives an
            // empty string.
            string userIds = string.Empty;

            // Every user goes to the left list, with the user id as value and name with email as
            // text; role members are not taken out of it here.
            foreach (UserInfo ui in uis)
            {
                li = new ListItem();
                li.Value = ui.UserId.ToString();
                li.Text = ui.FullNameWithEmail;
                left.Add(li);
            }

            for (int i = 0; i < userIDS.Length; i++)
            {
                // Right items carry only the user id; their text stays empty.
                li = new ListItem();
                li.Value = userIDS[i].ToString();

                if (i == userIDS.Length - 1)
                {
                    userIds += userIDS[i].ToString();
                }
                else
                {
                    userIds = userIds + userIDS[i].ToString() + ",";
                }

                li.Text = string.Empty;
                right.Add(li);
            }
            // Kept in view state so the submit on a later postback knows who was in the role when
            // the page showed it.
            this.ViewState["userIds"] = userIds;
        }    
      
        /// <summary>
        /// Converts each item's Value to int in list order; a non-numeric value throws.
        /// </summary>
        private int[] getUserIdsFromCollection(Telerik.Web.UI.RadListBoxItemCollection lic)
        {
            int[] userIds = new int[lic.Count];

            for (int i = 0; i < lic.Count; i++)
            {
                userIds[i] = Convert.ToInt32(lic[i].Value);
            }

            return userIds;
        }

        private void BtnSubmit_Click(object sender, System.EventArgs e)
        {
            rdb = new RolesDB();
            Constants.ReturnValue result;
            int[] newSelectedUserIds;

            // The role comes from the dropdown at submit time, not from selectedRoleID.
            int selectedRoleId = Convert.ToInt32(ddlSelectRole.SelectedItem.Value);
            Telerik.Web.UI.RadListBoxItemCollection lic = list2list.GetSelectedItems();

            newSelectedUserIds = getUserIdsFromCollection(lic);

            // When the stored string is empty, Split returns one empty element. vsUserIds then has
            // length one and keeps its default 0 for that slot, which the loops below skip.
            string viewstateUserIds = (this.ViewState["userIds"] != null) ? this.ViewState["userIds"].ToString() : string.Empty;
            string[] vsUserArray = viewstateUserIds.Split(',');
            int[] vsUserIds = new int[vsUserArray.Length];
            // For Administrator role
            if (Convert.ToInt32(ddlSelectRole.SelectedValue) == -2)
            {
                int [] grantAdminList, revokeAdminList;

                for (int j = 0; j < vsUserArray.Length; j++)
                {
                    if (vsUserArray[j] != string.Empty)
                        vsUserIds[j] = Convert.ToInt32(vsUserArray[j]);
                }

                // Both arrays can hold every id of either list. Slots left at 0 mean "no change"
                // and are skipped below. Example: stored "5,9" and new selection {9, 14} give
                // grantAdminList [0, 14, 0, 0] and revokeAdminList [5, 0, 0, 0], so user 14 gets
                // the grant email and user 5 the revoke email.
                grantAdminList = new int[newSelectedUserIds.Length + vsUserIds.Length];
                revokeAdminList = new int[newSelectedUserIds.Length + vsUserIds.Length];

                for (int j = 0; j < newSelectedUserIds.Length; j++)
                {
                    if (!vsUserIds.Contains(newSelectedUserIds[j])) //get the new added record which is not exist in the viewstate
                    {
                        // Indexed by position in the new selection, so users who were already
                        // members leave a 0 gap.
                        grantAdminList[j] = newSelectedUserIds[j];
                    }
                }

                for (int j = 0; j < vsUserIds.Length; j++)
                {
                    if (!newSelectedUserIds.Contains(vsUserIds[j])) //get the selected record which will be removed
                    {
                        // Indexed by position in the stored ids, so users who are still selected
                        // leave a 0 gap.
                        revokeAdminList[j] = vsUserIds[j];
                    }
                }

                for (int i = 0; i < grantAdminList.Length; i++)
                {
                    if (grantAdminList[i] == 0)
                        continue;

                    UserInfoDB udb = new UserInfoDB();
                    // Each changed user is looked up by id for the name and address the template
                    // email goes to; the signed-in user's name and address are passed as the
                    // sender.
                    UserInfo ui = udb.GetUserInfo(grantAdminList[i]);

                    LorriLia.DBLayer.Template.TemplateDB tdb = new Template.TemplateDB();
                    int tid = tdb.SendGroupSystemEmail(LorriLia.BusinessLayer.Template.TemplateNameId.ConfigGrantSuperuserAsAdmin, SessionSettings.UserId, SessionSettings.GroupId, ui.FullName, ui.EmailAddress, string.Empty, SessionSettings.Name, SessionSettings.EmailAddress);

                    // A negative template result stops the whole handler at this user. Emails
                    // already sent stay sent, no revoke emails go out, and UpdateRoleUsers is not
                    // called.
                    if (tid < 0)
                    {
                        lblErrMessage.Text = ocr["Can not grant the Admin Privilege."];
                        lblErrMessage.Visible = true;
                        return;
                    }

                }

                for (int i = 0; i < revokeAdminList.Length; i++)
                {
                    if (revokeAdminList[i] == 0)
                        continue;

                    UserInfoDB udb = new UserInfoDB();
                    UserInfo ui = udb.GetUserInfo(revokeAdminList[i]);
                    LorriLia.DBLayer.Template.TemplateDB tdb = new Template.TemplateDB();
                    int tid = tdb.SendGroupSystemEmail(LorriLia.BusinessLayer.Template.TemplateNameId.ConfigRevokeSuperuserAsAdmin, SessionSettings.UserId, SessionSettings.GroupId, ui.FullName, ui.EmailAddress, string.Empty, SessionSettings.Name, SessionSettings.EmailAddress);

                    // Same early stop for a failed revoke email: the grant emails have already
                    // gone out, but the membership is left unsaved.
                    if (tid < 0)
                    {
                        lblErrMessage.Text = ocr["Can not revoke the Admin Privilege."];
                        lblErrMessage.Visible = true;
                        return;
                    }
                }
            }

            // Passes the full new selection, not just the changes; for roles other than -2 this is
            // the only step taken.
            result = rdb.UpdateRoleUsers(selectedRoleId, SessionSettings.GroupId, newSelectedUserIds);
            if (result != Constants.ReturnValue.Success)
            {
                lblErrMessage.Text = ocr["Can not update the users of this role."];
                lblErrMessage.Visible = true;
                return;
            }
            // Refreshes the view state to the saved ids, so a second submit without reloading
            // compares against this save. string.Join writes the same format that SetLists does.
            this.ViewState["userIds"] = string.Join(",", newSelectedUserIds);
            toast.Show();


        }
        
        public void submitButClick(object sender, CommandEventArgs e)
        {

        }
        

        private void setButtons()
        {
            // For role -3, transfers are turned off, the note is shown in black and the submit
            // button is hidden. Any other role turns transfers back on, hides the label, sets it
            // back to red for later errors and shows submit.
            if (selectedRoleID == -3)
            {              

                list2list.AllowTransfer = false;
                lblErrMessage.Text = ocr["Note: You cannot remove members from the 'All Users' role."];
                lblErrMessage.ForeColor = Color.Black;
                lblErrMessage.Visible = true;
                master.ShowSubmitButton(false);
            }
            else 
            {               
                list2list.AllowTransfer = true;
                lblErrMessage.ForeColor = Color.Red;
                lblErrMessage.Visible = false;
                master.ShowSubmitButton(true);
            }
   
        }

        protected void ddlSelectRole_Change(object sender, EventArgs e)
        {
            // The role id must be read first, because both of the following calls branch on it;
            // load_Data runs setButtons once more at its end.
            selectedRoleID = Convert.ToInt32(ddlSelectRole.SelectedItem.Value);
            setButtons();
            load_Data();
        }



        #region Web Form Designer generated code
        override protected void OnInit(EventArgs e)
        {
            //
            // CODEGEN: This call is required by the ASP.NET Web Form Designer.
            //
            InitializeComponent();
            // InitializeComponent runs before base.OnInit so that Page_Init is attached before the
            // Init event is raised.
            base.OnInit(e);
        }

        /// <summary>
        ///		Required method for Designer support - do not modify
        ///		the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.btnSubmit.Click += new System.EventHandler(this.BtnSubmit_Click);
            this.Load += new System.EventHandler(this.Page_Load);
            this.Init += new System.EventHandler(this.Page_Init);
            this.PreRender += new System.EventHandler(this.Page_PreRender);
            this.ddlSelectRole.SelectedIndexChanged += new Telerik.Web.UI.RadComboBoxSelectedIndexChangedEventHandler(this.ddlSelectRole_Change);

        }
        #endregion

    }

    /// <summary>
    /// Lists the group's roles in a grid with per-row rename, delete, members, privileges and
    /// application links. The master's primary button leads to the new-role page.
    /// </summary>
    public class Showroles : OCPage
    {
        protected LorriLia.UserControl.ToolTip toolTipTag;
        protected Setting master;
        protected OCResources ocr;
        protected RolesDB rdb;
        protected System.Web.UI.HtmlControls.HtmlTable tblTop;
        protected LorriLia.Component.Web.UI.OCGrid grdRoles;
        protected LorriLia.UserControl.FloMenu flo;
        protected System.Web.UI.HtmlControls.HtmlImage imgAddrole;
        protected System.Web.UI.WebControls.HyperLink hypAddNew;
        protected LorriLia.Component.Web.UI.OcSmallButton hypDone;

        protected override void OnPreInit(EventArgs e)
        {
            base.OnPreInit(e);
            this.master = (Setting)this.Master;
            // Subscribes only when a Setting master is present; the cast itself still throws if
            // the master is of another type.
            if (this.master != null)
                this.master.PrimaryButtonEvent += new EventHandler(master_ButtonClick);
        }

        public void master_ButtonClick(object sender, EventArgs e)
        {
            Response.Redirect(ocr.AppPath("setup/organization/newrole.aspx"));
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
            this.Init += new System.EventHandler(this.Page_Init);
            this.grdRoles.ItemCreated += new Telerik.Web.UI.GridItemEventHandler(this.grdRoles_RowCreated);
            this.grdRoles.ItemDataBound += new Telerik.Web.UI.GridItemEventHandler(this.grdRoles_RowDataBound);
            this.grdRoles.PageIndexChanged += new Telerik.Web.UI.GridPageChangedEventHandler(this.grdRoles_PageIndexChanging);
            this.grdRoles.SortCommand += new Telerik.Web.UI.GridSortCommandEventHandler(this.grdRoles_SortCommand);

        }
        #endregion

        private void Page_Init(object sender, System.EventArgs e)
        {
            this.master = (Setting)this.Master;
            ocr = new OCResources();
            // Fixed English headers, unlike the localized heading; they depend on the grid's first
            // four columns being in this order.
            grdRoles.Columns[0].HeaderText = "Name";  
            grdRoles.Columns[1].HeaderText = "Description";
            grdRoles.Columns[2].HeaderText = "Users";
            grdRoles.Columns[3].HeaderText = "Actions";

            master.Heading = ocr["Manage Roles"];
            SetHelpPage(this.master.Heading, BusinessLayer.Framework.Constants.GetHelpUrl("lorrilia_settings.organization_settings.privileges.html#lorrilia_settings.organization_settings.privileges.manage_roles"));
            master.PrimaryButtonIcon = "Add";
            master.PrimaryButtonText = "Add new role";
            
            master.IsShowPrimaryButton = true;


          
        }
        private void Page_Load(object sender, System.EventArgs e)
        {
            // Binds only on the first request. Paging and sorting rebind through their handlers,
            // and deletion reloads the page by redirect.
            if (!Page.IsPostBack)
            {
                LoadRoles();
            }
        }

        private void SetToolTips()
        {
            toolTipTag.SetInformation("", @"
                Access privileges for the <b>All Users</b> role are assigned as
		the default set of privileges. This role is automatically used for new users or
		users who have not yet been assigned a role.
                ");
        }

        private void LoadRoles()
        {
            rdb = new LorriLia.DBLayer.Security.RolesDB();
            grdRoles.DataSource = rdb.GetRoleInfos(SessionSettings.GroupId);
            grdRoles.DataBind();
        }

        /// <summary>
        /// Expects the role's RoleUser array. Each description is HTML-encoded and the entries are
        /// joined with &lt;br /&gt;, so two users give "A&lt;br /&gt;B" and a role with no users
        /// gives an empty string.
        /// </summary>
        protected string ShowRoleUsers(object o)
        {
            LorriLia.BusinessLayer.Security.RoleUser[] ru = (LorriLia.BusinessLayer.Security.RoleUser[])o;
            StringBuilder sb = new StringBuilder();

            foreach (RoleUser r in ru)
            {
                if (sb.Length > 0)
                {
                    sb.Append("<br />");
                }
                sb.Append(HttpUtility.HtmlEncode(r.RoleUserDescription));

            }

            return sb.ToString();
        }

        protected string GetRenameLink(object o)
        {
            return "newrole.aspx?roleID=" + o.ToString();
        }

        protected string GetEditRoleUserLink(object o)
        {
            return "roleusers.aspx?roleID=" + o.ToString();
        }
        protected string GetBlockRoleApplicationLink(object oId, object oName)
        {
            // Builds a link with the role id and the role name as query values; oName must be a
            // string or the cast throws.
            return "applManage.aspx?roleId="+ oId.ToString() +"&name=" + (string)oName;
        }
        protected string GetEditPrivilegeLink(object o)
        {
            return "privileges.aspx?roleID=" + o.ToString();
        }
        protected bool IsRenameVisible(object o)
        {
            // Only positive role ids show the rename and remove links, so roles with zero or
            // negative ids, -2 and -3 among them, show neither.
            return (Convert.ToInt32(o) > 0);
        }
        protected bool IsRemoveVisible(object o)
        {
            return (Convert.ToInt32(o) > 0);
        }

        protected bool IsEditRoleUserVisible(object o)
        {
            // Same rule for -3 as RoleUsers, which keeps that role out of its dropdown.
            return (Convert.ToInt32(o) != -3); // hide edit for all users role
        }

        protected bool IsEditPrivilegeVisible(object o)
        {
            return (Convert.ToInt32(o) != -2); // hide edit for admin role
        }

        protected bool IsEditApplicationVisible(object o)
        {
            return (Convert.ToInt32(o) != -2 &&  //hide edit application for admin role
                    Convert.ToInt32(o) != -3);   // hide edit for all users role
        }

        /// <summary>
        /// Runs whenever a row is created, including when the grid rebuilds rows from view state on
        /// postback. That is why the delete handler is attached here: it is in place in time for
        /// its Command event to fire. It also sets icon markup on the five action links and a
        /// JavaScript confirm prompt on delete.
        /// </summary>
        protected void grdRoles_RowCreated(object sender, Telerik.Web.UI.GridItemEventArgs e)
        {
            Telerik.Web.UI.GridDataItem dataBoundItem = e.Item as Telerik.Web.UI.GridDataItem;

            if (e.Item.ItemType == Telerik.Web.UI.GridItemType.AlternatingItem || e.Item.ItemType == Telerik.Web.UI.GridItemType.Item)
            {
                LinkButton lnkDel = (LinkButton)e.Item.FindControl("ibRemove");

                lnkDel.Text = "<i class=\"icon-oc-delete link-button-icon\"></i>";
                lnkDel.Command += new CommandEventHandler(ib_RemoveRoleCommand);
                lnkDel.Attributes.Add("onclick", OCConvert.ToJavascriptConfirmString(ocr["Remove role for user?"]));

                // One variable is reused for the four hyperlinks; each FindControl must find its
                // control or the Text assignment throws.
                HyperLink hypRename;
                hypRename = (HyperLink)e.Item.FindControl("hypRename");
                hypRename.Text = "<i class=\"icon-oc-rename HyperLinkIcon\"></i>";

                hypRename = (HyperLink)e.Item.FindControl("hypEdit");
                hypRename.Text = "<i class=\"icon-oc-edit HyperLinkIcon\"></i>";

                hypRename = (HyperLink)e.Item.FindControl("hypEdit1");
                hypRename.Text = "<i class=\"icon-oc-notes HyperLinkIcon\"></i>";

                hypRename = (HyperLink)e.Item.FindControl("hypEdit2");
                hypRename.Text = "<i class=\"icon-oc-roles HyperLinkIcon\"></i>";
            }

        }

        private void grdRoles_RowDataBound(object sender, Telerik.Web.UI.GridItemEventArgs e)
        {
            if (e.Item.ItemType == Telerik.Web.UI.GridItemType.AlternatingItem || e.Item.ItemType == Telerik.Web.UI.GridItemType.Item)
            {
                // Stores the row's RoleId as the delete button's command argument, which
                // ib_RemoveRoleCommand reads back after the postback.
                object o = System.Web.UI.DataBinder.Eval(e.Item.DataItem, "RoleId");
                LinkButton lnkDel = (LinkButton)e.Item.FindControl("ibRemove");
                if (o != null)
                {
                    lnkDel.CommandArgument = o.ToString();
                }
            }
        }

        private void ib_RemoveRoleCommand(object sender, CommandEventArgs e)
        {
            int RoleId = Convert.ToInt32(e.CommandArgument.ToString());
            LorriLia.DBLayer.Security.RolesDB rdb = new LorriLia.DBLayer.Security.RolesDB();
            // Deletes by the id from the row. The redirect that follows reloads the list, so the
            // grid is rebound from the database without the removed role.
            rdb.DeleteRole(RoleId);

            Response.Redirect(ocr.AppPath("Setup/Organization/showroles.aspx"));
        }

        protected void grdRoles_PageIndexChanging(object sender, Telerik.Web.UI.GridPageChangedEventArgs e)
        {
            ((LorriLia.Component.Web.UI.OCGrid)sender).CurrentPageIndex = e.NewPageIndex;
            // Rebinding is needed because the grid is bound only on the first request; without it
            // the new page would have no data.
            LoadRoles();
        }

        private void grdRoles_SortCommand(object source, Telerik.Web.UI.GridSortCommandEventArgs e)
        {
            // Only rebinds; the sort expression is left for the grid to apply.
            LoadRoles();
        }
    }
 
    /// <summary>
    /// Shows and edits the details of one group user, starting with the signed-in user, and
    /// switches to another user picked from the dropdown.
    /// </summary>
    public class UsersDetails : OCBase
    {
        protected SetupMaster master;
        protected OCResources ocr;
        protected ChangeUserInfo userDetailInfo;
        protected System.Web.UI.UserControl flo;
        protected System.Web.UI.WebControls.Label loc1;
        protected LorriLia.Component.Web.UI.OCCombobox ddlUsrList;
        private void Page_Init(object sender, System.EventArgs e)
        {

            master = (SetupMaster)this.Master;
            ocr = new OCResources();
            userDetailInfo.IsEmailRequired = true;
            // Preset to the signed-in user; usrListChanged later points the control at the chosen
            // user.
            userDetailInfo.uid = SessionSettings.UserId;
            userDetailInfo.gid = SessionSettings.GroupId;
            userDetailInfo.CancelUrl = userDetailInfo.ReturnUrl = ocr.AppPath("setup/Settings/AllSettings.aspx");
            master.Select(2);
            master.flo.Level0 = ocr["User details"];
            master.flo.Level1 = ocr["Organization settings"];
            master.flo.Level1Url = ocr.AppPath("Setup/Settings/AllSettings.aspx");
            // Runs in Page_Init on every request, postbacks included, so the user list is rebuilt
            // each time with the signed-in user preselected.
            LoadData();
            SetHelpPage(master.flo.Level0, BusinessLayer.Framework.Constants.GetHelpUrl("lorrilia_settings.organization_settings.users.html#lorrilia_settings.organization_settings.users.user_details"));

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
            this.Init += new System.EventHandler(this.Page_Init);
            this.Load += new System.EventHandler(this.Page_Load);
            this.ddlUsrList.SelectedIndexChanged += new Telerik.Web.UI.RadComboBoxSelectedIndexChangedEventHandler(this.usrListChanged);

        }
        #endregion


        private void usrListChanged(object sender, System.EventArgs e)
        {
            // Points the details control at the chosen user's id and rebinds it so its fields show
            // that user.
            userDetailInfo.uid = Convert.ToInt32(this.ddlUsrList.SelectedItem.Value);
            userDetailInfo.ReBind();
        }


        private void LoadData()
        {
            LorriLia.DBLayer.Account.UserDB rdb = new LorriLia.DBLayer.Account.UserDB();
            System.Collections.Generic.List<UserInfo> uis = rdb.GetUsersByGroup(SortByName.FirstName, SessionSettings.GroupId, UserType.Normal);

            // Cleared first so that repeated loads don't add the same users twice.
            ddlUsrList.Items.Clear();
            Telerik.Web.UI.RadComboBoxItem li;
            foreach (UserInfo ui in uis)
            {
                li = new Telerik.Web.UI.RadComboBoxItem(ui.FullNameWithEmail, ui.UserId.ToString());
                // Marks the signed-in user's item so the dropdown opens on the same user that
                // userDetailInfo shows.
                if (ui.UserId == SessionSettings.UserId)
                    li.Selected = true;
                ddlUsrList.Items.Add(li);
            }
        }


        protected void Page_Load(object sender, System.EventArgs e)
        {
        }
    }


    /// <summary>
    /// Landing page for role settings: sets two icons and links to the role list, new role,
    /// privileges, members, application access and default objects pages.
    /// </summary>
    public class RolePrivilege : OCBase
    {
        OCResources ocr;
        protected SetupMaster master;
        protected System.Web.UI.WebControls.Image imgRoles;
        protected System.Web.UI.WebControls.Localize loc1;
        protected System.Web.UI.WebControls.Localize loc2;
        protected System.Web.UI.WebControls.HyperLink hypViewEditRoles;
        protected System.Web.UI.WebControls.HyperLink hypManageAdministratorRoles;
        protected System.Web.UI.WebControls.HyperLink hypCreateNewRole;
        protected System.Web.UI.WebControls.HyperLink hypChangeRolePrivileges;
        protected System.Web.UI.WebControls.HyperLink hypChangeRoleMembers;
        protected System.Web.UI.WebControls.Image imgKey;
        protected System.Web.UI.WebControls.Localize Literal1;
        protected System.Web.UI.WebControls.Localize loc5;
        protected System.Web.UI.WebControls.HyperLink hypApplicationAccess;
        protected System.Web.UI.WebControls.HyperLink hypDefaultObject;

        protected void Page_Init(object sender, System.EventArgs e)
        {
            master = (SetupMaster)this.Master;
            ocr = new OCResources();
            master.Select(2);
            imgRoles.ImageUrl = ocr.ImagePath("icons/large/roles.gif");
            imgKey.ImageUrl = ocr.ImagePath("icons/large/key.gif");
            hypViewEditRoles.NavigateUrl = ocr.AppPath("setup/organization/showroles.aspx");
            hypCreateNewRole.NavigateUrl = ocr.AppPath("setup/organization/newrole.aspx");
            hypChangeRolePrivileges.NavigateUrl = ocr.AppPath("Setup/Organization/Privileges.aspx");
            hypChangeRoleMembers.NavigateUrl = ocr.AppPath("Setup/Organization/roleusers.aspx");
            hypApplicationAccess.NavigateUrl = ocr.AppPath("Setup/Organization/applManage.aspx");
            hypDefaultObject.NavigateUrl = ocr.AppPath("Setup/Organization/defaultobjects.aspx");
            // Passes roleID=-2 so RoleUsers.Page_Load preselects the Administrator role in its
            // dropdown.
            hypManageAdministratorRoles.NavigateUrl = ocr.AppPath("setup/organization/roleusers.aspx?roleID=-2");
        }
        protected void Page_Load(object sender, System.EventArgs e)
        {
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
            this.Init += new System.EventHandler(this.Page_Init);
            this.Load += new System.EventHandler(this.Page_Load);

        }
        #endregion
    }
}
