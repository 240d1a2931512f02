/*
 * Handles the page that edits a stored project or, when the query string marks a clone, creates a
 * new project prefilled from it. Page_Init reads the project id and clone flag, then Page_Load
 * reloads the project on every request and fills the form only on the first one. OnSaveCommand
 * checks the input and resolves the customer through AddNewCustomer, which may first create a new
 * account. It then copies the form back into the same loaded ProjectInfo and inserts or updates it
 * before redirecting to the project list.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Web.UI.WebControls;
using LorriLia.BusinessLayer.Framework.Profile;
using LorriLia.BusinessLayer.Metabase;
using LorriLia.BusinessLayer.Projects;
using LorriLia.DBLayer.Account;
using LorriLia.DBLayer.Framework;
using LorriLia.DBLayer.Metabase;
using LorriLia.DBLayer.Projects;
using LorriLia.Utils;
using LorriLia.UserControl;
using LorriLia.Component.Web.UI;

namespace LorriLia.Projects
{
    public partial class EditProject : General.OCPage
    {
        protected Notify notifyMsg;
        protected OCResources ocr;
        /// <summary>
        /// Reloaded by Page_Load on every request, postbacks included. OnSaveCommand runs after
        /// Load and writes into this object, so it is never null by then.
        /// </summary>
        ProjectInfo projectInfo;
        int _accountId = Constants.NotAvailable;
        protected string Helpurl = string.Empty;
        private int ProjectId = Constants.NotAvailable;
        protected string sliderTextValue = "0";
        private bool _isClone = false;

        #region Page_Init
        protected void Page_Init(object sender, EventArgs e)
        {
            // Convert.ToInt32 returns 0 for a missing "pid", so the page then loads whatever
            // GetProject returns for id 0.
            ProjectId = Convert.ToInt32(Request.QueryString["pid"]);
            if (!string.IsNullOrEmpty(Request.QueryString["isClone"]))
            {
                // Only "true" or "false", in any letter case, parse; any other value makes
                // Convert.ToBoolean throw a FormatException.
                _isClone = Convert.ToBoolean(Request.QueryString["isClone"]);
            }
             ocr = new OCResources();
            // The order matters: Page_Load maps IsActive "Y" to index 0 and anything else to index
            // 1.
            ddlIsActive.Items.Add(new OCComboBoxItem(ocr["Active"], "Y"));
            ddlIsActive.Items.Add(new OCComboBoxItem(ocr["Archive"], "N"));
            ddlIsActive.SelectedIndex = 0;
            ocdpStartDate.IsRequired = ocdpStartDate.IsDateFormatNextToIcon = true;
            ocdpEndDate.IsRequired = ocdpEndDate.IsDateFormatNextToIcon = true;
        }
        #endregion

        #region GetProjectNumber
        /// <summary>
        /// Function to get Default Project Number
        /// </summary>
        /// <returns>Project Number</returns>
        protected string GetProjectNumber()
        {
            string projectNum = null;
            var objProjectDb = new ProjectDB();
            // The number comes back through the ref argument; if the call leaves it unset, the
            // method returns null.
            objProjectDb.GetProjectDefaultNumber(SessionSettings.GroupId, ref projectNum);
            return projectNum;
        }

        #endregion GetProjectNumber

        #region Page_Load
        protected void Page_Load(object sender, EventArgs e)
        {
            ProjectGroupProfile projectAccountProfile =
                 new ProfileDB().GetProjectGroupProfile(SessionSettings.GroupId);

            lclAccount.Text = projectAccountProfile.AccountAlias;
            // Both modes hide menu item 3. Clone mode highlights item 2 as a new project, while
            // edit mode highlights item 4 and clears its link.
            if (_isClone)
            {
                this.menuup.Hide(3);
                this.menuup.Select(2);
                this.menuup.SetText(2, "&nbsp;&nbsp; New Project");
                this.menuup.SetIcon(2, "icon-oc-new");
            }
            else
            {
                this.menuup.Hide(3);
                this.menuup.Select(4);
                this.menuup.SetText(4, "&nbsp;&nbsp;Edit " + projectAccountProfile.ProjectAlias);
                this.menuup.SetIcon(4, "icon-oc-edit");
                this.menuup.SetNavigateUrl(4,string.Empty);
            }

            // Because the project is reloaded before the save handler runs, stored fields that the
            // form does not show keep their database values. In clone mode the inserted record
            // starts from the source project's data.
            projectInfo = new ProjectDB().GetProject(ProjectId);

            if (!IsPostBack)
            {

                lblAccountName.Text = _isClone ?
                    "New " + projectAccountProfile.ProjectAlias + ":" + projectInfo.ProjectName :
                    "Edit  " + projectAccountProfile.ProjectAlias + ": " + projectInfo.ProjectName;
                txtName.Text = projectInfo.ProjectName;
                txtContactPerson.Text = projectInfo.ContactPerson;
                txtContactPhone.Text = projectInfo.ContactPhone;

                // DateTime.MinValue stands for "no date", so the picker is left empty instead of
                // showing year 1.
                if (projectInfo.StartDate != DateTime.MinValue)
                {
                    ocdpStartDate.SelectedDate = projectInfo.StartDate;
                }
                if (projectInfo.EndDate != DateTime.MinValue)
                {
                    ocdpEndDate.SelectedDate = projectInfo.EndDate;
                }
                percentSlider.Value = Convert.ToDecimal(projectInfo.PercentCompleted.ToString());

                percentSliderValueChange.Value = projectInfo.PercentCompleted.ToString();
                // The "n2" format adds group separators, e.g. 1234.5 shows as "1,234.50" in an
                // en-US culture. On save, double.Parse accepts thousands separators, so the value
                // reads back as 1234.5.
                txtBudgetedHours.Text = projectInfo.BudgetedHours.ToString("n2");
                txtBudgetedAmount.Text = projectInfo.BudgetedAmount.ToString("n2");
                txtAmountSpent.Text = projectInfo.AmountSpent.ToString("n2");
                txtNotes.Text = projectInfo.Notes;

                // A clone gets a fresh default number so it does not reuse the source project's
                // number.
                txtProjectNum.Text = _isClone ? GetProjectNumber() : projectInfo.ProjectNumber;
                ddlIsActive.SelectedIndex = projectInfo.IsActive == "Y" ? 0 : 1;
                txtScreenName.Text = projectInfo.ScreenName;

                List<BusinessLayer.Account.UserInfo> lstUsers =
                new UserDB().GetUsersByGroup(SortByName.LASTNAME, SessionSettings.GroupId, UserType.Regular, null);
                // The placeholder carries Constants.NotAvailable as its id, so a project without a
                // manager still has a matching item to select.
                var dummyInfo = new BusinessLayer.Account.UserInfo { UserId = Constants.NotAvailable, LastName = "-- Select --" };
                lstUsers.Insert(0, dummyInfo);

                var objData = new ProjectDB();
                DataTable dtClientList = objData.GetClientList(SessionSettings.GroupId).Tables[0];
                DataTable dtProjectTypeList = objData.GetProjectTypeList(SessionSettings.GroupId).Tables[0];

                var dr = dtClientList.NewRow();

                occmbProjectType.DataSource = dtProjectTypeList;
                occmbProjectType.DataValueField = "ProjectType";
                occmbProjectType.DataTextField = "ProjectType";
                occmbProjectType.DataBind();
                occmbProjectType.SelectedValue = projectInfo.ProjectType;

                dr["accountId"] = Constants.NotAvailable;
                dr["clientName"] = string.Empty;
                dtClientList.Rows.InsertAt(dr, 0);

                occmbManager.DataSource = lstUsers;
                occmbManager.DataValueField = "UserId";
                occmbManager.DataTextField = "FullName";
                occmbManager.DataBind();
                occmbManager.SelectedValue = projectInfo.ProjectManagerId.ToString();


                // The customer combo starts with a blank item whose value is "-1". AddNewCustomer
                // relies on that item being at index 0.
                DataTable dt = objData.GetClientList(SessionSettings.GroupId).Tables[0];
                cmbCustomer.Items.Clear();
                cmbCustomer.Items.Add(new Telerik.Web.UI.RadComboBoxItem(string.Empty, "-1"));
                foreach (DataRow row in dt.Rows)
                {
                    // The label is the screen name when it is neither DBNull nor empty; otherwise
                    // it is the account name.
                    string displayComboItem = ((!Convert.IsDBNull(row["screenName"]) && (!string.IsNullOrEmpty((string)row["screenName"]))) ? (string)row["screenName"] :  (string)row["name"] );
                    cmbCustomer.Items.Add(new Telerik.Web.UI.RadComboBoxItem(displayComboItem, row["accountId"].ToString()));
                    cmbCustomer.SortItems();
                }

                cmbCustomer.SelectedValue = projectInfo.AccountId.ToString();

            }
            // Help link and page framework are set on every request, not only the first.
            Helpurl = BusinessLayer.Framework.Constants.GetHelpUrl("projects.using_projects.viewing_project_details.html#projects.using_projects.viewing_project_details.modifying_a_project");
            base.SetFramework(false, (int)LorriLia.BusinessLayer.Framework.Constants.ApplicationType.Projects, ocr["Edit project"], Helpurl, "");
        }
        #endregion

        #region Save Event
        protected void OnSaveCommand(object source, CommandEventArgs e)
        {

            // When a validator fails, only the notification is shown and nothing is saved.
            if (!Page.IsValid)
            {
                notifyMsg.Visible = true;

            }
            else
            {

                DateTime startDate = Convert.ToDateTime(ocdpStartDate.SelectedDate);
                DateTime endDate = Convert.ToDateTime(ocdpEndDate.SelectedDate);

                // Each check shows its own message and stops the save. They run in order (name,
                // project number, screen name), so the first bad field wins.
                if (ValidateValue(txtName.Text)) return;
                if (ValidateValue(txtProjectNum.Text)) return;
                if (ValidateValue(txtScreenName.Text)) return;


                // Equal start and end dates are allowed; only an end date before the start date is
                // rejected.
                if (startDate > endDate)
                {
                    notifyMsg.Visible = true;
                    notifyMsg.Text = ocr["End date must be equal to or later than start date."];
                }
                else
                {
                    // This can insert a new customer account before the project is saved. If a
                    // later step throws, that account remains.
                    _accountId = AddNewCustomer();
                    notifyMsg.Visible = false;
                    projectInfo.ProjectName = txtName.Text.Trim();
                    projectInfo.ContactPerson = txtContactPerson.Text;
                    projectInfo.ContactPhone = txtContactPhone.Text;
                    projectInfo.StartDate = startDate;
                    projectInfo.EndDate = endDate;
                    projectInfo.AccountId = _accountId;
                    projectInfo.PercentCompleted = (double)percentSlider.Value;
                    // A blank field is stored as 0 instead of being parsed.
                    projectInfo.BudgetedHours = txtBudgetedHours.Text.Trim() != string.Empty ? double.Parse(txtBudgetedHours.Text) : 0;
                    projectInfo.BudgetedAmount = txtBudgetedAmount.Text.Trim() != string.Empty ? double.Parse(txtBudgetedAmount.Text) : 0;
                    projectInfo.AmountSpent = txtAmountSpent.Text.Trim() != string.Empty ? double.Parse(txtAmountSpent.Text) : 0;
                    projectInfo.Notes = txtNotes.Text;
                    projectInfo.IsActive = ddlIsActive.SelectedValue;
                    // A blank screen name falls back to the trimmed project name.
                    projectInfo.ScreenName = txtScreenName.Text.Trim() == string.Empty ? txtName.Text.Trim() : txtScreenName.Text.Trim();
                    projectInfo.ProjectManagerId = Convert.ToInt32(occmbManager.SelectedValue);
                    // When no list item is selected, the typed text is used, so a project type not
                    // in the list can be entered.
                    projectInfo.ProjectType = occmbProjectType.SelectedValue != string.Empty ? occmbProjectType.SelectedValue : occmbProjectType.Text;
                    projectInfo.ProjectNumber = txtProjectNum.Text.Trim();

                    // A clone is inserted as a new project, leaving the source project untouched.
                    if (_isClone)
                    {
                        new ProjectDB().InsertProject(projectInfo);
                    }
                    else
                    {
                        new ProjectDB().UpdateProject(projectInfo);
                    }

                    Response.Redirect(ocr.AppPath("projects/projects.aspx"));
                }
            }
        }
        #endregion

        #region Validate Special Character Values
        /// <summary>
        /// Checks for invalid characters.
        /// </summary>
        /// <param name="value">Text to check</param>
        /// <returns></returns>
        private bool ValidateValue(string value)
        {
            // Only the single quote, tilde and double quote are rejected. The verbatim literal
            // @"""" is one double-quote character.
            if (value.Contains("'") || value.Contains("~") || value.Contains(@""""))
            {
                notifyMsg.Visible = true;
                notifyMsg.Text = ocr["Special characters like single quote('), tilde(~) and double quotes (\") are not supported."]; //Value contains invalid character        
                return true;
            }
            return false;
        }
        #endregion

        #region Add New Customer
        /// <summary>
        /// Method to add new customer
        /// </summary>
        /// <returns>int</returns>
        private int AddNewCustomer()
        {
            // Stays -1 when no customer is selected and nothing is typed.
            int customeId = -1;
            // Index 0 is the blank item, so any higher index means an existing customer was picked
            // and its account id is used directly.
            if (cmbCustomer.SelectedIndex > 0)
            {
                customeId = Convert.ToInt32(cmbCustomer.SelectedValue);
            }
            else if (cmbCustomer.Text.Trim() != string.Empty)
            {
                var columnInsertValues = new Hashtable();
                var dtMetabase = new MetaDB().GetMetaBase(MetaConstants.MetaEntity.ACCOUNT, SessionSettings.GroupId);
                // Only the metabase row whose column is "account_name" gets a value, keyed by that
                // row's id. For example, row id 12 with "account_name" gives
                // columnInsertValues[12] = the typed name, and all other columns are left out.
                foreach (DataRow dataRow in dtMetabase.Rows)
                {
                    var metaId = Convert.ToInt32(dataRow["id"]);
                    var columnName = (string)dataRow["columnName"];
                    switch (columnName)
                    {
                        case "account_name":
                            columnInsertValues[metaId] = cmbCustomer.Text.Trim();
                            break;
                    }
                }
                DateTime dtInserted;
                // The id of the newly inserted account becomes the project's account id.
                customeId = new MetaDB().Insert(MetaConstants.MetaEntity.ACCOUNT, SessionSettings.GroupId, columnInsertValues, SessionSettings.UserId, out dtInserted);

            }
            return customeId;
        }
        #endregion

        #region Form Event Handling
        protected void sLenDescription(object Sender, ServerValidateEventArgs args)
        {
            // Up to 1000 characters pass; 1001 fails.
            args.IsValid = args.Value.Length <= 1000;
        }

        protected void hypCancelCommand(object source, CommandEventArgs e)
        {
            Response.Redirect(ocr.AppPath("projects/projects.aspx"));
        }



        #endregion

        protected void valCustom_OnServerValidate(object source, ServerValidateEventArgs args)
        {
            var customValidator = (CustomValidator)source;
            // The limit comes from the validator's "MaxLengthBeforeDecimal" attribute, so one
            // handler serves several fields with different limits. A missing attribute converts to
            // 0.
            var maxLengthBeforeDecimal = Convert.ToInt32(customValidator.Attributes["MaxLengthBeforeDecimal"]);
            args.IsValid = args.Value.IsOcValidDecimal(maxLengthBeforeDecimal);
        }

        #region Web Form Designer generated code
        protected override void OnInit(EventArgs e)
        {
            // Handlers are attached before base.OnInit raises the Init event; attaching them later
            // would mean Page_Init never runs.
            InitializeComponent();
            base.OnInit(e);
        }

        /// <summary>
        /// Both save buttons share one handler, and the cancel link and back button both return to
        /// the project list.
        /// </summary>
        private void InitializeComponent()
        {
            this.Init += new EventHandler(Page_Init);
            this.Load += new EventHandler(Page_Load);
            btnSave.Command += new CommandEventHandler(OnSaveCommand);
            btnTopSave.Command += new CommandEventHandler(OnSaveCommand);
            hypCancel.Command += new CommandEventHandler(hypCancelCommand);
            btnBack.Command += new CommandEventHandler(hypCancelCommand);
        }
        #endregion
    }
}
