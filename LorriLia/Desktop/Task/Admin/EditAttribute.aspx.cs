/*
 * Edits the visible and required flags of one task attribute, stored as JSON in the group's task
 * field properties. `attrName` is mapped from its display form to a property key. That key selects
 * which flags the first request shows and which property Save replaces. The whole properties
 * object is parsed on every request and serialized back when saved. Required implies visible:
 * checking required forces the visible box on. Status shows only the required box, while History
 * and TrackTime show only the visible box.
 */
using System;
using System.Web.UI;
using Telerik.Web.UI;
using LorriLia.BusinessLayer.Desktop.Tasks;
using LorriLia.Component.Web.UI;
using LorriLia.DBLayer.Desktop;
using LorriLia.Utils;
using Newtonsoft.Json;

namespace LorriLia.Desktop.Task.Admin
{
    public class EditAttribute : LorriLia.General.OCPage
    {
        public int GroupId;
        public string AttributeName;
        readonly TaskDB taskDb = new TaskDB();
        TaskFields properties;

        protected System.Web.UI.HtmlControls.HtmlForm form1;
        protected RadScriptManager radScriptManager;
        protected System.Web.UI.HtmlControls.HtmlGenericControl divAttr;
        protected System.Web.UI.WebControls.Label lblAttributeName;
        protected System.Web.UI.HtmlControls.HtmlGenericControl divVisible;
        protected System.Web.UI.WebControls.CheckBox chkVisible;
        protected System.Web.UI.HtmlControls.HtmlTableRow trReq;
        protected System.Web.UI.HtmlControls.HtmlGenericControl divReq;
        protected System.Web.UI.WebControls.CheckBox chkRequired;
        protected OcButton btnsave;
        protected System.Web.UI.WebControls.LinkButton btnCancel;

        private void Page_Init(object sender, EventArgs e)
        {
            // `GroupId` is parsed from the query with -1 as the fallback, but the properties below
            // are loaded for the session's group.
            this.GroupId = OCString.ReplaceNullOrEmpty(Request.QueryString["groupId"], -1);
            this.AttributeName = OCString.ReplaceNullOrEmpty(Request.QueryString["attrName"], string.Empty);
            TaskFieldPropertiesInfo fields = taskDb.GetTaskPropertiesByGroupId(SessionSettings.GroupId);
            // Parsed on every request, so on Save only the chosen attribute is replaced, and all
            // others are written back as loaded.
            properties = TaskFields.FromJson(fields.Properties);
        }

        protected void Page_Load(object sender, EventArgs e)
        {
            if (!IsPostBack)
            {
                LoadData();
            }
            // This runs on postbacks too, so a submitted form never pairs required with not
            // visible.
            if (chkRequired.Checked)
            {
                chkVisible.Checked = true;
            }
        }

        private void ClosePage()
        {
            ClientScript.RegisterStartupScript(Page.GetType(), "mykey", "CloseAndRebindRadWindow('Create Shortcut');", true);
        }

        private void LoadData()
        {
            // The name comes from the query string, so it is HTML-encoded before display.
            lblAttributeName.Text = Server.HtmlEncode(AttributeName);
            string AttributeVal = GetAttiributeString(AttributeName);
            // Names outside the listed cases leave the checkboxes at their markup defaults.
            switch (AttributeVal)
            {
                case "Status":
                    SetPropertyForStatus(properties.Status.Mandatory);
                    break;
                case "AssignedTo":
                    SetPropertyVisibilityAndValidation(properties.AssignedTo.Visible, properties.AssignedTo.Mandatory);
                    break;

                case "Description":
                    SetPropertyVisibilityAndValidation(properties.Description.Visible, properties.Description.Mandatory);
                    break;

                case "History":
                    SetPropertyForHistoryAndTrackTime(properties.History.Visible);
                    break;

                case "Priority":
                    SetPropertyVisibilityAndValidation(properties.Priority.Visible, properties.Priority.Mandatory);
                    break;

                case "StartDate":
                    SetPropertyVisibilityAndValidation(properties.StartDate.Visible, properties.StartDate.Mandatory);
                    break;

                case "TaskType":
                    SetPropertyVisibilityAndValidation(properties.TaskType.Visible, properties.TaskType.Mandatory);
                    break;

                case "TrackTime":
                    SetPropertyForHistoryAndTrackTime(properties.TrackTime.Visible);
                    break;
            }
        }

