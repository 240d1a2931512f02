/*
 * Provides a popup where the user picks an object to track time against. Page_Load fills a type
 * combo once, and choosing a type clears the objects combo and refills it from the matching
 * source: open tasks, contacts, accounts or projects. For the issue-tracker type it instead shows
 * a binders combo, and picking a binder fills the objects combo with that binder's cases. Every
 * list starts with a placeholder entry; most placeholders use -1, but the contacts placeholder
 * uses 0. Task lists pass through ProcessTasks, which drops past occurrences of recurring tasks
 * and caps how many future occurrences of one series appear.
 */
using System;
using System.Data;
using System.Collections.Generic;
using System.Linq;
    
using LorriLia.General;
using LorriLia.Utils;
using LorriLia.Component.Web.UI;
using LorriLia.BusinessLayer.Metabase;
using LorriLia.DBLayer.Desktop;
using LorriLia.DBLayer.Metabase;
using LorriLia.DBLayer.Framework;
using LorriLia.DBLayer.Projects;
using LorriLia.BusinessLayer.Framework.Profile;
using LorriLia.DBLayer.Tracker;
using LorriLia.BusinessLayer.Desktop.Tasks;
using static LorriLia.BusinessLayer.BusinessConstants;

namespace LorriLia.Desktop.Task
{
    public class TrackTimeInfoPopup : OCBase
    {
        /// <summary>
        /// GetTasks fills this array and ProcessTasks reads it, so GetTasks must run first.
        /// </summary>
        protected TaskInfo[] tiArray;
        protected OCCombobox ddlObjectTypes;
        protected OCCodeBlock OCScriptBlock;
        protected System.Web.UI.HtmlControls.HtmlForm form1;
        protected LorriLia.CustomControl.ZenreNoResource ZenreNoResource1;
        protected Telerik.Web.UI.RadScriptManager radScriptManager;
        protected Telerik.Web.UI.RadComboBox ddlBinders;
        protected Telerik.Web.UI.RadComboBox ddlObjects;
        protected OcSmallButton btnStart;

        /// <summary>
        /// Both fields are copied from the session on every request in Page_Load.
        /// </summary>
        protected int GroupID = -1;
        protected int UserId = -1;

        /// <summary>
        /// Runs when a binder is picked. The selected binder id, which is -1 for the placeholder,
        /// is passed to GetCaseListExt. The cases are listed as title text with cid as the value.
        /// </summary>
        private void DdlBinders_SelectedIndexChanged(object sender, Telerik.Web.UI.RadComboBoxSelectedIndexChangedEventArgs e)
        {
            // populate the objects list
            int binderId = Convert.ToInt32(ddlBinders.SelectedValue);
            TrackerDB tdb = new TrackerDB();

            DataSet ds = tdb.GetCaseListExt(binderId, "");
            DataView dv = ds.Tables[0].DefaultView;
            // The sort applies only to the enumeration of dv, not to the table. Cases therefore
            // appear with the highest cid first, after the placeholder added below.
            dv.Sort = "cid DESC";
            ddlObjects.Items.Clear();
            OCComboBoxItem cbItem = new OCComboBoxItem();
            cbItem.Text = "---Select---";
            cbItem.Value = Convert.ToString(-1);
            ddlObjects.Items.Add(cbItem);
            foreach (DataRowView row in dv)
            {
                ddlObjects.Items.Add(new Telerik.Web.UI.RadComboBoxItem(row["title"].ToString(), row["cid"].ToString()));
            }
        }

        private void DdlObjectTypes_SelectedIndexChanged(object sender, Telerik.Web.UI.RadComboBoxSelectedIndexChangedEventArgs e)
        {
            // Binders are hidden first so that only the issue-tracker branch shows them. Each
            // matching branch clears both the selection and the items, so no entries from the
            // previously chosen type remain. A value that matches none of the five types,
            // including the -1 placeholder, just leaves the binders hidden.
            ddlBinders.Visible = false;
            if (ddlObjectTypes.SelectedValue == ((int)ObjectType.Task).ToString())
            {
                ddlObjects.ClearSelection();
                ddlObjects.Items.Clear();
                GetTasks();
                ddlBinders.Visible = false;
            }
            if (ddlObjectTypes.SelectedValue == ((int)ObjectType.Contact).ToString())
            {
                ddlObjects.ClearSelection();
                ddlObjects.Items.Clear();
                PopulateContacts();
                ddlBinders.Visible = false;
            }
            if (ddlObjectTypes.SelectedValue == ((int)ObjectType.Case).ToString())
            {
                ddlObjects.ClearSelection();
                ddlObjects.Items.Clear();
                ddlBinders.Visible = true;
                // In this branch the objects combo stays empty until a binder is chosen, which
                // triggers DdlBinders_SelectedIndexChanged.
                PopulateBinders();
            }
            if(ddlObjectTypes.SelectedValue == ((int)ObjectType.Account).ToString())
            {
                ddlObjects.ClearSelection();
                ddlObjects.Items.Clear();
                ddlBinders.Visible = false;
                PopulateAccounts();
            }
            if (ddlObjectTypes.SelectedValue == ((int)ObjectType.Project).ToString())
            {
                ddlObjects.ClearSelection();
                ddlObjects.Items.Clear();
                ddlBinders.Visible = false;
                PopulateProjects();
            }
        }

