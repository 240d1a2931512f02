/*
 * A popup page for a parent-child list field that maps each item of the parent lookup table to
 * chosen items of the child lookup table. The query string supplies fieldName, entityId and
 * fieldId. The grid shows one row per parent lookup item, and each row holds the RadComboBox
 * ACBchildItems, filled from the child lookup table with the stored mappings checked. Saving or
 * changing page calls AddChildItems, which rewrites each row's mappings and clears removed child
 * values from entity data through DeleteChildItemsInRelatedTable.
 */
using System;
using System.Data;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.UI;
using Telerik.Web.UI;
using LorriLia.BusinessLayer.Metabase;
using LorriLia.Component.Web.UI;
using LorriLia.CustomControl;
using LorriLia.DBLayer.Metabase;
using LorriLia.Utils;
namespace LorriLia.General.Metabase.Admin {
    public class ConfigureParentChildItems : OCBase {
        private PopupMaster master;
        protected OCResources ocr;
        public int entityId;
        public int fieldId;
        protected string fieldName;
        protected LorriLia.UserControl.Notify notifyMsg;
        /// <summary>
        /// Both lists are recreated for every grid row in AddChildItems, so they only ever hold one
        /// parent's child ids.
        /// </summary>
        protected List<string> OldChildItems;
        protected List<string> NewChildItems;
        protected ZenreNoResource ZenreNoResource1;
        protected OcButton btnSave1;
        protected OcButton hypClose1;
        protected RadGrid grdParentChild;
        protected OcButton btnSave;
        protected OcButton hypClose;
        