        /// <summary>
        /// Maps display names to property keys, for example "Task Type" to "TaskType". Any other
        /// name, such as "Status", passes through unchanged.
        /// </summary>
        private string GetAttiributeString(string attributeName)
        {
            string returnVal = string.Empty;
            switch (attributeName)
            {
                case ("Assigned To"):
                    returnVal = "AssignedTo";
                    break;
                case ("Task Type"):
                    returnVal = "TaskType";
                    break;
                case ("Track Time"):
                    returnVal = "TrackTime";
                    break;
                case ("Start Date"):
                    returnVal = "StartDate";
                    break;
                default:
                    returnVal = attributeName;
                    break;
            }
            return returnVal;
        }

        private void SetPropertyForHistoryAndTrackTime(bool isVisible)
        {
            // Only sets the box when visible. Otherwise it keeps its markup default.
            if (isVisible)
            {
                chkVisible.Checked = true;
            }
            // These attributes have no required setting, so the box and its row are hidden.
            chkRequired.Visible = false;
            trReq.Visible = false;
        }

        private void SetPropertyForStatus(bool isRequired)
        {
            if (isRequired)
            {
                chkRequired.Checked = true;
            }
            // Only the required setting can be edited for Status. Save keeps the stored visible
            // value.
            chkVisible.Visible = false;
            divVisible.Visible = false;
        }

        private void SetPropertyVisibilityAndValidation(bool isVisible, bool isRequired)
        {
            chkRequired.Checked = isRequired;
            chkVisible.Checked = isVisible;
        }

        private void Btncancel_Click(object sender, EventArgs e)
        {
            ClosePage();
        }

        private void Btnsave_Click(object sender, EventArgs e)
        {
            // The page closes after saving even if the attribute name matched no case; in that
            // case the unchanged properties are written back.
            SaveData();
            ClosePage();
        }

        private void SaveData()
        {
            string AttributeVal = GetAttiributeString(AttributeName);
            switch (AttributeVal)
            {
                case "Status":
                    properties.Status = new FieldProperties()
                    {
                        Mandatory = chkRequired.Checked,
                        Visible = properties.Status.Visible,
                    };
                    break;
                case "AssignedTo":
                    properties.AssignedTo = ValidateProperties();
                    break;

                case "Description":
                    properties.Description = ValidateProperties();
                    break;

                case "History":
                    properties.History = ValidateProperties();
                    break;

                case "Priority":
                    properties.Priority = ValidateProperties();
                    break;

                case "StartDate":
                    properties.StartDate = ValidateProperties();
                    break;

                case "TaskType":
                    properties.TaskType = ValidateProperties();
                    break;

                case "TrackTime":
                    properties.TrackTime = ValidateProperties();
                    break;
            }
            // The whole object is saved, not just the changed attribute.
            string result = JsonConvert.SerializeObject(properties);
            var configInfo = SessionSettings.GetConfigureInfo();
            taskDb.UpdateTaskProperties(result, configInfo);
        }

        private void ChkRequired_CheckedChanged(object sender, EventArgs e)
        {
            if (chkRequired.Checked)
            {
                chkVisible.Checked = true;
                // Locks the visible box while required is set. This handler does nothing when
                // required is cleared.
                chkVisible.Enabled = false;
            }
        }

        /// <summary>
        /// Builds new flags from the current checkbox states; Status does not use it, since its
        /// visible box is hidden.
        /// </summary>
        private FieldProperties ValidateProperties()
        {
            return new FieldProperties()
            {
                Mandatory = chkRequired.Checked,
                Visible = chkVisible.Checked,
            };
        }

        protected override void OnInit(EventArgs e)
        {
            // Handlers are attached before `base.OnInit` raises `Init`, so `Page_Init` runs for
            // this request.
            InitializeComponent();
            base.OnInit(e);
        }

        private void InitializeComponent()
        {
            this.Load += new EventHandler(Page_Load);
            this.Init += new EventHandler(Page_Init);
            chkRequired.CheckedChanged += new EventHandler(ChkRequired_CheckedChanged);
            btnsave.Click += new EventHandler(Btnsave_Click);
            btnCancel.Click += new EventHandler(Btncancel_Click);
        }
    }
}