        /// <summary>
        /// Builds an Id/Name/Description table of contacts and binds it to the objects combo.
        /// GetDataAll returns column metadata in Tables[0] (one row per column, with a columnName
        /// value) and records in Tables[1].
        /// </summary>
        private void PopulateContacts()
        {
            DataTable dt = new DataTable();
            dt.Columns.Add(new DataColumn("Id", System.Type.GetType("System.Int32")));
            dt.Columns.Add(new DataColumn("Name", System.Type.GetType("System.String")));
            dt.Columns.Add(new DataColumn("Description", System.Type.GetType("System.String")));

            ProfileDB profileDb = new ProfileDB();
            ConfigureInfo cInfo = profileDb.GetLoginSession(SessionSettings.UserId);
            DataSet ds = new MetaDB().GetDataAll(MetaConstants.MetaEntity.Contact, SessionSettings.GroupId, cInfo, null);

            int fName = Constants.NotAvailable;
            int lName = Constants.NotAvailable;
            int companyIndex = Constants.NotAvailable;
            DataRow updateRow;
            // The position of a metadata row is used as the column index into the record rows. For
            // example, if "last_name" is the third metadata row, row[2] is read as the last name,
            // so the metadata order must match the record column order.
            for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
            {
                updateRow = ds.Tables[0].Rows[i];
                if ((string)updateRow["columnName"] == "first_name")
                    fName = i;
                if ((string)updateRow["columnName"] == "last_name")
                    lName = i;
                if ((string)updateRow["columnName"] == "company_name")
                    companyIndex = i;
            }

            foreach (DataRow row in ds.Tables[1].Rows)
            {
                string firstName = OCConvert.ReplaceDBNull(row[fName], string.Empty);
                string lastName = OCConvert.ReplaceDBNull(row[lName], string.Empty);
                string company = OCConvert.ReplaceDBNull(row[companyIndex], string.Empty);

                string fullName = OCConvert.ToFullName(lastName, firstName, SortByName.FirstName);

                updateRow = dt.NewRow();
                // The record id is taken from the first column of each record row.
                updateRow["Id"] = Convert.ToInt32(row[0]);
                updateRow["Name"] = fullName;
                updateRow["Description"] = company;
                dt.Rows.Add(updateRow);
            }
            // The placeholder is inserted at position 0 after the loop so it heads the list. Its
            // value is 0, not -1, and its Description stays null.
            updateRow = dt.NewRow();
            updateRow["Name"] = "---Select---";
            updateRow["Id"] = 0;
            dt.Rows.InsertAt(updateRow, 0);
            ddlObjects.DataSource = dt;
            ddlObjects.DataValueField = "Id";
            ddlObjects.DataTextField = "Name";
            ddlObjects.SelectedIndex = -1;
            ddlObjects.DataBind();
        }

        /// <summary>
        /// Fetches the user's open tasks into tiArray, reduces them with ProcessTasks, and binds
        /// the result with TaskId as the value and Subject as the text.
        /// </summary>
        private void GetTasks()
        {
            tiArray = new TaskDB().GetTasks(LorriLia.BusinessLayer.Desktop.Tasks.Task.TaskFilter.AllOpenTasks, GroupSelection.MyTasks, ObjectType.None, Constants.NotAvailable, false, true, false, true, Constants.NotAvailable, SessionSettings.GetConfigureInfo());
            List<TaskInfo> taskInfoList = ProcessTasks();
            ddlBinders.Items.Clear();
            foreach (TaskInfo taskInfo in taskInfoList)
            {
                ddlObjects.DataValueField = "TaskId";
                ddlObjects.DataTextField = "Subject";
            }
            // "-1" matches the TaskId of the placeholder that ProcessTasks puts first.
            ddlObjects.SelectedValue = "-1";
            ddlObjects.DataSource = taskInfoList;
            ddlObjects.DataBind();
        }

