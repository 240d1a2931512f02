/*
 * Lists the session group's timesheet projects in a Telerik grid and lets an administrator add,
 * edit and delete them. On the first request and after each delete, the grid is bound from
 * ProjectDB.GetAllProjects, and NeedDataSource supplies the same table whenever the grid rebinds
 * itself. When a row opens for edit or insert, ItemDataBound fills the customer and project-type
 * combos and either copies the row's values in or fetches a default project number. Insert and
 * update read the form back into a ProjectInfo, creating a new account first when the customer was
 * typed rather than picked. The Previous and Next buttons switch the page's tab strip and
 * multipage.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using LorriLia.BusinessLayer.Projects;
using LorriLia.Component.Web.UI;
using LorriLia.DBLayer.Projects;
using LorriLia.DBLayer.Template;
using LorriLia.UserControl;
using LorriLia.Utils;
using Telerik.Web.UI;
using LorriLia.BusinessLayer.Metabase;
using LorriLia.DBLayer.Metabase;
namespace LorriLia.TE.Timesheet.Admin
{
    /// <summary>
    /// 	
    /// 	Date Created				: 02/07/2008
    /// 	Last Modified Date			: 17/02/2019
    /// 	Description					: This user control class help to List,Add Remove 
    /// 	                            Projects for Timesheet
    /// 
    /// 
    /// </summary>
    public class Projects : System.Web.UI.UserControl
    {
        /// <summary>
        /// Resource lookup, created in Page_Init, used to localise the delete confirmation text in
        /// ItemCreated.
        /// </summary>
        protected OCResources ocr;
        /// <summary>
        /// Data access object shared by every handler; it is created in Page_Init, so it exists
        /// before any load, grid or command handler runs.
        /// </summary>
        private            ProjectDB projectDb;
        protected OCGrid grdProjectList;
        protected OcButton btnPrevious;
        protected OcButton btnNext;

        /// <summary>
        /// Attached to Init by InitializeComponent, which OnInit calls before base.OnInit raises
        /// that event, so this runs on every request.
        /// </summary>
        protected void Page_Init(Object sender, EventArgs e)
        {
            ocr = new OCResources();
            projectDb = new ProjectDB();
        }

        protected void Page_Load(Object sender, EventArgs e)
        {
            // Binds explicitly only on the first request; on postbacks the grid keeps its own
            // state or asks NeedDataSource for data.
            if (!Page.IsPostBack)
            {
                loadProjectList();
            }
        }

        /// <summary>
        /// Takes the first table returned for the session group and binds it at once; called on
        /// first load and after each delete so removed rows disappear.
        /// </summary>
        protected void loadProjectList()
        {
            DataTable dtProject = projectDb.GetAllProjects(SessionSettings.GroupId).Tables[0];
            grdProjectList.DataSource = dtProject;
            this.grdProjectList.DataBind();
        }
        /// <summary>
        /// Helper for binding expressions: a DBNull value becomes an empty string, and any other
        /// value is converted to DateTime and formatted by OCConvert.ToShortDateString.
        /// </summary>
        protected string getDate(Object dateTime)
        {
            return (Convert.IsDBNull(dateTime)) ? String.Empty : OCConvert.ToShortDateString(Convert.ToDateTime(dateTime));
        }
        #region Grid
        /// <summary>
        /// Finds the insert form's controls by ID, so these IDs must match the grid's edit
        /// template; the account is resolved first so that a typed customer name exists as an
        /// account before the project refers to it.
        /// </summary>
        protected void grdProjectList_InsertCommand(object source, GridCommandEventArgs e)
        {
            GridEditableItem item = (GridEditableItem)e.Item;
            OCCombobox cmbCustomers = (OCCombobox)item.FindControl("cmbCustomer");
            TextBox    txtProject   = (TextBox)item.FindControl("txtProject");
            TextBox txtScreenName = (TextBox)item.FindControl("txtScreenName");
            OCDatePicker ocdpStartDate = (OCDatePicker)item.FindControl("ocdpStartDate");
            OCDatePicker ocdpEndDate = (OCDatePicker)item.FindControl("ocdpEndDate");
            TextBox txtPnum = (TextBox)item.FindControl("txtProjectNumber");
            OCCombobox occType = (OCCombobox)item.FindControl("occmbProjectType");
            int        accountId = AddNewCustomer(cmbCustomers);
            // Budget, contact and notes fields get fixed defaults. The project type falls back to
            // the combo's typed text when nothing is selected, so a new type typed by the user is
            // stored as written. An empty date picker becomes DateTime.MinValue through
            // Convert.ToDateTime.
            ProjectInfo info     = new ProjectInfo
            {
                AccountId        = accountId,
                ProjectName      = txtProject.Text,
                ContactPerson    = string.Empty,
                ContactPhone     = string.Empty,
                StartDate        = Convert.ToDateTime(ocdpStartDate.SelectedDate),
                EndDate          = Convert.ToDateTime(ocdpEndDate.SelectedDate),
                PercentCompleted = 0,
                BudgetedHours    = 0,
                BudgetedAmount   = 0,
                AmountSpent      = 0,
                Notes            = string.Empty,
                IsActive         = "Y",
                ScreenName       = txtScreenName.Text,
                ProjectNumber    = txtPnum.Text.Trim(),
                ProjectType = occType.SelectedValue != string.Empty ? occType.SelectedValue : occType.Text
            };
            // The id returned by the insert is needed to grant access in the next step, so the
            // allocation must come after it.
            int projectId = projectDb.InsertProject(info);
            AllocateProject(accountId, projectId);
        }
        /// <summary>
        /// Builds a table with one entry, the current user's id as a string mapped to true, and
        /// passes it to UpdateUsersRestricted with the group, account and project, so the creator
        /// is granted access to the new project.
        /// </summary>
        private void AllocateProject(int acctId, int projId)
        {
            Hashtable data = new Hashtable();

            TemplateDB tempDb = new TemplateDB();

            data.Add(SessionSettings.UserId.ToString(), true);
            projectDb.UpdateUsersRestricted(SessionSettings.GroupId, acctId, projId, data);
        }
        /// <summary>
        /// Returns the new account id when the combo has no selected item and holds non-blank typed
        /// text. It returns the selected value when that value is positive, and -1 otherwise.
        /// Example: the blank item (value -2) or the group-name item (value -1) leads to -1.
        /// </summary>
        private int AddNewCustomer(OCCombobox cmbCustomers)
        {
            int cId = -1;
            if (cmbCustomers.SelectedIndex < 0 && cmbCustomers.Text.Trim() != string.Empty)
            {
                Hashtable data = new Hashtable();
                // Each metabase row describes one Accounts column, and its id is the key in the
                // data table; only the account_name column is filled, from the trimmed combo text.
                DataTable dt   = new MetaDB().GetMetaBase(MetaConstants.MetaEntity.Accounts, SessionSettings.GroupId);
                foreach (DataRow row in dt.Rows)
                {
                    int rowId = Convert.ToInt32(row["id"]);
                    //populate required fields
                    switch ((string)row["columnName"])
                    {
                        case "account_name":
                            data[rowId] = cmbCustomers.Text.Trim();
                            break;
                        default:
                            break;
                    }
                }
                // Insert returns the new account's id; the out insertion date is not used.
                cId = new MetaDB().Insert(MetaConstants.MetaEntity.Accounts, SessionSettings.GroupId, data,
                                            SessionSettings.UserId, out DateTime iDate);
            }
            else if (Convert.ToInt32(cmbCustomers.SelectedValue) > 0)
            {
                cId = Convert.ToInt32(cmbCustomers.SelectedValue);
            }
            return cId;
        }

        /// <summary>
        /// Builds the same ProjectInfo as the insert handler, plus the project id taken from the
        /// hidden label. The user allocation is not touched, and AddNewCustomer may still create a
        /// new account from typed text.
        /// </summary>
        protected void grdProjectList_UpdateCommand(object source, GridCommandEventArgs e)
        {
            GridEditableItem item = (GridEditableItem)e.Item;
            OCCombobox cmbCustomers = (OCCombobox)item.FindControl("cmbCustomer");
            TextBox    txtProject   = (TextBox)item.FindControl("txtProject");
            TextBox txtProjectNumber = (TextBox)item.FindControl("txtProjectNumber");
            TextBox txtScreenName = (TextBox)item.FindControl("txtScreenName");
            OCDatePicker ocdpStartDate = (OCDatePicker)item.FindControl("ocdpStartDate");
            OCDatePicker ocdpEndDate = (OCDatePicker)item.FindControl("ocdpEndDate");
            // Filled with the row's projectId in ItemDataBound; Convert.ToInt32 below needs it to
            // hold a number.
            Label      lblProjectId = (Label)item.FindControl("lblEditProjectId");
            OCCombobox occType = (OCCombobox)item.FindControl("occmbProjectType");
            int        accountId   = AddNewCustomer(cmbCustomers);
            ProjectInfo info       = new ProjectInfo
            {
                AccountId        = accountId,
                ProjectId        = Convert.ToInt32(lblProjectId.Text),
                ProjectName      = txtProject.Text,
                ContactPerson    = string.Empty,
                ContactPhone     = string.Empty,
                StartDate        = Convert.ToDateTime(ocdpStartDate.SelectedDate),
                EndDate          = Convert.ToDateTime(ocdpEndDate.SelectedDate),
                PercentCompleted = 0,
                BudgetedHours    = 0,
                BudgetedAmount   = 0,
                AmountSpent      = 0,
                Notes            = string.Empty,
                IsActive         = "Y",
                ScreenName       = txtScreenName.Text,
                ProjectType = occType.SelectedValue != string.Empty ? occType.SelectedValue : occType.Text,
                ProjectNumber    = txtProjectNumber.Text.Trim()
            };
            // Sends the same fixed values as insert for budget, percent completed, contacts, notes
            // and IsActive, so an update overwrites those columns with them.
            projectDb.UpdateProject(info);
        }

        /// <summary>
        /// ItemCreated runs for data rows on every request, postbacks included, so the Command
        /// handler is attached again each time; otherwise clicking Remove after a postback would
        /// not reach OnRemoveCommand.
        /// </summary>
        protected void grdProjectList_ItemCreated(object sender, GridItemEventArgs e)
        {
            if (e.Item.ItemType == GridItemType.AlternatingItem || e.Item.ItemType == GridItemType.Item)
            {
                LinkButton lb = (LinkButton)e.Item.FindControl("btnRemove");
                lb.Command += new CommandEventHandler(OnRemoveCommand);
                // The confirmation dialog runs in the browser before the postback, so cancelling
                // it sends no delete.
                lb.Attributes.Add("onclick", OCConvert.ToJavascriptConfirmString(ocr["Delete this Project?"]));
            }
        }
        protected void OnRemoveCommand(object source, CommandEventArgs e)
        {
            // CommandArgument holds the project id that ItemDataBound placed on the Remove link.
            int projectid = Convert.ToInt32(e.CommandArgument);
            projectDb.DeleteProject(Convert.ToInt32(projectid));
            // Rebinds explicitly because a plain Command event does not make the grid fetch its
            // data again.
            loadProjectList();
        }

        /// <summary>
        /// Has two independent parts: one fills the edit or insert form, the other stamps the
        /// project id on each data row's Remove link.
        /// </summary>
        protected void grdProjectList_ItemDataBound(object sender, GridItemEventArgs e)
        {
            // While editing items
            if (e.Item is GridEditableItem && e.Item.IsInEditMode)
            {
                // Cast it to the container object so as not to explicitly recheck edit modes
                DataRowView drView = null;
                // In insert mode the DataItem is a GridInsertionObject, not a DataRowView, so
                // drView stays null and the insert branch below is taken.
                if (!(e.Item.DataItem is GridInsertionObject))
                {
                    drView = (DataRowView)e.Item.DataItem;
                }
                GridEditableItem item = (GridEditableItem)e.Item;
                OCCombobox cmbCustomers = (OCCombobox)item.FindControl("cmbCustomer");
                TextBox    txtProject   = (TextBox)item.FindControl("txtProject");
                TextBox txtScreenName = (TextBox)item.FindControl("txtScreenName");
                OCDatePicker ocdpStartDate = (OCDatePicker)item.FindControl("ocdpStartDate");
                OCDatePicker ocdpEndDate = (OCDatePicker)item.FindControl("ocdpEndDate");
                OCCombobox occProjet = (OCCombobox)item.FindControl("occmbProjectType");
                Label      lblProjectId = (Label)item.FindControl("lblEditProjectId");
                TextBox    txtPnum      = (TextBox)item.FindControl("txtProjectNumber");
                ToolTip    ttipcom      = (ToolTip)item.FindControl("toolTipTag");
                // Sets the help content of the project-code tooltip, which is shown beside the
                // form field.
                ttipcom.SetInformation("",
                                            @" <div  style='margin:5px;'>
                                            Project Code :
                                            <ul style='padding:0px;margin:13px;'>
                                                <li>
                                                    Name can be abbreviated for entry screens
                                                </li>
                                            </ul>
                                            </div>
                ");
                ToolTip ttip = (ToolTip)item.FindControl("PtypetoolTipTag");
                ttip.SetInformation("",
                                            @" <div  style='margin:5px;'>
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

                // Text and value are both the ProjectType column, so the SelectedValue set below
                // is the type name itself.
                occProjet.DataSource = projectDb.GetProjectTypeList(SessionSettings.GroupId).Tables[0];
                occProjet.DataTextField = "ProjectType";
                occProjet.DataValueField = "ProjectType";
                occProjet.DataBind();
                // The customer list must be filled before the row's accountId is selected at the
                // next step, or no matching item would exist.
                PopulateCustomers(cmbCustomers);
                if (drView != null)
                {
                    cmbCustomers.SelectedValue = drView["accountId"].ToString();
                    txtProject.Text            = drView["name"].ToString();
                    txtScreenName.Text            = drView["screenName"].ToString();
                    lblProjectId.Text          = drView["projectId"].ToString();
                    // Each date is set only when the column is not DBNull; otherwise the picker
                    // keeps its empty state.
                    if (drView["startDate"] != DBNull.Value) ocdpStartDate.SelectedDate = Convert.ToDateTime(drView["startDate"]);
                    if (drView["endDate"] != DBNull.Value) ocdpEndDate.SelectedDate   = Convert.ToDateTime(drView["endDate"]);
                    txtPnum.Text               = OCConvert.ReplaceDBNull(drView["ProjectNumber"], string.Empty);
                    occProjet.SelectedValue = OCConvert.ReplaceDBNull(drView["ProjectType"], string.Empty);
                }
                else
                {
                    // In insert mode the project number is pre-filled with a default that
                    // GetProjectDefaultNumber returns through the ref argument.
                    string projectNumber = null;
                    projectDb.GetProjectDefaultNumber(SessionSettings.GroupId, ref projectNumber);
                    txtPnum.Text = projectNumber;
                }
            }

            // Check the item type
            if (e.Item.ItemType == GridItemType.AlternatingItem || e.Item.ItemType == GridItemType.Item)
            {
                // The null check skips rows that have no bound DataItem; rows that do have one get
                // their project id stamped on the Remove link.
                DataRowView drView = (DataRowView)e.Item.DataItem;
                if (drView != null)
                {
                    LinkButton lb = (LinkButton)e.Item.FindControl("btnRemove");
                    lb.CommandArgument = drView["projectId"].ToString();
                }
            }
        }

        /// <summary>
        /// Rebuilds the combo each time: a blank item with value -2 first, then one item per client
        /// whose text is the screenName when present and non-empty, else the name, and whose value
        /// is the accountId.
        /// </summary>
        private void PopulateCustomers(OCCombobox cmbCustomers)
        {
            // Get Customers from the database
            DataTable dt     = projectDb.GetClientList(SessionSettings.GroupId).Tables[0];
            bool      isAdHoc = false;

            // Populate the Drop down list..

            cmbCustomers.Items.Clear();
            cmbCustomers.Items.Add(new RadComboBoxItem(string.Empty, "-2"));
            foreach (DataRow dr in dt.Rows)
            {
                string name = (!Convert.IsDBNull(dr["screenName"]) && !string.IsNullOrEmpty((string)dr["screenName"])) ?
                    (string)dr["screenName"] : (string)dr["name"];
                // Tracks whether any client's display name equals the session group's name.
                // Example: with group name "X" and clients "A" and "X", isAdHoc becomes true.
                isAdHoc = isAdHoc || name == SessionSettings.GroupName;
                cmbCustomers.Items.Add(new RadComboBoxItem(name, dr["accountId"].ToString()));
            }
            // The group's own name is added with value -1 only when no client already shows it, so
            // it never appears twice.
            if (!isAdHoc) cmbCustomers.Items.Add(new RadComboBoxItem(SessionSettings.GroupName, "-1"));
        }

        /// <summary>
        /// Only assigns the data source; the grid calls this when it needs data and performs the
        /// binding itself.
        /// </summary>
        protected void grdProjectList_NeedDataSource(object sender, GridNeedDataSourceEventArgs e)
        {
            DataTable dt = projectDb.GetAllProjects(SessionSettings.GroupId).Tables[0];
            grdProjectList.DataSource = dt;
        }
        #endregion

        /// <summary>
        /// Looks up RadTabStrip1 on the containing page, selects the tab whose value matches, and
        /// then shows the page view with the same ID, so the tab values must equal the page view
        /// IDs.
        /// </summary>
        private void GoToNextOrPreviousTab(string tabValue)
        {
            RadTabStrip tabStrip = (RadTabStrip)this.Page.FindControl("RadTabStrip1");

            RadTab tab = tabStrip.FindTabByValue(tabValue);
            tab.Selected = true;

            GoToNextPageView(tabValue);
        }
        private void GoToNextPageView(string tabValue)
        {
            RadMultiPage pageView = (RadMultiPage)this.Page.FindControl("RadMultiPage1");

            RadPageView view = pageView.FindPageViewByID(tabValue);

            // If no page view with that ID exists, an empty one is created and added so that it
            // can be selected.
            if (view == null)
            {
                view = new RadPageView();
                view.ID = tabValue;
                pageView.PageViews.Add(view);
            }
            view.Selected = true;
        }

        protected void btnPrevious_Command(object sender, System.Web.UI.WebControls.CommandEventArgs e)
        {
            // Moves back to the tab and view whose value is "Aliases".
            GoToNextOrPreviousTab("Aliases");
        }

        protected void btnNext_Command(object sender, System.Web.UI.WebControls.CommandEventArgs e)
        {
            // Moves forward to the tab and view whose value is "ServiceItems".
            GoToNextOrPreviousTab("ServiceItems");
        }

        protected override void OnInit(EventArgs e)
        {
            // Handlers are wired before base.OnInit raises Init; this order is what lets Page_Init
            // run.
            InitializeComponent();
            base.OnInit(e);
        }

        /// <summary>
        /// Attaches every handler in code rather than markup; grdProjectList, btnPrevious and
        /// btnNext must already be set from the markup when OnInit runs.
        /// </summary>
        private void InitializeComponent()
        {
            this.Load += new EventHandler(Page_Load);
            this.Init += new EventHandler(Page_Init);
            grdProjectList.InsertCommand += new GridCommandEventHandler(grdProjectList_InsertCommand);
            grdProjectList.UpdateCommand += new GridCommandEventHandler(grdProjectList_UpdateCommand);
            grdProjectList.ItemDataBound += new GridItemEventHandler(grdProjectList_ItemDataBound);
            grdProjectList.NeedDataSource += new GridNeedDataSourceEventHandler(grdProjectList_NeedDataSource);
            grdProjectList.ItemCreated += new GridItemEventHandler(grdProjectList_ItemCreated);
            btnPrevious.Command += new CommandEventHandler(btnPrevious_Command);
            btnNext.Command += new CommandEventHandler(btnNext_Command);
        }
    }
}
