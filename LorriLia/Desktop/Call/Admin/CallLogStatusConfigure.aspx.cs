/*
 * Manages a group's call-log status values. A grid edits, deletes and drag-reorders them, a text
 * box adds new ones, and two combos pick the default status and the list order. The Save button
 * persists those two combo values and then leaves the page. GetListTypes is the central fetch: it
 * reloads the statuses from the database, records the default's id in DefaultValue, and sorts by
 * sortOrder. It runs during Init on every request and again after each change. sortOrder comes
 * from the database on the first load and from ddlListOrder on postbacks, so every re-fetch
 * follows the order currently shown.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;

using Telerik.Web.UI;
using LorriLia.DBLayer;
using LorriLia.DBLayer.Desktop;
using LorriLia.Utils;
using LorriLia.BusinessLayer.Desktop;
using LorriLia.Tools.Utility;
using LorriLia.BusinessLayer.Metabase;
using LorriLia.Component.Web.UI;
using LorriLia.General;

namespace LorriLia.Desktop.Call.Admin
{
    /// <summary>
    /// This class is about configuration of the Status.
    /// </summary>
    public partial class CallLogStatusConfigure : System.Web.UI.UserControl
    {
        #region Variables

        /// <summary>
        /// One database helper is shared by all handlers for the lifetime of the control instance.
        /// </summary>
        private readonly CallLogDB callLogDb = new CallLogDB();
        /// <summary>
        /// Filled by each GetListTypes call and bound to ddlDefault by FillCallLogStatusValues, so
        /// it must be fetched before the combo is filled.
        /// </summary>
        private List<CallLogStatusInfo> callLogStatusList;
        /// <summary>
        /// Holds the id, as a string, of the status flagged as default in the last fetch. It stays
        /// null when no status is flagged.
        /// </summary>
        private string DefaultValue;
        protected string fieldName;
        private Log log;
        private MetaQueryString metaQueryString;
        /// <summary>
        /// "A" sorts by name ascending, "D" by name descending, and any other value, including "N"
        /// or null, sorts by the stored Order.
        /// </summary>
        private string sortOrder;
        protected OCResources ocr = new OCResources();
        #endregion

        #region Events

        /// <summary>
        /// Handles a page level Page_Init event.
        /// </summary>
        public void Page_Init(Object sender, EventArgs e)
        {
            fieldName = OCString.ReplaceNullOrEmpty(Request.QueryString["attrName"], string.Empty);
            // With "mid", the close link returns to the caller's URL from MetaQueryString.
            // Otherwise it goes to the call list.
            if (Request.QueryString["mid"] != null)
            {
                metaQueryString = new MetaQueryString(this.Page, SessionSettings.GroupId);
                hypClose.NavigateUrl = metaQueryString.ResponseUrl;
            }
            else
            {
                hypClose.NavigateUrl = ocr.AppPath("desktop/call/calllist.aspx?fromCallList=true");
            }
            // Runs before any postback handler, so callLogStatusList and DefaultValue are
            // populated when RadGrid1_DeleteCommand checks the default. sortOrder is still unset
            // here, so this fetch uses stored order.
            GetListTypes();
        }

        /// <summary>
        /// Handles a page level Page_Load event.
        /// </summary>
        public void Page_Load(Object sender, EventArgs e)
        {
            // First load takes the saved order. Postbacks take the combo's current value so
            // re-fetches honor the user's selection.
            if (!IsPostBack)
            {
                sortOrder = callLogDb.GetCallLogStatusOrder(SessionSettings.GroupId);
                LoadDropDownListValues();
                LoadGrid();
            }
            else
            {
                sortOrder = ddlListOrder.SelectedValue;
            }
        }

        /// <summary>
        /// Loads the grid with the saved values.
        /// </summary>
        private void LoadGrid()
        {
            // Re-fetches rather than reusing callLogStatusList, so the grid reflects any change
            // just written.
            RadGrid1.DataSource = GetListTypes();
            RadGrid1.DataBind();
        }

        /// <summary>
        /// Loaded the default drop down values.
        /// </summary>
        private void LoadDropDownListValues()
        {
            // Must follow a GetListTypes call, because FillCallLogStatusValues binds
            // callLogStatusList and preselects DefaultValue.
            FillCallLogStatusValues();
            SetOrderDropDown(sortOrder);
        }

        /// <summary>
        /// Handles the event when button Add is clicked.
        /// </summary>
        private void BtnAdd_Click(object sender, EventArgs e)
        {
            // Whitespace-only input is rejected here. SaveCallLogStatus only checks for zero
            // length and saves the text untrimmed.
            if (txtAdd.Text.Trim() != string.Empty)
            {
                SaveCallLogStatus();
                // Refreshes the list so the new status appears in the default combo. LoadGrid then
                // fetches again for the grid.
                GetListTypes();
                LoadDropDownListValues();

                LoadGrid();
                lblAddErrorMsg.Visible = false;
            }
            else
            {                
                lblAddErrorMsg.Text = ocr["<br />* Item name cannot be empty."];
                lblAddErrorMsg.Visible = true;
            }
        }

        /// <summary>
        /// Fills the dropdown with the call log status values.
        /// </summary>
        private void FillCallLogStatusValues()
        {
            ddlDefault.DataSource = callLogStatusList;
            ddlDefault.DataTextField = "value";
            ddlDefault.DataValueField = "id";
            // SelectedValue is set before DataBind. After binding, a blank entry valued "-1" is
            // inserted at index 0 so that no default can be chosen.
            ddlDefault.SelectedValue = Convert.ToString(DefaultValue);
            ddlDefault.DataBind();
            ddlDefault.Items.Insert(0, new OCComboBoxItem("", "-1"));
        }

        /// <summary>
        /// Saves the new call log status.
        /// </summary>
        private int SaveCallLogStatus()
        {
            // Returns -1 for empty text without touching the database. Otherwise it inserts,
            // clears the box so SaveCurrentState is not blocked, and returns the insert result.
            if (txtAdd.Text?.Length == 0)
            {
                return -1;
            }
            else
            {
                // Inserts the new status value.
                int result =
                    callLogDb.InsertCallLogStatusValues(SessionSettings.GroupId, txtAdd.Text);

                // Clears the textbox after save.
                txtAdd.Text = string.Empty;

                // Returns the result of the save operation.
                return result;
            }
        }

        /// <summary>
        /// Sets the order of the drop down values.
        /// </summary>
        private void SetOrderDropDown(string mySortOrder)
        {
            // Clear the drop down.
            ddlListOrder.Items.Clear();

            // Fill the dropdown with the values.
            ddlListOrder.Items.Add(new OCComboBoxItem(ocr["As Entered"], "N"));
            // The values "N", "D" and "A" are the codes GetListTypes switches on. "N" takes the
            // default branch, which is stored order.
            ddlListOrder.Items.Add(new OCComboBoxItem(ocr["Descending Alphabetical"], "D"));
            ddlListOrder.Items.Add(new OCComboBoxItem(ocr["Ascending Alphabetical"], "A"));
            
            // Selects the correct order for the values.
            ddlListOrder.SelectedValue = mySortOrder;
        }

        /// <summary>
        /// Fetches all the call log status values.
        /// </summary>
        private List<CallLogListType> GetListTypes()
        {
            // Example: Open has Order 1 and Closed has Order 2. "N" gives Open, Closed; "A" gives
            // Closed, Open; "D" gives Open, Closed.
            callLogStatusList =
                callLogDb.GetCallLogStatusValues(SessionSettings.GroupId);

            List<CallLogListType> list = new List<CallLogListType>();

            CallLogListType temp;

            foreach (CallLogStatusInfo items in callLogStatusList)
            {
                temp = new CallLogListType(items);
                // If several statuses are flagged as default, the last one in the list wins. If
                // none is flagged, DefaultValue keeps its previous value.
                if (items.IsDefault)
                {
                    DefaultValue = items.Id.ToString();
                }
                list.Add(temp);
            }

            switch (sortOrder)
            {
                case "A":
                    list = list.OrderBy(p => p.Name).ToList();
                    break;
                case "D":
                    list = list.OrderByDescending(p => p.Name).ToList();
                    break;
                default:
                    list = list.OrderBy(p => p.Order).ToList();
                    break;
            }

            return list;
        }

        /// <summary>
        /// Handles the data loading
        /// </summary>
        protected void RadGrid1_NeedDataSource(Object source, GridNeedDataSourceEventArgs e)
        {
            // Telerik asks for data whenever the grid rebinds. The same fetch keeps the grid
            // sorted by the current sortOrder.
            RadGrid1.DataSource = GetListTypes();
        }

        /// <summary>
        /// Handles updated event.
        /// </summary>
        protected void RadGrid1_UpdateCommand(Object source, GridCommandEventArgs e)
        {
            GridEditableItem editedItem = (GridEditableItem)e.Item;
            // Reads the "Id" data key. The cast assumes the key is an Int32.
            int id = (Int32)editedItem.GetDataKeyValue("Id");
            string name = String.Empty;

            if ((e.Item is GridEditableItem) && (e.Item.IsInEditMode))
            {
                GridEditableItem item = e.Item as GridEditableItem;

                // In edit mode, the Name cell's first control is the text box holding the edited
                // name.
                TextBox txtBox = (TextBox)item["Name"].Controls[0];
                name = txtBox.Text;
            }
            List<CallLogListType> list = GetListTypes();
            // The database is updated only if the id still exists in a fresh fetch. UpdateValues
            // copies the edited values into that model.
            var model = list.Find(n => n.Id == id);
            if (model != null)
            {
                editedItem.UpdateValues(model);
                callLogDb.UpdateCallLogStatusValues(SessionSettings.GroupId, id, name);
            }
        }

        /// <summary>
        /// Created grid item for edit.
        /// </summary>
        protected void RadGrid1_ItemCreated(object sender, GridItemEventArgs e)
        {
            if ((e.Item is GridEditableItem) && (e.Item.IsInEditMode))
            {
                GridEditableItem item = (GridEditableItem)e.Item;
            }
        }
        
        /// <summary>
        /// Handles deleted event.
        /// </summary>
        protected void RadGrid1_DeleteCommand(object source, GridCommandEventArgs e)
        {
            // Compares against the default recorded by GetListTypes. When DefaultValue is null,
            // Convert.ToInt32 yields 0, so only an id of 0 would be blocked.
            int id = (Int32)((GridDataItem)e.Item).GetDataKeyValue("Id");
            if (id == Convert.ToInt32(DefaultValue))
            {
                notifyMsg.Text = "Default Value cannot be deleted.";
                notifyMsg.IsError = true;
                notifyMsg.Visible = true;
            }
            else
            {
                callLogDb.DeleteCallLogStatusValues(SessionSettings.GroupId, id);
                // Re-fetches so the default combo no longer offers the deleted status.
                GetListTypes();
                LoadDropDownListValues();
            }
        }

        /// <summary>
        /// Handles drag n drop event.
        /// </summary>
        protected void RadGrid1_RowDrop(object sender, GridDragDropEventArgs e)
        {
            // Acts only when a row of this grid is dropped onto another data row of the same grid,
            // not onto an HTML element or another grid.
            if (string.IsNullOrEmpty(e.HtmlElement) && Equals(e.DraggedItems[0].OwnerGridID, RadGrid1.ClientID) && e.DestDataItem != null && Equals(e.DestDataItem.OwnerGridID, RadGrid1.ClientID))
            {
                // Swaps two positions and rewrites the position of every data row. With dragged
                // index 0 and destination 3, row 0 gets 3, row 3 gets 0, and the others keep their
                // index.
                int draggedIndex = e.DraggedItems[0].ItemIndex;
                int destinationIndex = e.DestDataItem.ItemIndex;
                foreach (GridItem item in RadGrid1.Items)
                {
                    if (item.ItemType == GridItemType.AlternatingItem || item.ItemType == GridItemType.Item)
                    {
                        int index = ((GridDataItem)item).ItemIndex;
                        int id = (Int32)((GridDataItem)item).GetDataKeyValue("Id");
                        string name = ((GridEditableItem)((GridDataItem)item))["Name"].Text;

                        if (index == draggedIndex)
                        {
                            index = destinationIndex;
                        }
                        else if (index == destinationIndex)
                        {
                            index = draggedIndex;
                        }
                        callLogDb.UpdateCallLogStatusTypes(SessionSettings.GroupId, id, index);
                    }
                }
                // After a manual reorder, the list switches to "As Entered" so the grid shows the
                // stored order just written. Both the field and the combo are updated.
                ddlListOrder.SelectedValue = sortOrder = "N";
                LoadGrid();                
            }
        }

        /// <summary>
        /// Handles the event when button Save is clicked
        /// </summary>
        private void BtnSave_Click(object sender, EventArgs e)
        {
            SavePageValues();
        }

        /// <summary>
        /// Saves the changed values from the page and closes it.
        /// </summary>
        private void SavePageValues()
        {
            // The page closes only when the save succeeded. Otherwise it stays open.
            if (SaveCurrentState(true))
            {
                ClosePage();
            }
        }

        /// <summary>
        /// Saves the default status and the list order.
        /// </summary>
        private bool SaveCurrentState(bool saveClicked)
        {
            try
            {
                // Text still in the add box blocks saving and keeps the page open, so a typed but
                // unadded status is not silently lost.
                if (txtAdd.Text != string.Empty)
                {
                    return false;
                }
                else
                {
                    // The blank combo entry converts to -1. That id is saved along with the
                    // list-order code.
                    int id = Convert.ToInt32(ddlDefault.SelectedValue);
                    callLogDb.UpdateCallLogStatus(SessionSettings.GroupId, id, ddlListOrder.SelectedValue);
                    return true;
                }
            }
            catch (Exception ex)
            {
                // Errors are written only when log has been set. Either way, the page stays open.
                log?.WriteError("Save Currrent State", ex.Message, null);
                return false;
            }
        }

        /// <summary>
        /// Close the particular page.
        /// </summary>
        private void ClosePage()
        {
            // Convert.ToBoolean returns false for a missing parameter and accepts "true" in any
            // case. Other text throws, and the throw is outside the try in SaveCurrentState.
            if (Convert.ToBoolean(Request.QueryString["isCallList"]))
            {
                Response.Redirect(ocr.AppPath("desktop/call/admin/statusconfigure.aspx?isCallList=true"));
            }
            else if (Convert.ToBoolean(Request.QueryString["isNewCall"]))
            {
                Response.Redirect(ocr.AppPath("desktop/call/calllog.aspx?isNewCall=true"));
            }
            else
            {
                // Without either flag, the redirect returns to the MetaQueryString caller when
                // "mid" is present, and to the call list otherwise.
                if(Request.QueryString["mid"] != null)
                {
                    metaQueryString = new MetaQueryString(this.Page, SessionSettings.GroupId);
                    Response.Redirect(metaQueryString.ResponseUrl);                    
                }
                else
                {
                    Response.Redirect(ocr.AppPath("desktop/call/calllist.aspx"));
                }
            }
        }

        /// <summary>
        /// Handles index changed.
        /// </summary>
        private void DdlListOrder_SelectedIndexChanged(object sender, RadComboBoxSelectedIndexChangedEventArgs e)
        {
            // Re-sorts the grid immediately when the order changes, before anything is saved.
            sortOrder = ddlListOrder.SelectedValue;
            RadGrid1.DataSource = GetListTypes();
            RadGrid1.DataBind();
        }

        /// <summary>
        /// Overrides the base OnInit method.
        /// </summary>
        /// <param name="e"></param>
        protected override void OnInit(EventArgs e)
        {
            //
            // CODEGEN: This call is required by the ASP.NET Web Form Designer.
            //
            InitializeComponent();
            // Handlers must be attached before base.OnInit raises Init, or Page_Init, which fills
            // the status list, would not run.
            base.OnInit(e);

        }

        /// <summary>
        /// Initialize the control.
        /// </summary>
        private void InitializeComponent()
        {
            this.Init += new System.EventHandler(this.Page_Init);
            this.Load += new System.EventHandler(this.Page_Load);
            btnAdd.Click += new System.EventHandler(this.BtnAdd_Click);
            btnSave.Click += new System.EventHandler(this.BtnSave_Click);
            ddlListOrder.SelectedIndexChanged += new Telerik.Web.UI.RadComboBoxSelectedIndexChangedEventHandler(this.DdlListOrder_SelectedIndexChanged);
        }

        #endregion Events
    }
}