        /// <summary>
        /// Sorts the tasks by Subject and puts a "--Select--" entry with TaskId -1 first. Tasks
        /// with RepeatingSequenceId of 0 or less are added as they are. Recurring ones go through
        /// ProcessRecurringTask, which only sees the entries added before them, so the subject
        /// order decides which occurrences of a series are kept.
        /// </summary>
        private List<TaskInfo> ProcessTasks()
        {
            List<TaskInfo> tempTaskInfoList = new List<TaskInfo>();
            List<TaskInfo> taskInfoList = tiArray.OrderBy(taskInfo => taskInfo.Subject).ToList<TaskInfo>();
                   
            tempTaskInfoList.Add(new TaskInfo {
                                    TaskId = -1, 
                                    Subject = "--Select--" 
                                    });
            foreach (TaskInfo taskInfo in taskInfoList)
            {
                if (taskInfo.RepeatingSequenceId > 0)                    
                {                   
                    ProcessRecurringTask(taskInfo, tempTaskInfoList);                    
                }
                else
                {
                    tempTaskInfoList.Add(taskInfo);                    
                }
            }
            return tempTaskInfoList;
        }

        /// <summary>
        /// Decides whether one occurrence of a recurring task is added. An in-progress occurrence
        /// that is overdue is always added. Any other occurrence due before today is dropped. An
        /// occurrence due today or later is added only if at most one entry of the same series is
        /// already listed. The date test inside the loop checks the incoming task, not the listed
        /// one, so an occurrence due today that started today or earlier counts nothing and is
        /// always added. For example, three occurrences of one series all due after today give
        /// counts 0, 1 and 2, so only the first two are kept.
        /// </summary>
        private void ProcessRecurringTask(TaskInfo taskInfo, List<TaskInfo> tempTaskInfoList)
        {
            if (taskInfo.StatusCategoryId == (int)LorriLia.BusinessLayer.Tasks.Task.TaskStatus.InProgress)
            {
                if (taskInfo.DueDate < DateTime.Today)
                {
                    tempTaskInfoList.Add(taskInfo);  
                    return;
                }
            }
            if (taskInfo.DueDate >= DateTime.Today )
            {
                int cnt = 0;
                foreach (TaskInfo tempTaskInfo in tempTaskInfoList)
                {
                    if (taskInfo.RepeatingSequenceId == tempTaskInfo.RepeatingSequenceId)
                    {
                        if (taskInfo.DueDate > DateTime.Today || taskInfo.StartDate > DateTime.Today)
                            cnt++;  
                    }
                }
                if (cnt <= 1)
                {
                    tempTaskInfoList.Add(taskInfo);
                }                
            }
            return;                       
        }

        /// <summary>
        /// Fills the binders combo from the group's projects, using pName as the text and pid as
        /// the value, after a placeholder with value -1.
        /// </summary>
        private void PopulateBinders()
        {
            TrackerDB tdb = new TrackerDB();
            DataSet ds = tdb.GetProjects(SessionSettings.GroupId);
            ddlBinders.Items.Clear();
            ddlBinders.Items.Add(new Telerik.Web.UI.RadComboBoxItem("--Select--", "-1"));
            foreach (DataRow row in ds.Tables[0].Rows)
            {
                ddlBinders.Items.Add(new Telerik.Web.UI.RadComboBoxItem(row["pName"].ToString(), row["pid"].ToString()));
            }

        }

        /// <summary>
        /// Uses the same combined list as PopulateAccounts, but keeps only rows with a projectId.
        /// The placeholder's projectId of -1 makes it pass that filter. The value bound is the "id"
        /// column, so the placeholder's value is "0:0".
        /// </summary>
        private void PopulateProjects()
        {
            DataSet ds = new ProjectDB().GetClientAndProjectRestrictedList(SessionSettings.GroupId,SessionSettings.UserId);
            DataRow dr = ds.Tables[0].NewRow();
            dr["id"] = "0:0";
            dr["screenName"] = "---Select---";
            dr["projectId"] = -1;
            // Inserting at index 0 keeps the placeholder first, because the view has no Sort and
            // so keeps the table order.
            ds.Tables[0].Rows.InsertAt(dr, 0);

            DataView dv = ds.Tables[0].DefaultView;
            dv.RowFilter = "projectId is not null";
            ddlObjects.DataSource = dv;
           
            ddlObjects.DataValueField = "id";
            ddlObjects.DataTextField = "screenName";
            ddlObjects.DataBind();
        }

