/*
 * Lets a dock editor user pick a binder and one of its fields, and stores that choice as JSON.
 * Page_Init binds the binder list for the session's group, selects the first entry and fills the
 * field list from it. When the page is first opened in edit mode with saved JSON, Page_Load
 * reselects the saved binder and refills the fields. Page_PreRender then reselects the saved field
 * once that list is rebuilt. The ControlInfo getter serializes whatever is selected at the time it
 * is read.
 */
using LorriLia.BusinessLayer.Framework.Dock;
using LorriLia.Component.Web.UI;
using LorriLia.DBLayer.Tracker;
using LorriLia.Utils;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using Newtonsoft.Json.Linq;
using Newtonsoft.Json;

namespace LorriLia.OfficePortal.HomePage.DockChild.Editor
{
    public class IssuesByBinder : DockBase
    {
        protected OCCombobox ddlBinder;
        protected OCCombobox ddlField;

        public string _controlInfo = string.Empty;
       
        protected void Page_Init(object sender, EventArgs e)
        {
            LoadData();  // Make sure to load data here, before setting the value
        }

        /// <summary>
        /// True only when the query string flag "editMode" reads as true; it defaults to false when
        /// the flag is absent.
        /// </summary>
        private bool IsEditMode
        {
            get
            {
                bool isEditMode = false;
                isEditMode = Request.GetQueryBool("editMode", false);
                return isEditMode;
            }
        }
        protected void Page_Load(object sender, EventArgs e)
        {
            // Restoring runs only on the first request, so a user's later choices on postback are
            // not overwritten. For example, with editMode true and saved JSON holding ProjectId
            // "7", binder item "7" is selected and its fields are loaded.
            if (!IsPostBack && IsEditMode && !string.IsNullOrEmpty(_controlInfo))
            {
                dynamic controlInfo = JsonConvert.DeserializeObject(_controlInfo);
                var projectId = controlInfo.ProjectId;

                ddlBinder.ClearSelection();
                // If the saved binder is no longer listed, nothing is selected and the field list
                // stays as LoadData built it for the first binder.
                var itemToSelect = ddlBinder.Items.FindItemByValue(projectId.ToString());
                if (itemToSelect != null)
                {
                    itemToSelect.Selected = true;
                    PopulateFieldsDropDown();
                }
            }
        }

        // Sets the binder dropdown
        private void LoadData()
        {
            TrackerDB trackerDB = new TrackerDB();
            DataSet dsController = trackerDB.GetProjects(SessionSettings.GroupId);

            ddlBinder.DataSource = dsController.Tables[0];
            ddlBinder.DataTextField = "pName";
            ddlBinder.DataValueField = "pid";
            ddlBinder.DataBind();
            ddlBinder.SelectedIndex = 0;

            PopulateFieldsDropDown();
        }


        /// <summary>
        /// The getter writes empty strings for any list with no selection; the setter only stores
        /// the JSON, which Page_Load and Page_PreRender read later.
        /// </summary>
        public override string ControlInfo
        {
            get
            {
                dynamic controlInfo = new JObject();
                controlInfo.ProjectId = ddlBinder.SelectedItem != null ? ddlBinder.SelectedItem.Value : string.Empty;
                controlInfo.FieldId = ddlField.SelectedItem != null ? ddlField.SelectedItem.Value : string.Empty;
                controlInfo.ProjectName = ddlBinder.SelectedItem != null ? ddlBinder.SelectedItem.Text : string.Empty;
                controlInfo.FieldName = ddlField.SelectedItem != null ? ddlField.SelectedItem.Text : string.Empty;
                return JsonConvert.SerializeObject(controlInfo);
            }
            set
            {
                _controlInfo = value;
            }
        }

        protected void Page_PreRender(object sender, EventArgs e)
        {
            // The field is restored here rather than in Page_Load because the field list is
            // rebuilt there after the binder is restored.
            if (!IsPostBack && IsEditMode && !string.IsNullOrEmpty(_controlInfo))
            {
                dynamic controlInfo = JsonConvert.DeserializeObject(_controlInfo);
                var fieldId = controlInfo.FieldId;

                ddlField.ClearSelection();
                var itemToSelect = ddlField.Items.FindItemByValue(fieldId.ToString());
                if (itemToSelect != null)
                {
                    itemToSelect.Selected = true;
                }
            }
        }

        /// <summary>
        /// Clears and refills ddlField for the current binder, so it must run after the binder
        /// selection changes.
        /// </summary>
        protected void PopulateFieldsDropDown()
        {
            string selectedBinderId = ddlBinder.SelectedValue;
            if (string.IsNullOrEmpty(selectedBinderId))
            {
                ddlField.Items.Clear();
                return;
            }

            TrackerDB trackerDB = new TrackerDB();
            // SelectedValue must parse as an integer; an empty binder list leaves the field list
            // empty.
            DataSet dsBinderFields = trackerDB.GetFieldAliasNames(Convert.ToInt32(selectedBinderId));

            ddlField.Items.Clear();
            // Only rows whose id appears in the fixed list below are offered; all other fields of
            // the binder are dropped.
            foreach (DataRow row in dsBinderFields.Tables[0].Rows)
            {
                int fieldId = Convert.ToInt32(row["id"]);
                List<int> projectFieldIds = new List<int> { 2, 3, 4, 5, 6, 14};
                if (projectFieldIds.Contains(fieldId))
                {
                    string fieldName = row["name"].ToString();
                    // The ListItem only carries the text and value into the combobox item.
                    ListItem print = new ListItem(fieldName, fieldId.ToString());
                    ddlField.Items.Add(new OCComboBoxItem(print.Text, print.Value));
                }

            }
        }

        /// <summary>
        /// Fields are reloaded on each binder change, which discards any earlier field selection.
        /// </summary>
        protected void ddlBinder_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Populate Fields dropdown when value changes
            PopulateFieldsDropDown();
        }

      
    }
}
