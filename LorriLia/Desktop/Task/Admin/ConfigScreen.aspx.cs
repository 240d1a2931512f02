/*
 * Serves an admin editor for a group's list of task statuses or task types; the `attrName` query
 * value selects which list. Each request rebuilds the grid in `Page_Init`, and that pass also
 * caches both lists and `DefaultValue`. The first request then reloads the grid using the stored
 * sort order and fills the default, category and order combos. Grid commands and buttons write
 * through `TaskDB` and rebind. `sortOrder` is shared state: it must be taken from `ddlListOrder`
 * before `GetListTypes` runs, or rows fall back to entered order. Save writes the default, the
 * category and the order, then closes the hosting window through client script.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Web.UI;
using System.Web.UI.WebControls;
using Telerik.Web.UI;
using LorriLia.BusinessLayer.Desktop.Tasks;
using LorriLia.Component.Web.UI;
using LorriLia.DBLayer.Desktop;
using LorriLia.Utils;
using LorriLia.Tools.Utility;

namespace LorriLia.Desktop.Task.Admin
{
    public class ConfigScreen : LorriLia.General.OCPage
    {
        readonly TaskDB taskDb = new TaskDB();
        protected OCResources ocr = new OCResources();
        protected string fieldName;
        private string sortOrder;
        /// <summary>
        /// Id of the list's default entry, as text. `GetListTypes` sets it, and `DeleteCommand`
        /// compares against it.
        /// </summary>
        private string DefaultValue;
        List<TaskType> taskListTypes;
        List<StatusType> statusListTypes;
        /// <summary>
        /// Stays -1 when `attrName` is neither "Status" nor "TaskType". Code that branches on it
        /// then treats the page as task types or skips the branch.
        /// </summary>
        private int FieldType = -1;
        private LorriLia.Tools.Utility.Log log = new LorriLia.Tools.Utility.Log();

        protected OcButton btnAdd;
        protected OcButton btnSave;
        protected OCCombobox ddlDefault;
        protected OCCombobox ddlListOrder;
        protected OcButton hypClose;
        protected OCCombobox ddlCategory;
        protected LorriLia.UserControl.Notify notifyMsg;
        protected System.Web.UI.HtmlControls.HtmlForm form1;
        protected RadScriptManager RadScriptManager1;
        protected RadAjaxManager RadAjaxManager1;
        protected RadAjaxLoadingPanel RadAjaxLoadingPanel1;
        protected System.Web.UI.WebControls.Localize loc5;
        protected System.Web.UI.WebControls.Panel pnlConfig;
        protected System.Web.UI.WebControls.Localize loc6;
        protected System.Web.UI.WebControls.TextBox txtAdd;
        protected System.Web.UI.WebControls.Label lblAddErrorMsg;
        protected System.Web.UI.WebControls.Localize loc7;
        protected System.Web.UI.HtmlControls.HtmlTableRow trCategory;
        protected System.Web.UI.WebControls.Localize locCategoy;
        protected System.Web.UI.WebControls.Localize lclListOrder;
        protected RadGrid RadGrid1;

        public void Page_Init(object sender, EventArgs e)
        {
            // This runs on every request, postbacks included, so `DefaultValue` and both cached
            // lists are filled before any event handler reads them. At this point `sortOrder` is
            // still null, so this first binding uses entered order.
            fieldName = OCString.ReplaceNullOrEmpty(Request.QueryString["attrName"], string.Empty);
            SetFieldType(fieldName);
            LoadGrid();
        }

        private void SetFieldType(string fieldName)
        {
            switch (fieldName)
            {
                case "Status":
                    FieldType = (int)TaskAttributes.TaskAttributeNames.Status;
                    break;
                case "TaskType":
                    FieldType = (int)TaskAttributes.TaskAttributeNames.TaskType;
                    break;
            }
        }

        public void Page_Load(object sender, EventArgs e)
        {
            if (!IsPostBack)
            {
                // Only read on the first request; on postbacks sortOrder starts null until a
                // handler or NeedDataSource takes it from the order combo.
                sortOrder = taskDb.GetTaskFieldOrder(SessionSettings.GroupId, FieldType);
                LoadGrid();
                LoadDropDownListValues();
            }
        }

        private void LoadGrid()
        {
            // Categories apply only to statuses, so the column is hidden for task types.
            if (FieldType == ((int)TaskAttributes.TaskAttributeNames.TaskType))
            {
                RadGrid1.Columns.FindByUniqueName("CategoryName").Visible = false;
            }
            this.RadGrid1.DataSource = GetListTypes();
            this.RadGrid1.DataBind();
        }

        private void LoadDropDownListValues()
        {
            switch (fieldName)
            {
                case "Status":
                    FillTaskStatusValues();
                    // Preselects the category of the first status, so the status list needs at
                    // least one entry at this point.
                    string selecteVal = Convert.ToString(statusListTypes[0].CategoryId);
                    SetCategories(selecteVal);
                    break;
                case "TaskType":
                    ddlCategory.Visible = false;
                    locCategoy.Visible = false;
                    FillTaskTypeValues();
                    break;
            }
            // The codes must match those added in `SetOrderDropDown`. Otherwise no item is
            // selected.
            SetOrderDropDown(sortOrder);
        }

        private void BtnAdd_Click(object sender, EventArgs e)
        {
            // Whitespace-only names are rejected here. Without the trim, "   " would reach the
            // insert.
            if (txtAdd.Text.Trim() != string.Empty)
            {
                switch (FieldType)
                {
                    case (int)TaskAttributes.TaskAttributeNames.Status:
                        SaveTaskStatusType();
                        break;
                    case (int)TaskAttributes.TaskAttributeNames.TaskType:
                        SaveTaskTypes();
                        break;
                }
                // Refreshes the lists and DefaultValue, then rebinds the grid and the combos.
                sortOrder = ddlListOrder.SelectedValue;
                LoadGrid();
                LoadDropDownListValues();
                lblAddErrorMsg.Visible = false;
            }
            else
            {
                lblAddErrorMsg.Text = ocr["<br />* Item name cannot be empty."];
                lblAddErrorMsg.Visible = true;
            }
        }

        private void FillTaskTypeValues()
        {
            ddlDefault.DataSource = taskListTypes;
            ddlDefault.DataTextField = "Value";
            ddlDefault.DataValueField = "Id";
            ddlDefault.SelectedValue = Convert.ToString(DefaultValue);
            ddlDefault.DataBind();
        }

        private void FillTaskStatusValues()
        {
            ddlDefault.DataSource = statusListTypes;
            ddlDefault.DataTextField = "value";
            ddlDefault.DataValueField = "id";
            ddlDefault.SelectedValue = Convert.ToString(DefaultValue);
            ddlDefault.DataBind();
        }

        private void SetCategories(string selectedVaue)
        {
            // Only fills the combo on the first request. On a postback after Add or Delete the
            // user's category choice is kept.
            if (!IsPostBack)
            {
                var dtTaskStatusCategories = new DataTable("Task Categories");
                dtTaskStatusCategories.Columns.Add(new DataColumn("id", Type.GetType("System.Int32")));
                dtTaskStatusCategories.Columns.Add(new DataColumn("name", Type.GetType("System.String")));

                // One row per enum member, with the value as id and the display name as text. The
                // combo items are then copied from these rows in enum order.
                foreach (LorriLia.BusinessLayer.Desktop.Tasks.Task.TaskStatusCategory category in Enum.GetValues(typeof(LorriLia.BusinessLayer.Desktop.Tasks.Task.TaskStatusCategory)))
                {
                    DataRow dr = dtTaskStatusCategories.NewRow();
                    dr["id"] = (int)category;
                    dr["name"] = LorriLia.BusinessLayer.Desktop.Tasks.Task.GetTaskStatusCategoryName(category);
                    dtTaskStatusCategories.Rows.Add(dr);
                }

                ddlCategory.Items.Clear();
                foreach (DataRow dr in dtTaskStatusCategories.Rows)
                {
                    OCComboBoxItem item = new OCComboBoxItem((string)dr["name"], dr["id"].ToString());
                    ddlCategory.Items.Add(item);
                }
                ddlCategory.SelectedValue = selectedVaue;
            }
        }

        private int SaveTaskTypes()
        {
            if (txtAdd.Text == string.Empty)
            {
                return -1;
            }
            else
            {
                int returnVal = taskDb.InsertTaskTypes(SessionSettings.GroupId, txtAdd.Text);
                txtAdd.Text = string.Empty;
                return returnVal;
            }
        }

        private int SaveTaskStatusType()
        {
            if (txtAdd.Text == string.Empty)
            {
                return -1;
            }
            else
            {
                // The new status is stored under whichever category is selected in the combo, so
                // that combo must hold a numeric value.
                int returnVal = taskDb.InsertTaskStatusTypes(SessionSettings.GroupId, Convert.ToInt32(ddlCategory.SelectedValue), txtAdd.Text);
                txtAdd.Text = string.Empty;
                return returnVal;
            }
        }

        private void SetOrderDropDown(string mySortOrder)
        {
            ddlListOrder.Items.Clear();
            // "N" sorts by the stored order, "D" by name descending and "A" by name ascending;
            // `GetListTypes` reads these codes through `sortOrder`.
            ddlListOrder.Items.Add(new OCComboBoxItem(ocr["As Entered"], "N"));
            ddlListOrder.Items.Add(new OCComboBoxItem(ocr["Descending Alphabetical"], "D"));
            ddlListOrder.Items.Add(new OCComboBoxItem(ocr["Ascending Alphabetical"], "A"));
            ddlListOrder.SelectedValue = mySortOrder;
        }

        private List<ListTypes> GetListTypes()
        {
            // Both lists are reloaded from the database on every call, whichever field is shown.
            // Callers rely on this to refresh `DefaultValue` and the combo sources after an insert
            // or delete.
            statusListTypes = taskDb.GetTaskStatusValues(SessionSettings.GroupId);
            taskListTypes = taskDb.GetTaskTypeValues(SessionSettings.GroupId);
            List<ListTypes> queryREsult = new List<ListTypes>();
            ListTypes settings;
            if (fieldName == TaskAttributes.TaskAttributeNames.Status.ToString())
            {
                foreach (StatusType item in statusListTypes)
                {
                    settings = new ListTypes(item);
                    if (item.IsDefault)
                    {
                        // If several entries were flagged default, the last one in list order
                        // would win.
                        DefaultValue = item.Id.ToString();
                    }
                    queryREsult.Add(settings);
                }
            }
            if (fieldName == TaskAttributes.TaskAttributeNames.TaskType.ToString())
            {
                foreach (TaskType taskType in taskListTypes)
                {
                    settings = new ListTypes(taskType);
                    if (taskType.IsDefault)
                    {
                        DefaultValue = taskType.Id.ToString();
                    }
                    queryREsult.Add(settings);
                }
            }

            // Null or any unknown code falls to entered order. For example, names Open, Closed and
            // Pending give Closed, Open, Pending under "A", and the reverse under "D".
            switch (sortOrder)
            {
                case "A":
                    queryREsult = queryREsult.OrderBy(p => p.Name).ToList();
                    break;
                case "D":
                    queryREsult = queryREsult.OrderByDescending(p => p.Name).ToList();
                    break;
                default:
                    queryREsult = queryREsult.OrderBy(p => p.Order).ToList();
                    break;
            }

            return queryREsult;
        }

        protected void RadGrid1_NeedDataSource(object source, GridNeedDataSourceEventArgs e)
        {
            // `sortOrder` must be taken from the combo before the list is built, because it is
            // null on postbacks.
            sortOrder = ddlListOrder.SelectedValue;
            this.RadGrid1.DataSource = GetListTypes();
        }

        protected void RadGrid1_UpdateCommand(object source, GridCommandEventArgs e)
        {
            GridEditableItem editedItem = e.Item as GridEditableItem;
            int fieldId = (int)editedItem.GetDataKeyValue("Id");
            // This local hides the page field `fieldName`, so the page's `attrName` value is not
            // overwritten.
            string fieldName = string.Empty;
            if (e.Item is GridEditableItem && e.Item.IsInEditMode)
            {
                GridEditableItem editCategoryItem = e.Item as GridEditableItem;
                TextBox txt = (TextBox)editCategoryItem["Name"].Controls[0];
                fieldName = txt.Text;
            }
            var queryResult = GetListTypes();
            // The row is looked up in a fresh list, so an id that another user has deleted
            // meanwhile is skipped without any update.
            ListTypes newValues = queryResult.Find(n => n.Id == fieldId);
            if (newValues != null)
            {
                // Copies the edited values from the grid's editors into the found object. The
                // database update itself uses the text read from the Name textbox.
                editedItem.UpdateValues(newValues);
                taskDb.UpdateTaskFieldsTypes(SessionSettings.GroupId, this.FieldType, fieldId, fieldName);
            }
        }

        protected void RadGrid1_ItemCreated(object sender, GridItemEventArgs e)
        {
            if ((e.Item is GridEditableItem) && e.Item.IsInEditMode)
            {
                var editCategoryItemVal = (GridEditableItem)e.Item;
                editCategoryItemVal["CategoryName"].Visible = false;
                // Hiding the parent removes the whole category row from the edit form, not just
                // its cell.
                editCategoryItemVal["CategoryName"].Parent.Visible = false;
            }
        }

        protected void RadGrid1_DeleteCommand(object source, GridCommandEventArgs e)
        {
            int fieldId = (int)((GridEditableItem)e.Item)
                                     .GetDataKeyValue("Id");
            // `DefaultValue` was filled in `Page_Init` for this request. Deleting the default is
            // refused, and the message is shown instead.
            if (fieldId == Convert.ToInt32(DefaultValue))
            {
                notifyMsg.Text = "Default Value cannot be deleted.";
                notifyMsg.IsError = true;
                notifyMsg.Visible = true;
                return;
            }
            taskDb.DeleteTaskFieldTypes(SessionSettings.GroupId, fieldId, this.FieldType);
            sortOrder = ddlListOrder.SelectedValue;
            // The returned list is discarded. The call refreshes the cached lists and
            // `DefaultValue` that `LoadDropDownListValues` reads next.
            GetListTypes();
            LoadDropDownListValues();
        }

        protected void RadGrid1_RowDrop(object sender, GridDragDropEventArgs e)
        {
            // Field code passed to `UpdateTaskTypes`: 1 for statuses, 2 for task types.
            int i = -1;
            if (fieldName == TaskAttributes.TaskAttributeNames.Status.ToString())
            {
                i = 1; // Status
            }
            if (fieldName == TaskAttributes.TaskAttributeNames.TaskType.ToString())
            {
                i = 2; // Task Type
            }
            // Only drops onto a row are handled, not drops onto another HTML element or onto
            // another grid. Only the first dragged item is used.
            if (String.IsNullOrEmpty(e.HtmlElement))
            {
                // 1. Reordering inside same grid
                if (e.DraggedItems[0].OwnerGridID == RadGrid1.ClientID)
                {
                    if (e.DestDataItem != null && e.DestDataItem.OwnerGridID == RadGrid1.ClientID)
                    {
                        int startIndex = e.DraggedItems[0].ItemIndex;

                        int dragingToIndex = e.DestDataItem.ItemIndex;
                        // Swaps the two positions and rewrites every data row's index. Dragging
                        // row 0 onto row 2 stores row 0 at 2 and row 2 at 0, while rows 1 and 3
                        // keep 1 and 3.
                        foreach (GridItem item in this.RadGrid1.Items)
                        {
                            if (item.ItemType == GridItemType.AlternatingItem || item.ItemType == GridItemType.Item)
                            {
                                int itemIndex = ((GridDataItem)item).ItemIndex;
                                int fieldId = (int)((GridEditableItem)item)
                                  .GetDataKeyValue("Id");
                                string fieldName = ((GridEditableItem)item)["Name"].Text;
                                if (itemIndex == startIndex)
                                {
                                    // replaceament
                                    itemIndex = dragingToIndex;
                                }
                                else if (itemIndex == dragingToIndex)
                                {
                                    // replaceament
                                    itemIndex = startIndex;
                                }
                                taskDb.UpdateTaskTypes(SessionSettings.GroupId, i, fieldId, itemIndex);
                            }
                        }
                        // Switches to "As Entered" so the rebound grid shows the stored positions
                        // rather than an alphabetical order.
                        ddlListOrder.SelectedValue = sortOrder = "N";
                        LoadGrid();
                    }
                }
            }
        }

        private void BtnSave_Click(object sender, EventArgs e)
        {
            SavePageValues();
        }

        private void SavePageValues()
        {
            if (SaveCurrentState(true))
            {
                ClosePage();
            }
        }

        private bool SaveCurrentState(bool saveClicked)
        {
            try
            {
                // Text still in the add box counts as an unsaved item, so nothing is written and
                // the page stays open.
                if (txtAdd.Text != string.Empty)
                {
                    return false;
                }

                int defaultValue = Convert.ToInt32(ddlDefault.SelectedValue);
                // Any field type other than Status takes the task-type branch. Both branches store
                // the chosen default and the order code.
                if (FieldType == (int)TaskAttributes.TaskAttributeNames.Status)
                {
                    int categoryValue = Convert.ToInt32(ddlCategory.SelectedValue);
                    taskDb.UpdateTaskStatusDefaults(SessionSettings.GroupId, defaultValue, true, categoryValue, ddlListOrder.SelectedValue);
                }
                else
                {
                    taskDb.UpdateTaskTypeDefaults(SessionSettings.GroupId, defaultValue, true, ddlListOrder.SelectedValue);
                }
                return true;
            }
            catch (Exception ex)
            {
                log.WriteError("Save Currrent State", ex.Message, null);
                return false;
            }
        }

        private void HypClose_Click(object sender, EventArgs e)
        {
            ClosePage();
        }

        private void ClosePage()
        {
            // The script runs when the page is rendered in the browser, and it relies on a client
            // function `CloseAndRebindRadWindow` defined in the page's client script.
            ClientScript.RegisterStartupScript(Page.GetType(), "mykey", "CloseAndRebindRadWindow('Create Shortcut');", true);
        }

        private void DdlListOrder_SelectedIndexChanged(object sender, RadComboBoxSelectedIndexChangedEventArgs e)
        {
            sortOrder = ddlListOrder.SelectedValue;
            // Re-sorts the freshly loaded lists with the new code and rebinds at once, without
            // writing the order; Save writes it.
            this.RadGrid1.DataSource = GetListTypes();
            this.RadGrid1.DataBind();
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
            this.Init += new EventHandler(Page_Init);
            this.Load += new EventHandler(Page_Load);
            btnAdd.Click += new EventHandler(BtnAdd_Click);
            hypClose.Click += new EventHandler(HypClose_Click);
            btnSave.Click += new EventHandler(BtnSave_Click);
            ddlListOrder.SelectedIndexChanged += new RadComboBoxSelectedIndexChangedEventHandler(DdlListOrder_SelectedIndexChanged);
        }
    }
}