        /// <summary>
        /// Shows the account rows of the combined list, which are the rows whose projectId is null.
        /// The placeholder's projectId is set to DBNull so it passes that filter, and the value
        /// bound is accountId (-1 for the placeholder).
        /// </summary>
        private void PopulateAccounts()
        {
            DataSet ds = new ProjectDB().GetClientAndProjectRestrictedList(SessionSettings.GroupId, SessionSettings.UserId);
            DataRow dr = ds.Tables[0].NewRow();
            dr["id"] = "0:0";
            dr["screenName"] = "---Select---";
            dr["accountId"] = -1;
            dr["projectId"] = DBNull.Value;
            ds.Tables[0].Rows.InsertAt(dr, 0);

            DataView dv = ds.Tables[0].DefaultView;
            dv.RowFilter = "projectId is null";
            ddlObjects.DataSource = dv;

            ddlObjects.DataValueField = "accountId";
            ddlObjects.DataTextField = "screenName";
            ddlObjects.DataBind();
        }

        /// <summary>
        /// The type items are added only on the first request. On postbacks this method refreshes
        /// only UserId and GroupID.
        /// </summary>
        protected void Page_Load(object sender, EventArgs e)
        {
            UserId = SessionSettings.UserId;
            GroupID = SessionSettings.GroupId;
            if (!IsPostBack)
            {

                TimesheetGroupProfile tgp = new ProfileDB().GetTimesheetGroupProfile(SessionSettings.GroupId);
                OCComboBoxItem itemNone = new OCComboBoxItem();
                itemNone.Text = "---Select---";
                itemNone.Value = Convert.ToString(-1);

                OCComboBoxItem itemAccount = new OCComboBoxItem();
                itemAccount.Text = "Accounts";
                // These values only take effect if they equal the integer of one of the ObjectType
                // members compared in DdlObjectTypes_SelectedIndexChanged; otherwise that handler
                // leaves the objects list unchanged.
                itemAccount.Value = Convert.ToString(23);
                OCComboBoxItem itemContact = new OCComboBoxItem();
                itemContact.Text = "Contacts";
                itemContact.Value = Convert.ToString(14);
                OCComboBoxItem itemCase = new OCComboBoxItem();
                itemCase.Text = "Issue Tracker";
                itemCase.Value = Convert.ToString(10);
                OCComboBoxItem itemProject = new OCComboBoxItem();
                itemProject.Text = "Projects";
                itemProject.Value = Convert.ToString(28);
                OCComboBoxItem itemTask = new OCComboBoxItem();
                itemTask.Text = "Tasks";
                itemTask.Value = Convert.ToString(1);
                ddlObjectTypes.Items.Add(itemNone);
                ddlObjectTypes.Items.Add(itemAccount);
                ddlObjectTypes.Items.Add(itemContact);
                ddlObjectTypes.Items.Add(itemCase);
                ddlObjectTypes.Items.Add(itemProject);
                ddlObjectTypes.Items.Add(itemTask);
                ddlObjects.SelectedValue = "-1";                
            }
        }
        /// <summary>
        /// Registers a startup script that calls CloseAndRebindRadWindow('Create Shortcut').
        /// Reusing the key "mykey" means a second call in the same request does not add the script
        /// again.
        /// </summary>
        void ClosePage(bool isError = false)
        {
            ClientScript.RegisterStartupScript(Page.GetType(), "mykey", "CloseAndRebindRadWindow('Create Shortcut');", true);
        }

        protected override void OnInit(EventArgs e)
        {
            // Handlers must be attached before base.OnInit runs so that they are in place for this
            // request.
            InitializeComponent();
            base.OnInit(e);
        }

        /// <summary>
        /// The combo change handlers are raised after Page_Load during postback event processing,
        /// so they act on the items that view state restored.
        /// </summary>
        private void InitializeComponent()
        {
            this.Load += new EventHandler(Page_Load);
            ddlObjectTypes.SelectedIndexChanged += new Telerik.Web.UI.RadComboBoxSelectedIndexChangedEventHandler(DdlObjectTypes_SelectedIndexChanged);
            ddlBinders.SelectedIndexChanged += new Telerik.Web.UI.RadComboBoxSelectedIndexChangedEventHandler(DdlBinders_SelectedIndexChanged);
        }
    }
}
