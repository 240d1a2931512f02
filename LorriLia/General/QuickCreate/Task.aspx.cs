/*
 * Backs a popup that creates a task, optionally tied to a record named by the otypeid, pkey and
 * mid query parameters. Page_Init fills the task-type list and sets the due date to the current
 * time in the user's time zone. Page_Load loads the group's field settings into properties on
 * every request, since IsInputValid reads them later in the same request during the click. In
 * record mode it also sets the ids, hides the menu bar and prefills the title. btnSubmit_Click
 * validates, builds a TaskInfo with normal priority and no assignments, inserts it through TaskDB,
 * then closes the window.
 */
using System;
using System.Data;
using System.Web.UI.HtmlControls;
using Telerik.Web.UI;
using static LorriLia.BusinessLayer.BusinessConstants;
using LorriLia.BusinessLayer.Desktop.Tasks;
using LorriLia.BusinessLayer.Framework;
using static LorriLia.BusinessLayer.Metabase.MetaConstants;
using LorriLia.Component.Web.UI;
using LorriLia.CustomControl;
using LorriLia.DBLayer.Desktop;
using LorriLia.DBLayer.Framework;
using LorriLia.DBLayer.Metabase;
using LorriLia.UserControl;
using LorriLia.Utils;
using Constants = LorriLia.Utils.Constants;

namespace LorriLia.General.QuickCreate
{
    public partial class Task : OCBase
    {
        protected OCResources ocr;
        /// <summary>
        /// Declared here rather than in the designer partial.
        /// </summary>
        protected OCDateTimePicker dateDue;        
        protected Notify error;
        /// <summary>
        /// Both ids keep these defaults when no record is supplied, and are copied into the task's
        /// parent fields as they are.
        /// </summary>
        public int objectTypeId = -1;
        public int objectId = Constants.NotAvailable;

        /// <summary>
        /// Parsed from JSON in SetTaskProperties on each load; it is null before Page_Load has run.
        /// </summary>
        private TaskFields properties;

        protected void Page_Init(object sender, EventArgs e)
        {
            ocr = new OCResources();
            dateDue.SelectedDate = OCDateTime.ConvertToUserTz(DateTime.UtcNow);
            OCResources.VerifySignature(Request.QueryString.ToString());

            // The task-type list is rebound in Init on every request, from the "TaskType" table
            // with its "name" and "id" columns.
            DataSet tasks = TaskDB.GetTaskStatics(SessionSettings.GroupId);
            ddlTaskType.DataSource = tasks.Tables["TaskType"];
            ddlTaskType.DataTextField = "name";
            ddlTaskType.DataValueField = "id";
            ddlTaskType.DataBind();
        }

        private void Page_Load(object sender, EventArgs e)
        {
            // Must run before any click handler, because IsInputValid reads properties; postback
            // events are raised after Load, so the order holds.
            SetTaskProperties();
            ((PopupMaster)Master).Title = ocr["Create Task"];
            // mid is not part of this check; if it is absent, Convert.ToInt32(null) yields 0 as
            // the entity passed to GetMetaName.
            if (IsPrimaryKeySupplied)
            {
                objectTypeId = Convert.ToInt32(Request.QueryString["otypeid"]);
                objectId = Convert.ToInt32(Request.QueryString["pkey"]);

                HtmlContainerControl pl = (HtmlContainerControl)Master.FindControl("popmenubarID");
                if (pl != null)
                    pl.Visible = false;

                // Formatting an enum prints its member name, or the number when no member matches
                // the id.
                ObjectType objectType = (ObjectType)objectTypeId;
                MetaDB metaDB = new MetaDB();
                string metaName = metaDB.GetMetaName((MetaEntity)Convert.ToInt32(Request.QueryString["mid"]), objectId);

                ((PopupMaster)Master).Title = string.Format("New Task for {0}: {1}", objectType, metaName);
                txtTitle.Text = string.Format("Task for {0}: {1}", objectType, metaName);
                txtTitle.Focus();
            }
        }

        /// <summary>
        /// True only when both otypeid and pkey are non-empty; the same test decides whether submit
        /// and cancel also close the Rad window.
        /// </summary>
        private bool IsPrimaryKeySupplied
        {
            get
            {
                return !string.IsNullOrEmpty(Request.QueryString["otypeid"]) && !string.IsNullOrEmpty(Request.QueryString["pkey"]);
            }
        }

