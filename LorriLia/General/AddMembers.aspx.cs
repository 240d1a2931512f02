/*
 * Lets an administrator add people to the current group and remove them, through a user control
 * built around a members grid. Page_Load loads the group's users on every request and keeps the
 * admins among them. LoadValues then fills a combo box of non-members and binds the grid. Adding
 * an existing user goes through OnAddExistingUserCommand, and adding a new one goes through
 * OnAddNewUserCommand after form validation. Both pass the data layer's integer result to
 * ProcessReturnVal, which shows a message for known negative codes and otherwise redirects.
 * Removal runs from the grid's row buttons after workflow checks, and the grid is then rebound
 * with fresh data.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using Telerik.Web.UI;

using LorriLia.Utils;
using LorriLia.DBLayer.Account;
using LorriLia.BusinessLayer.Account;
using LorriLia.Component.Web.UI;
using LorriLia.DBLayer.Template;
using LorriLia.BusinessLayer.Template;
using LorriLia.DBLayer.Extranet;
using LorriLia.BusinessLayer.Extranet.Utility;
using Constants = LorriLia.Utils.Constants;

namespace LorriLia.General
{
    public class AddMembers : System.Web.UI.UserControl
    {
        /// <summary>
        /// Resource lookup created in Page_Init. Its indexer returns text for a key, and AppPath
        /// builds application-relative URLs.
        /// </summary>
        protected OCResources ocr;
        protected LorriLia.UserControl.Notify notifyMsg;
        protected ChangePassword changePassword;
        protected LorriLia.General.Users.UserCategoryCtrl userCategory;
        protected LorriLia.CustomControl.ZenreNoResource ZenreNoResource1;
        protected OCAjaxManager RadAjaxManager1;
        protected OCAjaxLoadingPanel RadAjaxLoadingPanel1;
        protected Localize loc1;
        protected TextBox txtFirstName;
        protected Label errFirstName;
        protected Localize loc2;
        protected Localize loc3;
        protected TextBox txtLastName;
        protected Label errLastName;
        protected Localize Localize1;
        protected Localize loc4;
        protected TextBox txtEmailAddr;
        protected Label errEmail;
        protected Localize loc19;
        protected TextBox txtConfirmEmail;
        protected Label errEmail1;
        protected HtmlTableRow trLdapAccount;
        protected Localize loc5;
        protected TextBox txtLdapAccountName;
        protected RequiredFieldValidator valLdapAccountNameReq;
        protected OcButton btnInvite;
        protected LorriLia.Component.Web.UI.OcSmallButton hypInviteCancel;
        protected HtmlTable tblAddUsers;
        protected HtmlTableRow trMem1;
        protected Localize loc11;
        protected HtmlTableRow trMem2;
        protected Localize loc12;
        protected HtmlTableRow trMem3;
        protected OCCombobox ddlMembersList;
        protected HtmlTableRow trMem4;
        protected OcButton btnAdd;
        protected LorriLia.Component.Web.UI.OcSmallButton hypAddCancel;
        protected HtmlTableRow trMem5;
        protected HtmlTableRow trMem6;
        protected OCGrid grdMembers;
        protected HtmlGenericControl lblFooter;

        /// <summary>
        /// Set by the host page. When non-empty, Page_Load makes it the target of both cancel
        /// links, overriding what Page_Init chose.
        /// </summary>
        public String CancelUrl = string.Empty;
        /// <summary>
        /// Group passed to AddMember when a registered user is created. The other add and remove
        /// paths use SessionSettings.GroupId instead.
        /// </summary>
        public Int32 GroupId = Constants.NotAvailable;
        /// <summary>
        /// Target of the redirect in ProcessReturnVal. If it is left empty, the default member page
        /// is used.
        /// </summary>
        public String ReturnUrl = string.Empty;

        private String strDemo;

        /// <summary>
        /// Users of the current group, loaded in Page_Load on every request and used to bind the
        /// grid when fresh data is not requested.
        /// </summary>
        private List<UserInfo> uInfos;
        /// <summary>
        /// Admins among uInfos. IsVisible uses this list to decide whether a row's user is the
        /// group's sole admin.
        /// </summary>
        private List<UserInfo> adminInfoList;
        private UserDB udb;

        private bool IsExtranet = false;
        private bool IsRegisteredUser;

        #region Event Handlers
        /// <summary>
        /// Runs through the Init event wired in InitializeComponent. It checks the add-users
        /// permission first, then sets grid headers by column index, so the grid's first three
        /// columns must stay Name, Email Address and Option.
        /// </summary>
        protected void Page_Init(object sender, EventArgs e)
        {
            ocr = new OCResources();
            OCAccessSecurity.ProtectAccess(AccessFunction.AM_ADD_GROUP_USERS, ocr["You do not have permission to add users. Please contact your System Administrator"]);
            grdMembers.Columns[0].HeaderText = ocr["Name"];
            grdMembers.Columns[1].HeaderText = ocr["Email Address"];
            grdMembers.Columns[2].HeaderText = ocr["Option"];
            valLdapAccountNameReq.ErrorMessage = "*<br />" + ocr["LDAP Account Name is required"];
            trLdapAccount.Visible = AppSettings.IsLdapAuthentication;
            // A missing isRegisteredUser query value counts as true. A present value must parse as
            // a boolean, or Convert.ToBoolean throws.
            IsRegisteredUser = Request.QueryString["isRegisteredUser"] == null ? true : Convert.ToBoolean(Request.QueryString["isRegisteredUser"]); ;
            userCategory.IsRegisteredUser = IsRegisteredUser;
            // isExtranet also defaults to true when it is absent from the query string.
            IsExtranet = Request.QueryString["isExtranet"] == null ? true : Convert.ToBoolean(Request.QueryString["isExtranet"]); ;
            userCategory.IsRegisteredUser = IsRegisteredUser;
            if (IsExtranet)
            {
                // from extranet admin
                userCategory.Visible= false;
                lblFooter.Visible=false;
                String sNav;
                hypInviteCancel.NavigateUrl = sNav = ocr.AppPath("CustomerPortal/admin/UserList.aspx");
                hypAddCancel.NavigateUrl = sNav;
            }
            // Runs after the extranet block, so when both flags are true the cancel links point to
            // the group list rather than the customer portal user list.
            if (IsRegisteredUser)
            {
                String sNav;
                hypInviteCancel.NavigateUrl = hypAddCancel.NavigateUrl = sNav = ocr.AppPath("desktop/member/grouplist.aspx");
            }
        }
        protected void Page_Load(object sender, EventArgs e)
        {
            // Returning false for key code 13 stops Enter in these boxes from submitting the form
            // and firing a button.
            txtFirstName.Attributes.Add("onkeydown", "return (event.keyCode!=13);");
            txtLastName.Attributes.Add("onkeydown", "return (event.keyCode!=13);");
            txtEmailAddr.Attributes.Add("onkeydown", "return (event.keyCode!=13);");
            txtConfirmEmail.Attributes.Add("onkeydown", "return (event.keyCode!=13);");

            // will determine if the logged user is the only admin
            udb = new UserDB();
            // Done on every request, postbacks included, because Load runs before the button and
            // grid events that read uInfos, adminInfoList and udb.
            uInfos = udb.GetUsersByGroup(SortByName.FirstNameFirst, SessionSettings.GroupId, userCategory.IsRegisteredUser ? UserType.LorriLiaUser : UserType.ExtranetUser, null);
            adminInfoList = uInfos.FindAll(delegate(UserInfo userInfo) { return userInfo.IsAdmin; });
            // Binds the grid from uInfos. Handlers that change membership call LoadValues(true)
            // afterwards to rebind with current data.
            LoadValues(false);
            if (!string.IsNullOrEmpty(CancelUrl))
            {
                hypAddCancel.NavigateUrl = hypInviteCancel.NavigateUrl = CancelUrl;
            }
        }

        /// <summary>
        /// Returns true when the form has errors and shows the per-field labels and the summary
        /// message. notifyMsg.Text is set even when the form is valid, but it is only made visible
        /// on failure. The email format is checked only when both email boxes match: for example,
        /// "a@x" against "b@x" reports the mismatch alone.
        /// </summary>
        protected bool InputsForNewMemberNotValid()
        {
            bool notValid = false;
            errEmail.Visible = false;
            errFirstName.Visible = false;
            errLastName.Visible = false;
            notifyMsg.Text = ocr["**** Please correct errors indicated below."];
            if (txtFirstName.Text.Trim().Length == 0)
            {
                errFirstName.Visible = true;
                notValid = true;
            }
            if (txtLastName.Text.Trim().Length == 0)
            {
                errLastName.Visible = true;
                notValid = true;
            }
            if (txtEmailAddr.Text.Trim() != txtConfirmEmail.Text.Trim())
            {
                errEmail1.Visible = true;
                errEmail1.Text = "<br/>" + ocr["Does not match with the above email address"];
                notValid = true;
            }
            else
            {
                if (!Constants.IsValidEmailAddress(txtEmailAddr.Text))
                {
                    errEmail.Visible = errEmail1.Visible = true;
                    errEmail.Text = errEmail1.Text = "<br/>" + ocr["Invalid email address"];
                    notValid = true;
                }
                else
                {
                    errEmail.Visible = false;
                }
            }
            if (notValid)
            {
                notifyMsg.Visible = true;
                return true;
            }
            return false;
        }

        // used when a page loads and after an action is done (i.e. a new member was added)
        protected void LoadValues(bool getLatestData)
        {
            // Only the registered-user category offers the existing-user picker. For extranet
            // users the whole add table is hidden.
            if (userCategory.IsRegisteredUser)
            {
                // Users who are not yet in the group become the combo's choices. An empty result
                // hides the add table.
                List<UserInfo> MembersList = udb.GetNonMembersList(SessionSettings.UserId, SessionSettings.GroupId);
                if (MembersList.Count > 0)
                {
                    foreach (UserInfo userInfo in MembersList)
                    {
                        // The item text is the name built from last name, first name and email.
                        // The value is the user id, which OnAddExistingUserCommand converts back
                        // to an integer.
                        OCComboBoxItem comboItem = new OCComboBoxItem(OCConvert.ToFullName(userInfo.LastName, userInfo.FirstName, userInfo.EmailAddress), userInfo.UserId.ToString());
                        // Items already present, such as those restored on a postback, are not
                        // appended again.
                        if (ddlMembersList.Items.FindItemByValue(comboItem.Value) == null)
                            ddlMembersList.Items.Add(comboItem);
                    }
                }
                else //if no more user can then hide it
                {
                    tblAddUsers.Visible = false;
                }
            }
            else
                tblAddUsers.Visible = false;
            // false reuses the list loaded in Page_Load. true queries again so that just-added or
            // just-removed members appear.
            if (!getLatestData)
                grdMembers.DataSource = uInfos;
            else
                grdMembers.DataSource = new UserDB().GetUsersByGroup(SortByName.FirstNameFirst, SessionSettings.GroupId, userCategory.IsRegisteredUser ? UserType.LorriLiaUser : UserType.ExtranetUser, null);

            grdMembers.DataBind();
        }

        /// <summary>
        /// Called from the grid markup with the row's name and admin flag. isAdmin must be a boxed
        /// bool or the cast throws. An admin named "Ann Lee" shows as "Ann Lee**".
        /// </summary>
        protected string FormatGridUserNameString(object fullName, object isAdmin)
        {
            return string.Format("{0}{1}", fullName, (bool)isAdmin ? "**" : String.Empty);
        }

        /// <summary>
        /// Bound to btnAdd. Each guard shows a message and returns before any database call is
        /// made.
        /// </summary>
        protected void OnAddExistingUserCommand(object source, CommandEventArgs e)
        {
            if (ddlMembersList.Items.Count == 0)
            {
                notifyMsg.Text = ocr["*** There are no outside members to add."];
                notifyMsg.Visible = true;;
                return;
            }
            // A value of "-1" marks the combo's placeholder entry rather than a user.
            if (ddlMembersList.Items[ddlMembersList.SelectedIndex].Value == "-1")
            {
                notifyMsg.Text = ocr["Please select an existing user from the list."];
                notifyMsg.Visible = true;
                return;
            }
            // A manual password must be non-empty, although this path does not pass the password
            // on to AddMembers.
            if (changePassword.IsManualPasswordChangeChecked && changePassword.Password.Length == 0)
            {
                notifyMsg.Text = ocr["Password cannot be empty"];
                notifyMsg.Visible = true;
                return;
            }

            InviteMemberDB imdb = new InviteMemberDB();
            Int32 retVal = 0;
            // The data layer's result goes to ProcessReturnVal, which redirects on success.
            retVal = imdb.AddMembers(Convert.ToInt32(ddlMembersList.Items[ddlMembersList.SelectedIndex].Value), 
                    SessionSettings.GroupId, SessionSettings.GetConfigureInfo());
            ProcessReturnVal(retVal);

        }

        /// <summary>
        /// Bound to btnInvite. After validation, IsUserInExistingAccount decides the branch through
        /// checkReturnVal: 1 creates a user, 2 adds the user found under createdUserId, -7 reports
        /// a duplicate email, and any other value reports another account.
        /// </summary>
        protected void OnAddNewUserCommand(object source, CommandEventArgs e)
        {
            if (InputsForNewMemberNotValid()) return;
            
            notifyMsg.Text = "";
            Int32 retVal;
            InviteMemberDB imdb = new InviteMemberDB();
            DBLayer.Framework.GeneralDB generalDB = new DBLayer.Framework.GeneralDB();
            // A random password is generated unless the manual option is checked, in which case
            // the typed password is used.
            String randomPassword = ((!changePassword.IsManualPasswordChangeChecked) ? generalDB.GetRandomPassword(ocr) : changePassword.Password);
            // The LDAP name is read only when an LDAP authentication string is configured.
            // Otherwise an empty string is passed.
            String ldapAccountName = AppSettings.LdapAuthenticationString != string.Empty ? txtLdapAccountName.Text.Trim() : string.Empty;
            Int32 checkReturnVal;
            int createdUserId = new AccountDB().IsUserInExistingAccount(txtEmailAddr.Text.Trim(), SessionSettings.UserId, userCategory.IsRegisteredUser, out checkReturnVal);
            if (checkReturnVal == 1)
            {
                //no user email in db, so create a new one
                if (userCategory.IsRegisteredUser)
                {
                    Int32 newUserId;
                    retVal = imdb.AddMember(GroupId, txtFirstName.Text.Trim(), txtLastName.Text.Trim(),
                        txtEmailAddr.Text.Trim(), randomPassword, SessionSettings.UserId,
                        ldapAccountName, out newUserId);
                }
                else //extranet member
                {
                    // Extranet users are inserted through ExtranetDb rather than InviteMemberDB,
                    // with the creation time taken from the server clock.
                    UserInfo iu = new UserInfo
                    {
                        FirstName = txtFirstName.Text.Trim(),
                        LastName = txtLastName.Text.Trim(),
                        Password = randomPassword,
                        UserCreatedTimestamp = DateTime.Now,
                        EmailAddress = txtEmailAddr.Text.Trim()
                    };
                    ExtranetDb imdbe = new ExtranetDb();
                    retVal = imdbe.InsertExtranetUser(iu, SessionSettings.GroupId);
                    // A result of Constants.NotAvailable from the insert is reported as the user
                    // being in another account.
                    if (retVal == Constants.NotAvailable)
                    {
                        notifyMsg.Text = ocr["Can't add user because the user is already in another account."];
                        notifyMsg.Visible = true;
                    }
                    else //send the extranet system email
                    {
                        // The system email carrying the password is sent only when the password
                        // control asks for it. It goes out under the account's template sender and
                        // includes the extranet login URL.
                        if (changePassword.IsPasswordSendByEmail)
                        {
                            Component.EMail.EmailAddressInfo senderEmailAddressInfo = new AccountDB().GetTemplateEmailSender(SessionSettings.AccountId);
                            TemplateDB templateDB = new TemplateDB();
                            templateDB.SendExtranetAdminUserEmail(TemplateNameId.ExtranetAdminUser, SessionSettings.UserId, 
                                SessionSettings.GroupId, randomPassword, 
                                OCConvert.ToFullName(txtLastName.Text.Trim(),
                                txtFirstName.Text.Trim(), SortByName.LastNameFirst), txtEmailAddr.Text, string.Empty,
                                senderEmailAddressInfo.Name, senderEmailAddressInfo.Email, 
                                Urls.GetExtranetLoginUrl());
                        }
                    }
                    // The extranet branch reloads the grid, clears the form and returns on its
                    // own, so it never reaches ProcessReturnVal and does not redirect.
                    LoadValues(true);
                    ClearFields();
                    return;
                }
                // An invitation is emailed when the add did not fail and either the password was
                // generated or a manual password is to be sent. For example, retVal 0 with a
                // manual password and no send flag sends nothing.
                if (retVal > -1 && (!changePassword.IsManualPasswordChangeChecked || (changePassword.IsManualPasswordChangeChecked && changePassword.IsPasswordSendByEmail)))
                {
                    imdb.SendInvitationEMail((int)Constants.MemberStatus.Active, OCConvert.ToFullName(
                        txtLastName.Text.Trim(), txtFirstName.Text.Trim()), txtEmailAddr.Text.Trim(), txtLdapAccountName.Text.Trim(), 
                        randomPassword,
                        SessionSettings.GetConfigureInfo());
                }
                // On success, the redirect ends the response, so the ClearFields call at the end
                // of this method runs only when an error message was shown.
                ProcessReturnVal(retVal);
            }
            else if (checkReturnVal == 2)
            {
                // checkReturnVal 2 means a user was found for this email, so that user's id is
                // added like an existing member and the typed names are not used.
                retVal = imdb.AddMembers(Convert.ToInt32(createdUserId), SessionSettings.GroupId, SessionSettings.GetConfigureInfo());
                ProcessReturnVal(retVal);
            }
            else if (checkReturnVal == -7)
            {
                notifyMsg.Text = ocr["Can't add user because the user's email address already exists."];
                notifyMsg.Visible = true;
            }
            else
            {
                notifyMsg.Text = ocr["Can't add user because the user is already in another account."];
                notifyMsg.Visible = true;
            }
            ClearFields();
        }

        /// <summary>
        /// Empties the four text boxes and resets the password control.
        /// </summary>
        private void ClearFields()
        {
            txtLastName.Text = txtFirstName.Text = txtEmailAddr.Text = txtConfirmEmail.Text = string.Empty;
            changePassword.Clear();
        }

        // remove user from the group and process return value accordingly
        protected void OnRemoveCommand(object source, CommandEventArgs e)
        {
            // source is the clicked row button. Only btnRemove notifies by email;
            // btnRemoveNoNotify removes without notice.
            LinkButton LinkButtonClicked = (LinkButton)source;
            bool sendEmail = (LinkButtonClicked.ID == "btnRemove");
            // CommandArgument carries the id of the user being removed.
            Int32 RemovedUserId = Convert.ToInt32(e.CommandArgument);
            String RemovedUserWorkflow = String.Empty;
            GroupInfo currentGroupInfo = new GroupDB().GetGroupInfo(SessionSettings.GroupId);

            // A user routed in a Timesheet workflow is reported first. The Expense check runs only
            // when the Timesheet check is false, so at most one workflow message is built.
            if (new DBLayer.Framework.WorkflowDB().IsUserInWorkflowRoute(RemovedUserId, currentGroupInfo,
                BusinessLayer.Framework.Constants.ApplicationType.TIMESHEET, out RemovedUserWorkflow))
            {
                notifyMsg.Text = "This user approves Timesheet in organization(s): " + RemovedUserWorkflow + ". \r\nFrom HRM > Timesheet > Admin > Workflow please remove this user from all workflows.";
            }
            else if (new DBLayer.Framework.WorkflowDB().IsUserInWorkflowRoute(RemovedUserId, currentGroupInfo,
                BusinessLayer.Framework.Constants.ApplicationType.EXPENSE, out RemovedUserWorkflow))
            {
                notifyMsg.Text += "This user approves Expenses in organization(s): " + RemovedUserWorkflow + ". \r\nFrom HRM > Expense > Admin > Workflow please remove this user from all workflows.";
            }
            // Any workflow message blocks the removal and leaves the grid as it is.
            if (notifyMsg.Text.Length > 0)
            {
                notifyMsg.Visible = true;
                return;
            }

            InviteMemberDB imdb = new InviteMemberDB();
            Int32 retVal = 0;
            String delUserName;
            // delUserName comes back from the data layer and becomes the message text, which is
            // shown only when retVal is negative.
            retVal = imdb.RemoveMember(RemovedUserId, SessionSettings.GroupId, sendEmail, 
                SessionSettings.GroupName, SessionSettings.Name, SessionSettings.EmailAddress, 
                SessionSettings.UserId, out delUserName);
            notifyMsg.Visible = (retVal < 0);
            notifyMsg.Text = delUserName;
            if (retVal >= 0)
            {
                // If you removed yourself, log out
                if (RemovedUserId == SessionSettings.UserId)
                {
                    // Both forms authentication and the application session are cleared, and the
                    // grid is still rebound afterwards.
                    FormsAuthentication.SignOut();
                    SessionSettings.RemoveLorriLiaSession();
                }
            }

            LoadValues(true);
        }

        /// <summary>
        /// Maps data-layer codes -1 through -9 to messages. Any other value, such as 0, 42 or -10,
        /// counts as success and redirects to ReturnUrl, which defaults to the add/remove members
        /// page.
        /// </summary>
        protected void ProcessReturnVal(Int32 retVal)
        {
            if (retVal == -1) //this user already belongs to this group
            {
                // The session's group type is appended to complete the sentence.
                notifyMsg.Text = ocr["The user being added already belongs to this "] + OCConvert.ToString(SessionSettings.GroupType);
                notifyMsg.Visible = true;
            }
            else if (retVal == -2)
            {
                notifyMsg.Text = ocr["There was an error sending the email invitation for this user"]; 
                notifyMsg.Visible = true;
            }
            else if (retVal == -3)
            {
                notifyMsg.Text = ocr["There was an error in sending the alert"];
                notifyMsg.Visible = true;
            }
            else if (retVal == -4)
            {
                notifyMsg.Text = ocr["The user can not be added because the accounting is enabled and the account where the user should belong could not be determined."];
                notifyMsg.Visible = true;
            }
            else if (retVal == -5)
            {
                notifyMsg.Text = ocr["The user can not be added because the user already belongs to another account."];
                notifyMsg.Visible = true;
            }
            else if (retVal == -6) //user license limit reached
            {
                notifyMsg.Text = ocr["The user can not be added because the account has reached the number of users limit. Click on Setup (Toolbar) - Manage Site License to add more users"];
                notifyMsg.Visible = true;
            }
            else if (retVal == -7) //user license limit reached
            {
                notifyMsg.Text = ocr["The user can not be added because the site license user limit has been reached.  Click on Setup (Toolbar) - Manage Site License to add more users"]; 
                notifyMsg.Visible = true;
            }
            else if (retVal == -8)  //duplicate LDAP account name
            {
                notifyMsg.Text = ocr["LDAP Account Name entered has already been used for another user"];
                notifyMsg.Visible = true;
            }
            else if (retVal == -9) // Child user can't be added
            {
                notifyMsg.Text = ocr["The user must be in the parent organization"]; 
                notifyMsg.Visible = true;
            }
            else
            {
                if (ReturnUrl == string.Empty)
                    ReturnUrl = ocr.AppPath("desktop/member/addremovemembers.aspx");

                Response.Redirect(ReturnUrl);
            }
        }
        #endregion
        #region Grid Event Handlers
        /// <summary>
        /// ItemCreated runs for each data and alternating row. It sets the icon markup and a
        /// JavaScript confirm on both remove buttons.
        /// </summary>
        private void OnMembersItemCreated(object sender, Telerik.Web.UI.GridItemEventArgs e)
        {
            if (e.Item.ItemType == GridItemType.Item || e.Item.ItemType == GridItemType.AlternatingItem)
            {
                LinkButton btnRemove = (LinkButton)e.Item.FindControl("btnRemove");
                LinkButton btnRemoveNoNotify = (LinkButton)e.Item.FindControl("btnRemoveNoNotify");

                btnRemove.Text = "<i class=\"icon-oc-delete link-button-icon\"></i>";
                btnRemoveNoNotify.Text = "<i class=\"icon-oc-deletenonotify link-button-icon\"></i>";

                // A non-empty strDemo script replaces the confirm prompt on both buttons.
                if (!string.IsNullOrEmpty(strDemo))
                {
                    btnRemove.Attributes.Add("onclick", strDemo);
                    btnRemoveNoNotify.Attributes.Add("onclick", strDemo);
                }
                else
                {
                    btnRemove.Attributes.Add("onclick", OCConvert.ToJavascriptConfirmString(ocr["Are you sure you want to remove this User?"]));
                    btnRemoveNoNotify.Attributes.Add("onclick", OCConvert.ToJavascriptConfirmString(ocr["Are you sure you want to remove this User?"]));
                }
                // For extranet users, only the no-notify remove button stays visible.
                if (!userCategory.IsRegisteredUser)
                {
                    btnRemove.Visible = false;
                }
            }
        }

        /// <summary>
        /// ItemDataBound fires after ItemCreated for bound rows, so the current user's own row has
        /// the self-removal prompt assigned after the generic one.
        /// </summary>
        private void grdMembers_ItemDataBound(object sender, GridItemEventArgs e)
        {
            if (e.Item.ItemType == GridItemType.Item || e.Item.ItemType == GridItemType.AlternatingItem)
            {
                LinkButton btnRemove = (LinkButton)e.Item.FindControl("btnRemove");
                LinkButton btnRemoveNoNotify = (LinkButton)e.Item.FindControl("btnRemoveNoNotify");
                
                // CommandArgument holds the row's user id, which is compared with the signed-in
                // user.
                if (Convert.ToInt32(btnRemove.CommandArgument) == SessionSettings.UserId)
                {
                    btnRemove.Attributes.Add("onclick", OCConvert.ToJavascriptConfirmString(ocr["Are you sure you want to remove yourself? This will ends the current session"]));
                    btnRemoveNoNotify.Attributes.Add("onclick", OCConvert.ToJavascriptConfirmString(ocr["Are you sure you want to remove yourself? This will ends the current session"]));
                }
            }
        }

        /// <summary>
        /// Wired to PageIndexChanged. It sets the new page and rebinds from the list loaded in
        /// Page_Load.
        /// </summary>
        protected void grdMembers_PageIndexChanging(object sender, Telerik.Web.UI.GridPageChangedEventArgs e)
        {
            (sender as OCGrid).CurrentPageIndex = e.NewPageIndex;
            LoadValues(false);
        }

        /// <summary>
        /// Called per row from the grid markup with the user id. Returns false only when the group
        /// has exactly one admin and that admin is this row's user. With admins [7], IsVisible(7)
        /// is false and IsVisible(8) is true; with no admins or several, every row gets true.
        /// </summary>
        protected bool IsVisible(object objId)
        {
            if (adminInfoList.Count < 1)
                return true;
            return (adminInfoList.Count > 1 || adminInfoList[0].UserId != Convert.ToInt32(objId));
        }

        #endregion
        /// <summary>
        /// Clears the table's filter expression and each bound and template column's filter value,
        /// then rebinds so that all rows show.
        /// </summary>
        protected void btnShowAll_Click(object sender, EventArgs e)
        {
            // For each column in the Datagrid.
            grdMembers.MasterTableView.FilterExpression = string.Empty;
            foreach (GridColumn dc in grdMembers.MasterTableView.RenderColumns)
            {
                if (dc is GridBoundColumn)
                {
                    GridBoundColumn dbc = dc as GridBoundColumn;
                    dbc.CurrentFilterValue = String.Empty;
                }
                else if (dc is GridTemplateColumn)
                {
                    GridTemplateColumn dbc = dc as GridTemplateColumn;
                    dbc.CurrentFilterValue = String.Empty;
                }
            }

            grdMembers.MasterTableView.FilterExpression = string.Empty;
            grdMembers.MasterTableView.Rebind();
        }

        /// <summary>
        /// Handlers are attached before base.OnInit raises Init, which is why Page_Init, added as
        /// an Init handler, still runs.
        /// </summary>
        protected override void OnInit(EventArgs e)
        {
            InitializeComponent();
            base.OnInit(e);
        }

        /// <summary>
        /// btnInvite adds a new user and btnAdd an existing one. The grid events handle row setup,
        /// paging and per-row binding.
        /// </summary>
        private void InitializeComponent()
        {
            btnInvite.Command += new CommandEventHandler(OnAddNewUserCommand);
            btnAdd.Command += new CommandEventHandler(OnAddExistingUserCommand);
            this.Load += new EventHandler(Page_Load);
            this.Init += new EventHandler(Page_Init);
            grdMembers.ItemCreated += new GridItemEventHandler(OnMembersItemCreated);
            grdMembers.PageIndexChanged += new GridPageChangedEventHandler(grdMembers_PageIndexChanging);
            grdMembers.ItemDataBound += new GridItemEventHandler(grdMembers_ItemDataBound);
        }
    }
}
