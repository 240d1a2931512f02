/*
 * Lets an admin set, per group, which task fields are visible and mandatory. The settings are
 * stored as one JSON document per group, which LoadData reads, parses and binds to the grid as six
 * fields. ItemDataBound locks or hides controls by field name and builds javascript popup links
 * for editing and custom types. Each checkbox handler reads the stored document again, changes one
 * flag, writes the whole document back and rebinds. GetAttiributeString turns display names such
 * as "Assigned To" into property keys, and the links and both handlers share it.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using LorriLia.BusinessLayer.Desktop.Tasks;
using LorriLia.Component.Web.UI;
using LorriLia.DBLayer.Desktop;
using LorriLia.General;
using LorriLia.Service;
using LorriLia.UserControl;
using LorriLia.Utils;
using Telerik.Web.UI;

namespace LorriLia.Desktop.Task.Admin

{
    public class TaskProperties : OCPage
    {
        /// <summary>
        /// Static, so one instance is shared by every request and page instance.
        /// </summary>
        public static OCResources ocr = new OCResources();

        protected Menus menuup;
        protected Toast toast;
        protected RadScriptBlock RadScriptBlock1;
        protected HtmlForm form1;
        protected RadScriptManager radScriptManager;
        protected RadAjaxManager RadAjaxManager1;
        protected RadAjaxLoadingPanel RadAjaxLoadingPanel1;
        protected OcButton btnBack;
        protected OCGrid grdProperties;
        protected RadWindow RadConfigwindow;
        protected RadWindow radAttributes;

        protected void Page_Load(object sender, EventArgs e)
        {
            // Binds only on the first request; postbacks keep the grid as it was, and the checkbox
            // handlers rebind after saving.
            if (!IsPostBack)
                LoadData();
            menuup.Select(1);
            btnBack.NavigateUrl = ocr.AppPath("desktop/task/tasklist.aspx");
            OCBase.SetBodyStyle(Body);
        }

        private void LoadData()
        {
            TaskDB db = new TaskDB();
            TaskFieldPropertiesInfo fieldProperties = db.GetTaskPropertiesByGroupId(SessionSettings.GroupId);
            // ItemDataBound keys every rule on PropertyName, so the names on these objects must
            // match the strings compared there.
            var taskFields = TaskFields.FromJson(fieldProperties.Properties);
            taskFields.InitializeNames();
            grdProperties.DataSource = Properties(taskFields);
            grdProperties.DataBind();
        }

        private void Page_Init(object sender, EventArgs e)
        {
        }

        private List<FieldProperties> Properties(TaskFields objectList)
        {
            // Fixes the order of grid rows as Status, AssignedTo, Description, Priority,
            // StartDate, TaskType; a field left out here gets no row.
            var propInfo = new List<FieldProperties>
            {
                objectList.Status,
                objectList.AssignedTo,
                objectList.Description,
                objectList.Priority,
                objectList.StartDate,
                objectList.TaskType
            };
            return propInfo;
        }

        private void GrdProperties_ItemDataBound(object sender, GridItemEventArgs e)
        {
            // Header, footer and other item types are skipped; only data rows have these controls.
            if (e.Item.ItemType == GridItemType.AlternatingItem || e.Item.ItemType == GridItemType.Item)
            {
                var lblFieldName = (Label)e.Item.FindControl("lblFieldName");
                var hypEdit = (HyperLink)e.Item.FindControl("hypEdit");
                var hypSetup = (HyperLink)e.Item.FindControl("hypSetup");
                var chkMandatory = (RadCheckBox)e.Item.FindControl("chkMandatory");
                var chkVisible = (RadCheckBox)e.Item.FindControl("chkVisible");
                var row = (FieldProperties)e.Item.DataItem;
                lblFieldName.Text = row.PropertyName;
                hypEdit.NavigateUrl = ShowEditWindow(row.PropertyName);
                if (row.PropertyName == "Track Time")
                {
                    chkMandatory.Visible = false;
                }

                // Status and Assigned To are always shown, and the user cannot turn them off.
                if (row.PropertyName == "Status" || row.PropertyName == "Assigned To")
                {
                    chkVisible.Checked = true;
                    chkVisible.Enabled = false;
                }

                // Only Task Type and Status get a working setup link. Priority keeps its link
                // visible but dimmed to 0.25 opacity, with no URL set here, and every other field
                // hides it.
                if (row.PropertyName == "Task Type" || row.PropertyName == "Status")
                {
                    hypSetup.NavigateUrl = ShowCustomTypesWindow(row.PropertyName);
                    hypSetup.Visible = true;
                }
                else if (row.PropertyName == "Priority")
                {
                    hypSetup.Style.Add("opacity", "0.25");
                }
                else
                    hypSetup.Visible = false;
            }
        }

        private string ShowCustomTypesWindow(string propertyName)
        {
            // Example: "Task Type" with GroupId 5 gives
            // javascript:{displayPopUp('...desktop/task/admin/configScreen.aspx?attrName=TaskType&groupId=5',
            // 350, 450);}, with the prefix coming from AppPath.
            string attiributeName = GetAttiributeString(propertyName);

            StringBuilder url = new StringBuilder();
            url.Append("javascript:{displayPopUp('");
            url.Append(ocr.AppPath(string.Format("desktop/task/admin/configScreen.aspx?attrName={0}&groupId={1}", attiributeName,
                SessionSettings.GroupId)));
            url.Append("', 350, 450);}");
            return url.ToString();
        }

        private string GetAttiributeString(string attributeName)
        {
            // Turns a grid display name into the key used in popup URLs and in the handlers'
            // switches, e.g. "Start Date" to "StartDate". Names without a space, such as
            // "Priority", pass through unchanged, and unknown names are returned as they are.
            switch (attributeName)
            {
                case "Assigned To":
                    return "AssignedTo";
                case "Task Type":
                    return "TaskType";
                case "Start Date":
                    return "StartDate";
                default:
                    return attributeName;
            }
        }

        /// <summary>
        /// Builds the same link shape as ShowCustomTypesWindow, but it calls displayAttributesPopUp
        /// and opens EditAttribute.aspx for the mapped attribute name.
        /// </summary>
        private string ShowEditWindow(string propertyName)
        {
            string attiributeName = GetAttiributeString(propertyName);

            var url = new StringBuilder();
            url.Append("javascript:{displayAttributesPopUp('");
            url.Append(ocr.AppPath(string.Format("desktop/task/admin/EditAttribute.aspx?attrName={0}&groupId={1}", attiributeName,
                SessionSettings.GroupId)));
            url.Append("', 350, 450);}");
            return url.ToString();
        }

        protected string GetIcon(object o)
        {
            // The argument must be a boxed bool; any other type, or null, makes the cast throw.
            return (bool)o ? "<i class=\"icon-oc-tick ImgIcon\"></i>" : "<i class=\"icon-oc-blank ImgIcon\"></i>";
        }

        protected void chkVisible_CheckedChanged(object sender, EventArgs e)
        {
            // The checkbox's Value carries the field's display name, which is mapped to its key
            // for the switch below.
            string attributeName = GetAttiributeString(((RadCheckBox)sender).Value);
            TaskDB taskDB = new TaskDB();
            // Reads the stored document afresh instead of using grid state, so only the one flag
            // changed by this checkbox differs from what is saved.
            TaskFieldPropertiesInfo fieldProperties = taskDB.GetTaskPropertiesByGroupId(SessionSettings.GroupId);
            TaskFields taskFields = TaskFields.FromJson(fieldProperties.Properties);
            // A key not listed here matches no case, and the document is saved back unchanged.
            switch (attributeName)
            {
                case "Status":
                    taskFields.Status.Visible = Convert.ToBoolean(((RadCheckBox)sender).Checked);
                    break;
                case "AssignedTo":
                    taskFields.AssignedTo.Visible = Convert.ToBoolean(((RadCheckBox)sender).Checked);
                    break;
                case "Description":
                    taskFields.Description.Visible = Convert.ToBoolean(((RadCheckBox)sender).Checked);
                    break;
                case "Priority":
                    taskFields.Priority.Visible = Convert.ToBoolean(((RadCheckBox)sender).Checked);
                    break;
                case "StartDate":
                    taskFields.StartDate.Visible = Convert.ToBoolean(((RadCheckBox)sender).Checked);
                    break;
                case "TaskType":
                    taskFields.TaskType.Visible = Convert.ToBoolean(((RadCheckBox)sender).Checked);
                    break;

            }
            // The whole TaskFields object is serialized and saved, then the grid is rebound from
            // the store so it shows the saved values, and the toast confirms the change.
            string strProperties = Newtonsoft.Json.JsonConvert.SerializeObject(taskFields);
            ConfigureInfo configureInfo = SessionSettings.GetConfigureInfo();
            TaskDB db = new TaskDB();
            db.UpdateTaskProperties(strProperties, configureInfo);
            LoadData();
            toast.Show();
        }

        protected void chkMandatory_CheckedChanged(object sender, EventArgs e)
        {
            string attributeName = GetAttiributeString(((RadCheckBox)sender).Value);
            TaskDB taskDB = new TaskDB();
            TaskFieldPropertiesInfo fieldProperties = taskDB.GetTaskPropertiesByGroupId(SessionSettings.GroupId);
            TaskFields taskFields = TaskFields.FromJson(fieldProperties.Properties);
            switch (attributeName)
            {
                case "Status":
                    taskFields.Status.Mandatory = Convert.ToBoolean(((RadCheckBox)sender).Checked);
                    // Making a field mandatory also makes it visible, while clearing mandatory
                    // leaves visibility as it was. Example: a hidden Priority that is marked
                    // mandatory is saved with Mandatory and Visible both true.
                    if (taskFields.Status.Mandatory)
                        taskFields.Status.Visible = true;
                    break;
                case "AssignedTo":
                    taskFields.AssignedTo.Mandatory = Convert.ToBoolean(((RadCheckBox)sender).Checked);
                    if (taskFields.AssignedTo.Mandatory)
                        taskFields.AssignedTo.Visible = true;
                    break;
                case "Description":
                    taskFields.Description.Mandatory = Convert.ToBoolean(((RadCheckBox)sender).Checked);
                    if (taskFields.Description.Mandatory)
                        taskFields.Description.Visible = true;
                    break;
                case "Priority":
                    taskFields.Priority.Mandatory = Convert.ToBoolean(((RadCheckBox)sender).Checked);
                    if (taskFields.Priority.Mandatory)
                        taskFields.Priority.Visible = true;
                    break;
                case "StartDate":
                    taskFields.StartDate.Mandatory = Convert.ToBoolean(((RadCheckBox)sender).Checked);
                    if (taskFields.StartDate.Mandatory)
                        taskFields.StartDate.Visible = true;
                    break;
                case "TaskType":
                    taskFields.TaskType.Mandatory = Convert.ToBoolean(((RadCheckBox)sender).Checked);
                    if (taskFields.TaskType.Mandatory)
                        taskFields.TaskType.Visible = true;
                    break;

            }
            string strProperties = Newtonsoft.Json.JsonConvert.SerializeObject(taskFields);
            ConfigureInfo configureInfo = SessionSettings.GetConfigureInfo();
            TaskDB db = new TaskDB();
            db.UpdateTaskProperties(strProperties, configureInfo);
            LoadData();
            toast.Show();
        }

        protected override void OnInit(EventArgs e)
        {
            InitializeComponent();
            base.OnInit(e);
        }

        /// <summary>
        /// ItemDataBound is attached here, before Page_Load binds the grid, so each row gets its
        /// rules on the first bind.
        /// </summary>
        private void InitializeComponent()
        {
            Init += new EventHandler(Page_Init);
            Load += new EventHandler(Page_Load);
            grdProperties.ItemDataBound += new GridItemEventHandler(GrdProperties_ItemDataBound);
        }
    }
}