        private void SetTaskProperties()
        {
            TaskDB taskDB = new TaskDB();
            TaskFieldPropertiesInfo info = taskDB.GetTaskPropertiesByGroupId(SessionSettings.GroupId);
            properties = TaskFields.FromJson(info.Properties);

            // A mandatory field is always shown even if not marked visible, and its label gets a
            // "*" and the "required" class.
            trDescription.Visible = properties.Description.Visible || properties.Description.Mandatory;
            if (properties.Description.Mandatory)
            {
                lblDescription.Text = "* Description";
                lblDescription.Attributes.Add("class", "required");
            }
            // The task-type row follows the same rule: shown when visible or mandatory, and
            // labelled as required when mandatory.
            trTaskType.Visible = properties.TaskType.Visible || properties.TaskType.Mandatory;
            if (properties.TaskType.Mandatory)
            {
                lblTaskType.Text = "*Task Type";
                lblTaskType.Attributes.Add("class", "required");
            }
        }

        private void btnSubmit_Click(object sender, EventArgs e)
        {
            DateTime newDueTime = DateTime.MinValue;
            string errorText;
            if (!IsInputValid(out errorText))
            {
                error.Visible = true;
                error.Text = errorText;
                return;
            }

            TaskInfo ti = new TaskInfo();
            ti.Subject = txtTitle.Text.Trim();
            ti.Description = txtDesc.Text.Trim();
            ti.TaskPriority = LorriLia.BusinessLayer.Desktop.Tasks.Task.TaskPriority.Normal;
            // An empty selection maps to -1; any other value is parsed as the type id.
            ti.TaskTypeId = Convert.ToInt32(ddlTaskType.SelectedValue.Length == 0 ? "-1" : ddlTaskType.SelectedValue);

            // The due date is set only when the picker holds a value; otherwise TaskInfo keeps its
            // own default.
            if (dateDue.SelectedDate.HasValue)
            {
                ti.DueDate = dateDue.SelectedDate.Value;
            }
            ti.ParentObjectId = objectId;
            ti.ParentObjectType = objectTypeId;
            ti.TaskAssignments = string.Empty;

            TaskDB taskDB = new TaskDB();
            // newDueTime is passed by reference, and the session's configuration info is passed
            // along.
            taskDB.InsertTask(ti, SessionSettings.GetConfigureInfo(), ref newDueTime, true);

            litCloseWindow.Text = "<script language=\"javascript\">self.close();</script>";
            if (IsPrimaryKeySupplied)
            {
                OCString.CloseRadWindow();
            }
        }

        /// <summary>
        /// Stops at the first failing check, so errorText holds exactly one message; the
        /// description and task-type rules apply only when their settings are both Visible and
        /// Mandatory.
        /// </summary>
        private bool IsInputValid(out string errorText)
        {
            errorText = string.Empty;
            if (txtTitle.Text.Trim() == string.Empty)
            {
                errorText = ocr["Error: Title cannot be empty"];
                return false;
            }

            if (properties.Description.Visible && properties.Description.Mandatory && txtDesc.Text.Trim().Length == 0)
            {
                errorText += ocr["Error: Description cannot be empty"];
                return false;
            }

            // Index 0 of the task-type list is treated as no type chosen.
            if (properties.TaskType.Visible && properties.TaskType.Mandatory && ddlTaskType.SelectedIndex == 0)
            {
                errorText += ocr["Error: Task Type cannot be empty"];
                return false;
            }

            return true;
        }

        private void hypCancel_Click(object sender, EventArgs e)
        {
            litCloseWindow.Text = "<script language=\"javascript\">self.close();</script>";
            if (IsPrimaryKeySupplied)
            {
                OCString.CloseRadWindow();
            }
        }

        /// <summary>
        /// Wiring precedes base.OnInit so the Init handler is registered before Init fires.
        /// </summary>
        protected override void OnInit(EventArgs e)
        {
            InitializeComponent();
            base.OnInit(e);
        }

        private void InitializeComponent()
        {
            Init += new EventHandler(Page_Init);
            Load += new EventHandler(Page_Load);
            btnSubmit.Click += new EventHandler(btnSubmit_Click);
            hypCancel.Click += new EventHandler(hypCancel_Click);
        }
    }
}