        protected void Page_Init(object sender, EventArgs e) {
            master = (PopupMaster)this.Master;
            ocr = new OCResources();
            // Both close buttons run the client-side CloseWindow script instead of posting back.
            hypClose.NavigateUrl = hypClose1.NavigateUrl = @"javascript:CloseWindow();";
            master.DisableMenuUp(1);
            master.DisableMenuUp(2);
            master.DisableMenuUp(3);
            master.DisableMenuUp(4);
        }
        protected void Page_Load(object sender, EventArgs e) {
            // A missing fieldName parameter makes ToString throw, while a missing entityId or
            // fieldId converts to 0.
            fieldName = HttpUtility.UrlDecode(this.Request.QueryString["fieldName"].ToString());
            this.ViewState["fieldName"] = fieldName;
            entityId = Convert.ToInt32(this.Request.QueryString["entityId"]);
            fieldId = Convert.ToInt32(this.Request.QueryString["fieldId"]);
            (this.Master as PopupMaster).Title = 
                ocr["Map Parent-Child"] + " - " + HttpUtility.HtmlEncode(fieldName);
            MetaDB mdb = new MetaDB();
            DataSet ds = mdb.GetEmptyData((MetaConstants.MetaEntity)entityId, 
                SessionSettings.GroupId, false, SessionSettings.GetConfigureInfo());
        }
        protected DataTable GetParentTable(DataSet ds) {
            // The metabase row for fieldId gives parentid, the parent field, and that field's
            // lookupid is the index of its lookup table in the DataSet. For example, field 12 with
            // parentid 7 and field 7 with lookupid 3 returns ds.Tables[3]. If either Select finds
            // no row, indexing [0] throws.
            int lookupParentFieldId = Convert.ToInt32(ds.Tables["metabase"].Select(
                "id=" + fieldId.ToString())[0]["parentid"]);
            int lookupparentTableId = Convert.ToInt32(
                ds.Tables["metabase"].Select("id=" + 
                lookupParentFieldId.ToString())[0]["lookupid"]);            
            
            return ds.Tables[lookupparentTableId];
        }
        protected DataTable GetChildTable(DataSet ds) {
            // Uses the lookupid of the field itself, read again from the query string, to pick the
            // child lookup table.
            int lookupchildTableId = Convert.ToInt32(
               ds.Tables["metabase"].Select("id=" + Convert.ToInt32(
               this.Request.QueryString["fieldId"]).ToString())[0]["lookupid"]);
            return ds.Tables[lookupchildTableId];
        }
        private void grdParentChild_NeedDataSource(object sender, GridNeedDataSourceEventArgs e) {
            MetaDB mdb = new MetaDB();
            DataSet ds = mdb.GetEmptyData((MetaConstants.MetaEntity)entityId,
                SessionSettings.GroupId, false, SessionSettings.GetConfigureInfo());
            // Grid rows are the parent lookup items, so each row's id is a parent item id.
            grdParentChild.DataSource = GetParentTable(ds);
        }       
        protected void grdParentChild_ItemCreated(object sender, GridItemEventArgs e) {
            MetaDB mdb = new MetaDB();
            DataSet ds = mdb.GetEmptyData(
             (MetaConstants.MetaEntity)(Convert.ToInt32(this.Request.QueryString["entityId"])),
             SessionSettings.GroupId, false, SessionSettings.GetConfigureInfo());

            MetaAdminDB admindb = new MetaAdminDB();
            
            // Holds every stored mapping row for this field, with parentItemId and childItemId
            // columns.
            DataTable tbl = admindb.GetChildItems(fieldId);
            if (e.Item is GridDataItem) {
                GridDataItem item = (GridDataItem)e.Item;
                RadComboBox cbl = item.FindControl("ACBchildItems") as RadComboBox;
                if (cbl != null) {
                    DataTable dtBox = GetChildTable(ds);
                    cbl.DataSource = dtBox;
                    cbl.DataTextField = "value";
                    cbl.DataValueField = "id";
                    // The combo box is bound before the DataItem check, so rows recreated on
                    // postback without a data item still get their child items.
                    cbl.DataBind();
                    // On postback, rows are rebuilt from view state with no DataItem, and their
                    // check states come from view state rather than the store.
                    if (e.Item.DataItem == null) return;
                    int parentId = Convert.ToInt32(((DataRowView)e.Item.DataItem)["id"]);
                    DataRow[] drCrlChecks = tbl.Select("parentItemId = '" + parentId.ToString() + "'");
                    foreach (DataRow dr in drCrlChecks) {
                        // A stored child id is only checked if it still exists in the child lookup
                        // table.
                        DataRow drBoxitem = dtBox.Select("id = '" + dr["childItemId"].ToString() + "'").FirstOrDefault();
                        if (drBoxitem != null) {
                            cbl.Items.FindItemByValue(drBoxitem["id"].ToString()).Checked = true;
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Runs when the grid binds and repeats the check marking on the combo box already filled
        /// in ItemCreated, without binding it again.
        /// </summary>
        private void grdParentChild_ItemDataBound(object sender, GridItemEventArgs e) {
            MetaDB mdb = new MetaDB();
            DataSet ds = mdb.GetEmptyData(
               (MetaConstants.MetaEntity)(Convert.ToInt32(this.Request.QueryString["entityId"])),
               SessionSettings.GroupId, false, SessionSettings.GetConfigureInfo());

            MetaAdminDB admindb = new MetaAdminDB();

            DataTable tbl = admindb.GetChildItems(fieldId);
            if (e.Item is GridDataItem) {
                GridDataItem item = (GridDataItem)e.Item;
                RadComboBox cbl = item.FindControl("ACBchildItems") as RadComboBox;
                if (cbl != null) {
                    DataTable dtBox = GetChildTable(ds);
                    if (e.Item.DataItem == null) return;
                    int parentId = Convert.ToInt32(((DataRowView)e.Item.DataItem)["id"]);
                    DataRow[] drCrlChecks = tbl.Select("parentItemId = '" + parentId.ToString() + "'");
                    foreach (DataRow dr in drCrlChecks) {
                        DataRow drBoxitem = dtBox.Select("id = '" + dr["childItemId"].ToString() + "'").FirstOrDefault();
                        if (drBoxitem != null) {
                            cbl.Items.FindItemByValue(drBoxitem["id"].ToString()).Checked = true;
                        }
                    }
                }
            }
        }
        private void grdParentChild_PageIndexChanged(object sender, GridPageChangedEventArgs e) {
            grdParentChild.CurrentPageIndex = e.NewPageIndex;
            // Writes the checked items of the rows in MasterTableView.Items to the store.
            AddChildItems();

        }
        protected void AddChildItems() {
            MetaDB mdb = new MetaDB();
            DataSet ds = mdb.GetEmptyData(
             (MetaConstants.MetaEntity)(Convert.ToInt32(this.Request.QueryString["entityId"])),
                SessionSettings.GroupId, false, SessionSettings.GetConfigureInfo());

            MetaAdminDB admindb = new MetaAdminDB();
            foreach (GridItem item in grdParentChild.MasterTableView.Items) {
                OldChildItems = new List<string>();
                NewChildItems = new List<string>();
                // Each row needs an id entry in DataKeyValues, which gives the parent item id.
                int parentItemId = Convert.ToInt32(item.OwnerTableView.DataKeyValues[item.ItemIndex]["id"]);
                DataTable tbl = admindb.GetChildItems(fieldId);
                DataRow[] drCrlCheck = tbl.Select("parentItemId = '" + parentItemId.ToString() + "'");
                //Add data to old list
                foreach (DataRow dr in drCrlCheck) {
                    if (dr != null) {
                        OldChildItems.Add(dr["childItemId"].ToString());
                    }
                }
                // Mappings are replaced, not merged: all of this parent's rows are deleted, then
                // only the checked items are inserted. A row with nothing checked ends with no
                // mapping.
                admindb.DeleteChildItems(fieldId, parentItemId);

                RadComboBox cbl = item.FindControl("ACBchildItems") as RadComboBox;
                // This assumes every row has an ACBchildItems combo box, because cbl is not
                // checked for null here.
                IList<RadComboBoxItem> chkditms = cbl.CheckedItems;
                if (chkditms.Count != 0) {
                    foreach (RadComboBoxItem ri in chkditms) {
                        int childItemId = Convert.ToInt32(ri.Value);
                        admindb.InsertChildItem(fieldId, parentItemId, childItemId);
                        //Add data to New list
                        NewChildItems.Add(ri.Value);
                    }
                }
                //Check the removed items from list i.e. OldList data - New list data and Remove result items from back end data
                List<string> resultItems = new List<string>();
                // Old minus new gives the child ids that were unchecked. For example, old {4, 5,
                // 6} and new {5} gives {4, 6}; Except also drops duplicates.
                resultItems = OldChildItems.Except(NewChildItems).ToList();
                if (resultItems.Count > 0) {
                    foreach (string eachRow in resultItems) {
                        // The field's row in the first table supplies columnName, so each removed
                        // child id is cleared from that entity column for the current group.
                        DataRow[] drLookIndex = ds.Tables[0].Select("id='" + fieldId.ToString() + "'");
                        foreach (DataRow drlookup in drLookIndex) {
                            admindb.DeleteChildItemsInRelatedTable(entityId, SessionSettings.GroupId, drlookup["columnName"].ToString(), eachRow);
                        }
                    }
                }
            }
        }
        private void btnSave_Click(object sender, System.EventArgs e) {
            AddChildItems();
            // The startup script closes the modal once the page reloads after saving.
            this.Page.ClientScript.RegisterStartupScript(this.GetType(), "metaChildValueEditReturn", "CloseModal();", true);
        }

        #region Web Form Designer generated code
        override protected void OnInit(EventArgs e) {            
            InitializeComponent();
            // InitializeComponent runs before base.OnInit so Page_Init is attached before the Init
            // event fires.
            base.OnInit(e);
        }
        /// <summary>
        /// Both save buttons share btnSave_Click, and the grid's item and paging events are wired
        /// here.
        /// </summary>
        private void InitializeComponent()
        {    
            this.Init += new System.EventHandler(this.Page_Init);
            this.Load += new System.EventHandler(this.Page_Load);
            this.grdParentChild.NeedDataSource += new GridNeedDataSourceEventHandler(this.grdParentChild_NeedDataSource);                     
            this.grdParentChild.ItemCreated += new GridItemEventHandler(this.grdParentChild_ItemCreated);
            this.btnSave.Click += new EventHandler(this.btnSave_Click);
            this.btnSave1.Click += new EventHandler(this.btnSave_Click);
            this.grdParentChild.PageIndexChanged += new GridPageChangedEventHandler(this.grdParentChild_PageIndexChanged);
            this.grdParentChild.ItemDataBound += new GridItemEventHandler(this.grdParentChild_ItemDataBound);
        }
        #endregion
    }
}
