/*
 * Builds and saves a new project from a Web Forms page. Page_Init checks the user's access, then
 * sets up the validators, defaults and labels. Page_Load runs on every request and reloads the
 * group's users. On the first request it also binds the combos, fills in a default project number,
 * prefills values from an opportunity, and hides the form once the project limit is reached.
 * OnSaveCommand checks the input, resolves or creates the account, inserts the project, stores its
 * attachments and allocates the checked users, optionally emailing them. It then closes the popup
 * or redirects. The userInfos and projectDb fields carry data from the load steps into the save
 * handler.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;

using LorriLia.BusinessLayer.Account;
using LorriLia.BusinessLayer.Framework.Version;
using LorriLia.BusinessLayer.Projects;
using LorriLia.BusinessLayer.Template;
using LorriLia.Component.EMail;
using LorriLia.Component.Web.UI;
using LorriLia.DBLayer.Account;
using LorriLia.DBLayer.Projects;
using LorriLia.DBLayer.Metabase;
using LorriLia.DBLayer.Template;
using LorriLia.General;
using LorriLia.Utils;
using LorriLia.BusinessLayer.Framework.Profile;
using LorriLia.DBLayer.Framework;
using LorriLia.BusinessLayer.Framework;
using Telerik.Web.UI;
using Constants = LorriLia.Utils.Constants;

namespace LorriLia.Projects
{
    /// <summary>
    /// This class will perform creating project activity. 
    /// </summary>
    public class NewProject : OCPage
    {
        protected string helpurl = string.Empty;
        /// <summary>
        /// Created in Page_Init and reused by Page_Load, OnSaveCommand, AllocateProject and
        /// SendNotification.
        /// </summary>
        ProjectDB projectDb;
        private TemplateDB tDb;

        /// <summary>
        /// Reloaded on every request in Page_Load, with a placeholder entry at index 0.
        /// SendNotification reads this list during a save, which works because Load runs before
        /// postback control events.
        /// </summary>
        private List<UserInfo> userInfos;

        /// <summary>
        /// Filled only on the first request, to count the group's active projects against the
        /// project limit.
        /// </summary>
        DataTable dt;
        /// <summary>
        /// Seeds the hidden slider input in Page_Init, so a new project starts at 0 percent
        /// complete.
        /// </summary>
        protected string sliderTextValue = "0";

        /// <summary>
        /// This event will add all required client side component into header section of HTML page. 
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected void Page_Init(object sender, EventArgs e)
        {
            // Created first because the access-denied message and every localized label below are
            // looked up through it.
            ocr = new OCResources();

            // Access is checked before any data is loaded or any control is configured.
            OCAccessSecurity.ProtectAccess(AccessFunction.AddAndEditProject, ocr["You do not have permission to create or edit project. Please contact your System Administrator"]);

            projectDb = new ProjectDB();
            // Budgeted hours get different pattern arguments from the two money fields, which
            // share the same ones.
            valBudgetedHoursRegex.ValidationExpression = Constants.DecimalValidationRegularExpression(6, 2);
            valBudgetedAmountRegex.ValidationExpression = Constants.DecimalValidationRegularExpression(10, 2);
            valAmountSpentRegex.ValidationExpression = Constants.DecimalValidationRegularExpression(10, 2);

            // The stored values are "Y" and "N". Page_Load counts projects whose isActive is 'Y'
            // toward the limit, and index 0 makes Active the default.
            ddlIsActive.Items.Add(new OCComboBoxItem(ocr["Active"], "Y"));
            ddlIsActive.Items.Add(new OCComboBoxItem(ocr["Archived"], "N"));
            ddlIsActive.SelectedIndex = 0;

            // Both dates start at now, so an untouched form passes the start-not-after-end check
            // in OnSaveCommand.
            ocdpEndDate.SelectedDate = ocdpStartDate.SelectedDate = System.DateTime.Now;
            SetToolTips();
            ocdpStartDate.IsRequired = ocdpStartDate.IsDateFormatNextToIcon = ocdpEndDate.IsRequired = ocdpEndDate.IsDateFormatNextToIcon = true;

            percentSliderValueChange.Value = sliderTextValue;

                

            // Capability for the maximum number of projects. Page_Load uses it on the first
            // request to decide whether the form is shown.
            capability = new Capability(SessionSettings.GetConfigureInfo(), CapabilityName.MaxNoOfProjects);

            // The group's own project and account aliases replace the generic wording in the
            // heading and the account label.
            ProjectGroupProfile projectGroupProfile = new ProfileDB().GetProjectGroupProfile(SessionSettings.GroupId);
            lblNewProject.Text = "New " + projectGroupProfile.ProjectAlias;
            litAccountAlias.Text = projectGroupProfile.AccountAlias;
        }

        /// <summary>
        /// Loads fixed HTML help text into the tooltips for project type, project code and percent
        /// complete. Each call passes an empty first argument.
        /// </summary>
        private void SetToolTips()
        {
            toolTipTag.SetInformation(
               "",
               @"
                                             <div  style='margin:5px;'>
                                            Project Type :
                                            <ul style='padding:0px;margin:13px;'>
                                                <li>
                                                   Select from drop down or type a new project type.
                                                    </li><li>
                                                    Example of product types are: R&D,Time and 
                                                    Material, Fixed Price etc.
                                                </li>
                                            </ul>
                                            </div>
                ");
            codetoolTipTag.SetInformation(
                "",
                @" <div  style='margin:5px;'>
                                            Project Code :
                                            <ul style='padding:0px;margin:13px;' >
                                                <li>
                                                    Name can be abbreviated for entry screens
                                                </li>
                                            </ul>
                                       </div>

                ");

            percentagetoolTipTag.SetInformation(
               "",
               @" <div  style='margin:5px;'>
                                            Percent Complete :
                                            <ul style='padding:0px;margin:13px;' >
                                                <li>
                                                    up to two decimal places
                                                </li>
                                            </ul>
                                            </div>

                ");
        }
        protected void Page_Load(object sender, EventArgs e)
        {
            // Highlights the Projects entry of the top menu.
            menuup.Select(2); //Activate top menu  Projects
            helpurl = LorriLia.BusinessLayer.Framework.Constants.GetHelpUrl("projects.using_projects.html#projects.using_projects.creating_projects");
            SetFramework(false, (int)LorriLia.Utils.LorriLiaPages.projects, ocr["New project"], helpurl);

            // Runs on postbacks too, so userInfos is populated when SendNotification runs after a
            // save.
            userInfos = new UserDB().GetUsersByGroup(SortByName.ByFirstName, SessionSettings.GroupId, UserType.User, null);
            // The placeholder gives the manager combo a "-- Select --" first entry. The allocation
            // list below skips it by matching Constants.NotAvailable.
            UserInfo user = new UserInfo() { UserId = Constants.NotAvailable, LastName = "-- Select --" };
            userInfos.Insert(0, user);

            DataTable custList = projectDb.GetClientList(SessionSettings.GroupId).Tables[0];
            DataTable ptypList = projectDb.GetProjectTypeList(SessionSettings.GroupId).Tables[0];

            DataRow custListRow = custList.NewRow();
            custListRow["accountId"] = Constants.NotAvailable;
            custListRow["clientName"] = string.Empty;
            custList.Rows.InsertAt(custListRow, 0);

            // Set on every request so that InsertAndRemoveAttachments in OnSaveCommand has the
            // application ids and the user.
            documentAttachment.ApplicationId = (int)LorriLiaPages.projects;
            documentAttachment.ApplicationSecondaryId = 1;
            documentAttachment.UserId = SessionSettings.UserId;
            documentAttachment.IsEditable = true;

            // Runs only on the first request. On postbacks the controls keep their bound items and
            // selections through view state.
            if (!Page.IsPostBack)
            {
                occmbProjectType.DataSource = ptypList;
                occmbProjectType.DataValueField = "ProjectType";
                occmbProjectType.DataTextField = "ProjectType";
                occmbProjectType.DataBind();

                ddlManager.DataSource = userInfos;
                ddlManager.DataValueField = "UserId";
                ddlManager.DataTextField = "FullName";
                ddlManager.DataBind();

                // Only accounts whose isArchive is null or 0 are offered. The blank item with
                // value "-1" at index 0 is what AddNewCustomer treats as "no existing account
                // chosen".
                DataRow[] dr = projectDb.GetClientList(SessionSettings.GroupId).Tables[0].Select("[isArchive] is null OR [isArchive] = 0");
                cmbCustomer.Items.Clear();
                cmbCustomer.Items.Add((new RadComboBoxItem(string.Empty, "-1")));
                foreach (DataRow drR in dr)
                {
                    // Shows the screen name when it is present and not empty, and otherwise the
                    // account name. For example, a DBNull screenName falls back to the name
                    // column.
                    string str = (!System.Convert.IsDBNull(drR["screenName"]) && !string.IsNullOrEmpty((string)drR["screenName"])) ? ((string)drR["screenName"]) : ((string)drR["name"]);
                    cmbCustomer.Items.Add(new RadComboBoxItem(str, drR["accountId"].ToString()));
                    cmbCustomer.SortItems();
                }

                // Lists every real user as their email followed by their last-name-first full name
                // in parentheses. Each item's value is the user id, which GetUsersFromUsersCombo
                // reads back.
                cmbAllocateProject.Items.Clear();
                foreach (UserInfo userInfo in userInfos)
                {
                    if (userInfo.UserId == Constants.NotAvailable)
                        continue;
                    OCComboBoxItem item = new OCComboBoxItem((string.Format("{0}({1})", userInfo.EmailAddress, OCConvert.ToFullName(userInfo.LastName, userInfo.FirstName, SortByName.ByLastName))), userInfo.UserId.ToString());
                    cmbAllocateProject.Items.Add(item);
                }
                // The current user is pre-checked, so a default save allocates the project to its
                // creator.
                RadComboBoxItem item2 = cmbAllocateProject.Items.FindItemByValue(SessionSettings.UserId.ToString());
                if (item2 != null) item2.Checked = true;

                string ProjectNumber = null;
                // The suggested number comes back through the ref parameter and can still be
                // edited before saving.
                projectDb.GetProjectDefaultNumber(SessionSettings.GroupId, ref ProjectNumber);
                txtProjectNumber.Text = ProjectNumber;

               // When the page is opened to convert an opportunity, the first row supplies the
               // project name and account. The menu is hidden because the page then runs as a
               // popup.
               if (Request.QueryString["opportunityId"] != null)
                {
                    MetaDB metaDB = new MetaDB();
                    int opportunityId = Convert.ToInt32(Request.QueryString["opportunityId"]);
                    DataSet dsTemp = metaDB.GetMetaOpportunityDetailsToConvert(opportunityId);
                    txtName.Text = dsTemp.Tables[0].Rows[0]["title"].ToString();
                    cmbCustomer.SelectedValue = dsTemp.Tables[0].Rows[0]["accountId"].ToString();
                    menuup.Visible = false; // Hide top menu since popup window doesn't need it
                }

                dt = new ProjectDB().GetProjectList(SessionSettings.GroupId).Tables[0];
                int current = dt.Select("isActive = 'Y'").Length;

                free.Visible = false;
                // The form and both save buttons are hidden only when the install is not the box
                // version, the capability is not outright allowed, and the current count of active
                // projects exceeds the limit.
                if (!AppSettings.BoxVersion && !capability.IsAllowed && capability.IsLimitExceeded(current))
                {
                    free.Capability = capability;
                    free.Visible = true;
                    tblProjectInfo.Visible = false;
                    btnSave.Visible = false;
                    btnTopSave.Visible = false;

                    if (!SessionSettings.IsAdmin)
                    {
                        // Non-admins get the warning as a single-line alert.
                        free.ShowOneLineAlert = true;
                    }
                }
            }
        }

        /// <summary>
        /// This event will finalize and Save record in DataBase with performs CRUD Operation.
        /// </summary>
        /// <param name="source"></param>
        /// <param name="e"></param>
        protected void OnSaveCommand(object source, CommandEventArgs e)
        {
            // Both save buttons route here. When the page validators fail, the notice is shown and
            // this method sets no text of its own.
            if (!Page.IsValid)
            {
                notifyMsg.Visible = true;
                return;
            }

            DateTime datetimeStartDate = System.Convert.ToDateTime(ocdpStartDate.SelectedDate);
            DateTime datetimeEndDate = System.Convert.ToDateTime(ocdpEndDate.SelectedDate);

            // Name, project number and screen name are each checked in turn. The first one that
            // fails sets the message and stops the save.
            if (!IsValidValue(txtName.Text))
            {
                return;
            }

            if (!IsValidValue(txtProjectNumber.Text))
            {
                return;
            }

            if (!IsValidValue(txtScreenName.Text))
            {
                return;
            }

            // Equal start and end dates are accepted; only an end date before the start date is
            // rejected.
            if (datetimeStartDate > datetimeEndDate)
            {
                notifyMsg.Visible = true;
                notifyMsg.Text = ocr["End date must be equal to or later than start date."];
                return;
            }
            // At least one user must be checked, because AllocateProject writes the project's user
            // restrictions from this list.
            if (GetUsersFromUsersCombo().Count == 0)
            {
                notifyMsg.Visible = true;
                notifyMsg.Text = ocr["Error: At least one user must be selected"];
                return;
            }

            // Returns the selected account's id, or a new account created from typed text, or its
            // -1 default when neither applies.
            int accountId = AddNewCustomer();
            if (accountId == LorriLia.Utils.Constants.NotAvailable)
            {
                notifyMsg.Visible = true;
                notifyMsg.Text = ocr["All fields marked with * are required"];
                return;
            }

            notifyMsg.Visible = false;
            // Empty budget fields become 0. A blank screen name falls back to the trimmed name, so
            // a name of " Alpha " gives "Alpha". A project type that is typed in rather than
            // picked is taken from the combo's text.
            ProjectInfo projectInfo = new ProjectInfo()
            {
                AccountId = accountId,
                ProjectManagerId = Convert.ToInt32(ddlManager.SelectedValue),
                ProjectName = txtName.Text.Trim(),
                ContactPerson = txtContactPerson.Text,
                ContactPhone = txtContactPhone.Text,
                StartDate = datetimeStartDate,
                EndDate = datetimeEndDate,
                PercentCompleted = Convert.ToDouble(percentSlider.Value),
                BudgetedHours = (txtBudgetedHours.Text.Trim() != string.Empty) ? (double.Parse(txtBudgetedHours.Text)) : 0,
                BudgetedAmount = (txtBudgetedAmount.Text.Trim() != string.Empty) ? (double.Parse(txtBudgetedAmount.Text)) : 0,
                AmountSpent = (txtAmountSpent.Text.Trim() != string.Empty) ? (double.Parse(txtAmountSpent.Text)) : 0,
                Notes = txtNotes.Text,
                IsActive = ddlIsActive.SelectedValue,
                ScreenName = (txtScreenName.Text.Trim() == string.Empty) ? (txtName.Text.Trim()) : (txtScreenName.Text.Trim()),
                ProjectNumber = txtProjectNumber.Text.Trim(),
                ProjectType = ((occmbProjectType.SelectedValue != string.Empty) ? (occmbProjectType.SelectedValue) : (occmbProjectType.Text))
            };
            // The new id is needed by the attachment, allocation and redirect steps that follow,
            // so those steps only run after the insert.
            int projectId = projectDb.InsertProject(projectInfo);

            // Doc attachments
            documentAttachment.ObjectId = projectId;
            // Ties the attachments gathered on the page to the newly created project before they
            // are stored.
            documentAttachment.InsertAndRemoveAttachments(false);

            AllocateProject(projectInfo.AccountId, projectId);
            #region SFA&M

            // In popup mode the modal is closed with true. Otherwise the browser goes to the view
            // page, with pid and pkey both set to the new project id.
            if (Request.QueryString["opportunityId"] != null)
            {
                ScriptManager.RegisterStartupScript(this, GetType(), "close", "CloseModal(true);", true);
            }
            else
            {
                string redirectUrl = ocr.AppPath("projects/viewProject.aspx") + "?pid=" + projectId.ToString() 
                    + "&pkey=" + projectId.ToString() + "&mid=" + (int)LorriLiaPages.projectsOverview + "&show=";
                Response.Redirect(redirectUrl);
            }

            #endregion
        }

        /// <summary>
        /// Rejects any value containing a single quote, a tilde or a double quote and shows the
        /// shared notice. For example, "O'Brien" fails.
        /// </summary>
        private bool IsValidValue(string value)
        {
            if ((value.Contains("'")) || (value.Contains("~")) || (value.Contains("\"")))
            {
                notifyMsg.Visible = true;
                notifyMsg.Text = ocr["Special characters like single quote('), tilde(~) and double quotes (\") are not supported."];
                return false;
            }

            return true;
        }

        /// <summary>
        /// Index 0 is the blank "-1" item, so any index above 0 is an existing account. Otherwise,
        /// non-blank typed text creates a new account through MetaDB. Blank or whitespace-only text
        /// leaves the result at -1.
        /// </summary>
        private int AddNewCustomer()
        {
            int returnedAccountId = -1;

            if (cmbCustomer.SelectedIndex > 0)
                returnedAccountId = Convert.ToInt32(cmbCustomer.SelectedValue);
            else
            {
                if (cmbCustomer.Text.Trim() != string.Empty)
                {
                    MetaDB metaDB = new MetaDB();
                    returnedAccountId = metaDB.AddNewAccount(cmbCustomer.Text);
                }
            }

            return returnedAccountId;
        }

        /// <summary>
        /// Returns the ids of checked items in combo order. During one save it is called up to
        /// three times, and each call reads the same posted checked state.
        /// </summary>
        private List<int> GetUsersFromUsersCombo()
        {
            List<int> userIds = new List<int>();

            foreach (RadComboBoxItem item in cmbAllocateProject.Items)
            {
                if (item.Checked)
                {
                    userIds.Add(Convert.ToInt32(item.Value));
                }
            }
            return userIds;
        }

        /// <summary>
        /// This method is used to allocate project.
        /// </summary>
        /// <param name="accountId">accountId</param>
        /// <param name="projectId">projectId</param>
        private void AllocateProject(int accountId, int projectId)
        {
            // Each checked user id, as a string, maps to true in the table passed to
            // UpdateUsersRestricted.
            Hashtable availableUsers = new Hashtable();
            tDb = new TemplateDB();

            List<int> userIds = GetUsersFromUsersCombo();

            if (userIds.Count > 0)
            {
                // Emails go out before the restrictions are written, and only when the checkbox is
                // ticked and the insert returned a non-zero id.
                if (projectId != 0 && chkSendNotify.Checked)
                {
                    // Packs both ids as "account:project". For example, account 12 and project 34
                    // give "12:34", and SendNotification reads back index 1, which is 34.
                    string lotAcctId = string.Format("{0}:{1}", accountId, projectId);
                    SendNotification(lotAcctId);
                }
                foreach (int items in userIds)
                {
                    availableUsers[items.ToString()] = true;
                }
                projectDb.UpdateUsersRestricted(SessionSettings.GroupId, accountId, projectId, availableUsers);
            }
            else
            {
                // Only sets the notice. The caller has already returned early when no user is
                // checked.
                notifyMsg.Text = ocr["Error: At least one user must be selected"];
                notifyMsg.Visible = true;
            }
        }

        /// <summary>
        /// This SendNotification method perfporm send notification of project to registered user.
        /// </summary>
        /// <param name="acctProjId"></param>
        private void SendNotification(string acctProjId)
        {
            // Reloads the saved project so the mail carries its stored ScreenName and ProjectId.
            ProjectInfo pInfo = projectDb.GetProject(Convert.ToInt32((acctProjId.Split(':'))[1]));

            // All mails use the template sender configured for the session's account.
            EmailAddressInfo emailInfo = new AccountDB().GetTemplateEmailSender(SessionSettings.AccountId);
            List<int> userIds = GetUsersFromUsersCombo();
            // Walks the full user list and keeps only checked users. The placeholder entry is
            // never in the combo, so it is skipped.
            foreach (UserInfo user in userInfos)
            {
                // Each mail is sent separately, so one failure is logged and the remaining
                // recipients are still mailed.
                try
                {
                    if (!userIds.Contains(user.UserId)) continue;

                    if (string.IsNullOrEmpty(user.EmailAddress)) continue;
                    TemplateProjectAllocationMail mailInfo = new TemplateProjectAllocationMail()
                    {
                        UserId = SessionSettings.UserId,
                        GroupId = SessionSettings.GroupId,
                        ProjectId = pInfo.ProjectId,
                        ToName = (user.FirstName + " " + user.LastName),
                        ToEmail = user.EmailAddress,
                        FromName = emailInfo.Name,
                        FromEmail = emailInfo.Email,
                        ProjectName = pInfo.ScreenName,
                        attachments = null,
                        StandardTemplateNameId = TemplateNameId.ProjectAllocationMail,
                    };
                    new TemplateDB().SendProjectSystemEmail(mailInfo);
                }
                catch (Exception exp)
                {
                    OCLogger.WriteException(new OCException(exp.Message));
                }
            }
        }
        /// <summary>
        /// This selenDesc method is used to check length of description.
        /// </summary>
        /// <param name="Sender"></param>
        /// <param name="args"></param>
        protected void sLenDescription(Object Sender, ServerValidateEventArgs args)
        {
            // Allows at most 1000 characters: 1000 passes and 1001 fails.
            if (args.Value.Length > 1000)
            {
                args.IsValid = false;
            }
            else
                args.IsValid = true;
        }

        /// <summary>
        /// Wired to both the back and cancel buttons. In popup mode it closes the modal with false;
        /// otherwise it returns to the project list.
        /// </summary>
        private void lnkCancel_Click(object sender, EventArgs e)
        {
            if (Request.QueryString["opportunityId"] != null)
            {
                ScriptManager.RegisterStartupScript(this, GetType(), "close", "CloseModal(false);", true);
            }
            else
            {
                Response.Redirect(ocr.AppPath("projects/projects.aspx"));
            }
        }

        /// <summary>
        /// Sends the user to the page for adding a new account.
        /// </summary>
        protected void btnAddAccount_Click(object sender, System.Web.UI.ImageClickEventArgs e)
        {
            Response.Redirect(ocr.AppPath("Projects/newAccount.aspx"));
        }

        #region Web Form Designer generated code

        /// <summary>
        /// The handlers, including the Init handler for Page_Init, are attached before base.OnInit
        /// raises the Init event, so Page_Init runs on this same request.
        /// </summary>
        protected override void OnInit(EventArgs e)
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
            this.btnSave.Command += new System.Web.UI.WebControls.CommandEventHandler(this.OnSaveCommand);
            this.btnTopSave.Command += new System.Web.UI.WebControls.CommandEventHandler(this.OnSaveCommand);
            this.Load += new System.EventHandler(this.Page_Load);
            this.Init += new System.EventHandler(this.Page_Init);
            this.btnBack.Click += new System.EventHandler(this.lnkCancel_Click);
            this.btnCancel.Click += new System.EventHandler(this.lnkCancel_Click);

        }
        #endregion

        #region protected " Controls Declaration "
        protected LorriLia.UserControl.ToolTip codetoolTipTag;
        protected LorriLia.UserControl.Notify notifyMsg;
        /// <summary>
        /// Created in Page_Init and used for all localized text and application paths.
        /// </summary>
        protected LorriLia.Utils.OCResources ocr;
        protected LorriLia.UserControl.ToolTip percentagetoolTipTag;
        protected LorriLia.Component.Web.UI.OCSlider percentSlider;
        protected LorriLia.UserControl.ToolTip toolTipTag;
        /// <summary>
        /// Shown in place of the form when the project limit is reached.
        /// </summary>
        protected LorriLia.UserControl.GuardWarning free;
        /// <summary>
        /// Set in Page_Init and checked only on the first request in Page_Load.
        /// </summary>
        private Capability capability;
        protected LorriLia.General.Document.DocumentAttach documentAttachment;
        protected System.Web.UI.HtmlControls.HtmlHead head;
        protected System.Web.UI.HtmlControls.HtmlForm ocform;
        protected LorriLia.CustomControl.ZenreNoResource ZenreNoResource1;
        protected LorriLia.Component.Web.UI.OCScriptManager ScriptManager1;
        protected Menus menuup;
        protected LorriLia.Component.Web.UI.OcButton btnBack;
        protected System.Web.UI.WebControls.Label lblNewProject;
        protected LorriLia.Component.Web.UI.OcButton btnTopSave;
        protected System.Web.UI.HtmlControls.HtmlTable tblProjectInfo;
        protected System.Web.UI.WebControls.Localize loc2;
        protected System.Web.UI.WebControls.Localize loc3;
        protected System.Web.UI.WebControls.TextBox txtName;
        protected System.Web.UI.WebControls.RequiredFieldValidator valNameReq;
        protected System.Web.UI.WebControls.Literal litAccountAlias;
        protected System.Web.UI.WebControls.Localize lclAccount;
        protected LorriLia.Component.Web.UI.OCCombobox cmbCustomer;
        protected System.Web.UI.WebControls.Localize Localize3;
        protected System.Web.UI.WebControls.TextBox txtProjectNumber;
        protected System.Web.UI.WebControls.Localize loc4;
        protected System.Web.UI.WebControls.TextBox txtScreenName;
        protected System.Web.UI.WebControls.Localize Localize4;
        protected LorriLia.Component.Web.UI.OCCombobox occmbProjectType;
        protected System.Web.UI.WebControls.Localize Localize2;
        protected LorriLia.Component.Web.UI.OCCombobox ddlManager;
        protected System.Web.UI.WebControls.Localize loc6;
        protected System.Web.UI.WebControls.Localize loc7;
        protected System.Web.UI.WebControls.TextBox txtContactPerson;
        protected System.Web.UI.WebControls.Localize loc8;
        protected System.Web.UI.WebControls.TextBox txtContactPhone;
        protected System.Web.UI.WebControls.Localize loc10;
        protected LorriLia.Component.Web.UI.OCDatePicker ocdpStartDate;
        protected System.Web.UI.WebControls.Localize loc11;
        protected LorriLia.Component.Web.UI.OCDatePicker ocdpEndDate;
        protected System.Web.UI.WebControls.Localize loc9;
        protected LorriLia.Component.Web.UI.OCCombobox ddlIsActive;
        protected System.Web.UI.WebControls.Localize loc12;
        /// <summary>
        /// Hidden input that carries the slider's starting value to the client.
        /// </summary>
        protected System.Web.UI.HtmlControls.HtmlInputText percentSliderValueChange;
        protected System.Web.UI.WebControls.Localize loc14;
        protected System.Web.UI.WebControls.TextBox txtBudgetedHours;
        protected System.Web.UI.WebControls.RegularExpressionValidator valBudgetedHoursRegex;
        protected System.Web.UI.WebControls.Localize loc15;
        protected System.Web.UI.WebControls.TextBox txtBudgetedAmount;
        protected System.Web.UI.WebControls.RegularExpressionValidator valBudgetedAmountRegex;
        protected System.Web.UI.WebControls.Localize loc16;
        protected System.Web.UI.WebControls.TextBox txtAmountSpent;
        protected System.Web.UI.WebControls.RegularExpressionValidator valAmountSpentRegex;
        protected System.Web.UI.WebControls.Localize loc17;
        protected System.Web.UI.WebControls.TextBox txtNotes;
        protected System.Web.UI.WebControls.CustomValidator valNotesCustom;
        protected System.Web.UI.WebControls.Localize Localize1;
        protected System.Web.UI.WebControls.Label lblAllocateProject;
        /// <summary>
        /// Checkbox combo of users. Its checked items become the project's allowed users.
        /// </summary>
        protected LorriLia.Component.Web.UI.OCCombobox cmbAllocateProject;
        /// <summary>
        /// When ticked, each allocated user who has an email address is mailed after the save.
        /// </summary>
        protected System.Web.UI.WebControls.CheckBox chkSendNotify;
        protected System.Web.UI.WebControls.Localize locAttachments;
        protected LorriLia.Component.Web.UI.OcButton btnSave;
        protected System.Web.UI.WebControls.LinkButton btnCancel;
        #endregion
    }
}
