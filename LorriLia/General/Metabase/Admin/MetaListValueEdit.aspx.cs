/*
 * Provides a popup page for editing the list values of one metadata field. On the first request it
 * reads the entity id, field id, field name and sort order from the query string and keeps them in
 * ViewState; on postbacks it restores them from there. loadValues fetches the rows, adds ordering
 * columns, fills the default-value combo and binds the repeater. Every editing handler (add,
 * remove, move, change default, change sort order) writes through MetaAdminDB and then calls
 * loadValues, so the page always shows what the database holds after the change. Save writes the
 * edited texts and closes the modal through a startup script.
 */
namespace LorriLia.General.Metabase.Admin
{
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using LorriLia.BusinessLayer.Metabase;
    using LorriLia.Component.Web.UI;
    using LorriLia.CustomControl;
    using LorriLia.DBLayer.Metabase;
    using LorriLia.UserControl;
    using LorriLia.Utils;
    using Telerik.Web.UI;

    public class MetaListValueEdit : OCBase
    {
        private PopupMaster master;
        protected OCResources ocr;
        #region properties
        /// <summary>
        /// These fields live for one request only; Page_Load refills them from the query string or
        /// from ViewState before any event handler reads them.
        /// </summary>
        private int entityId;
        protected string fieldName;
        protected string sortOrder;
        private int fieldId;
        private MetaConstants.MetaEntity metaEntityId;
        #endregion

        protected Notify notifyMsg;
        protected ZenreNoResource ZenreNoResource1;
        protected OcButton btnSave1;
        protected OcButton hypClose1;
        protected Localize loc6;
        protected TextBox txtAdd;
        protected Label lblAddErrorMsg;
        protected OcButton btnAdd;
        protected Localize loc4;
        protected Repeater rptValues;
        protected Localize loc7;
        protected OCCombobox ddlDefault;
        protected Localize lclListOrder;
        protected OCCombobox ddlListOrder;
        protected OcButton btnSave;
        protected HyperLink hypCancel;

        protected void Page_Init(object sender, EventArgs e)
        {
            master = (PopupMaster)this.Master;
            ocr = new OCResources();
            // Both close links run the client-side CloseWindow function instead of posting back.
            this.hypCancel.NavigateUrl = this.hypClose1.NavigateUrl =  "javascript:CloseWindow();";
            master.DisableMenuUp(1);
            master.DisableMenuUp(2);
            master.DisableMenuUp(3);
            master.DisableMenuUp(4);
        }

        protected void Page_Load(object sender, EventArgs e)
        {
            if (!IsPostBack)
            {
                // A missing entityId parameter makes ToString throw on null, and a non-numeric one
                // makes Convert throw, so the page needs all of these query values on its first
                // request.
                this.entityId = Convert.ToInt32(Request.QueryString["entityId"].ToString());
                this.ViewState["entityId"] = this.entityId;

                this.fieldId = Convert.ToInt32(Request.QueryString["fieldId"].ToString());
                this.ViewState["fieldId"] = this.fieldId;

                this.fieldName = System.Web.HttpUtility.UrlDecode(Request.QueryString["fieldName"].ToString());
                this.ViewState["fieldName"] = this.fieldName;

                // The cast does not check that the number is a defined MetaEntity member; an
                // undefined value passes through unchanged.
                this.metaEntityId = (MetaConstants.MetaEntity)this.entityId;
                this.ViewState["metaEntityId"] = this.metaEntityId;

                this.sortOrder = Request.QueryString["sortOrder"];
                // A missing or empty sortOrder becomes "N", which loadListOrder shows as "As
                // Entered" and which is the only mode where the move arrows are visible.
                this.sortOrder = string.IsNullOrEmpty(sortOrder) ? "N" : sortOrder;
                this.ViewState["sortOrder"] = this.sortOrder;

                this.loadValues();
            }
            else
            {
                // On postback these ViewState entries must exist; they are written only by the
                // first-request branch and by ddlListOrder_SelectedIndexChanged.
                this.entityId = Convert.ToInt32(this.ViewState["entityId"].ToString());
                this.fieldId = Convert.ToInt32(this.ViewState["fieldId"].ToString());
                this.fieldName = this.ViewState["fieldName"].ToString();
                this.sortOrder = this.ViewState["sortOrder"].ToString();
                this.metaEntityId = (MetaConstants.MetaEntity)this.ViewState["metaEntityId"];
            }
            ((PopupMaster)this.Master).Title = ocr["Configure"] + " - " + fieldName;
            
        }

        protected void Page_PreRender(object sender, EventArgs e)
        {
        }

        private void loadValues()
        {
            System.Data.DataTable dt = new MetaDB().GetMetaListValue(this.metaEntityId, SessionSettings.GroupId, this.fieldId);

            // Two extra columns feed the repeater's move buttons. With 3 rows, order becomes 1, 2,
            // 3 and maxOrderNumber is 3 on every row, so row 1 loses its up arrow and row 3 loses
            // its down arrow.
            dt.Columns.Add(new DataColumn("maxOrderNumber", System.Type.GetType("System.Int32")));
            dt.Columns.Add(new DataColumn("order", System.Type.GetType("System.Int32")));
            setOrder(ref dt);

            this.setMaxOrderColumn(ref dt, dt.Rows.Count);
            this.loadDefaultValues(dt);
            this.rptValues.DataSource = dt;
            this.rptValues.DataBind();

            // The sort-order combo is rebuilt and reselected on every reload so that it matches
            // the sortOrder field.
            this.loadListOrder(this.sortOrder);
        }

        private void loadListOrder(string sortOrder)
        {
            ddlListOrder.Items.Clear();
            ddlListOrder.Items.Add(new OCComboBoxItem(ocr["As Entered"], "N"));
            ddlListOrder.Items.Add(new OCComboBoxItem(ocr["Descending Alphabetical"], "D"));
            ddlListOrder.Items.Add(new OCComboBoxItem(ocr["Ascending Alphabetical"], "Y"));

            // A value other than N, D or Y leaves the selection at whatever the combo defaults to
            // after Items.Clear.
            switch (sortOrder)
            {   
                case "N":
                    ddlListOrder.SelectedIndex = 0;
                    break;
                case "D":
                    ddlListOrder.SelectedIndex = 1;
                    break;
                case "Y":
                    ddlListOrder.SelectedIndex = 2;
                    break;
            }
        }

        private void setOrder(ref DataTable dt)
        {
            // The counter runs from 1 to the row count, so order is 1-based while the row index is
            // 0-based.
            for (int i = 1; i < dt.Rows.Count + 1; i++)
            {
                dt.Rows[i - 1]["order"] = i;
            }
        }

        private void setMaxOrderColumn(ref System.Data.DataTable dt, int maxOrder)
        {
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                dt.Rows[i]["maxOrderNumber"] = maxOrder;
            }
        }

        /// <summary>
        /// Fills the default combo with an Unspecified entry followed by one entry per row (text =
        /// value, value = id). It then selects the entry whose value equals the id of the row
        /// flagged as default. If several rows are flagged, the last one wins. If none is flagged,
        /// defaultValue stays 0, and an entry is selected only if some entry value is "0".
        /// </summary>
        private void loadDefaultValues(System.Data.DataTable dt)
        {
            this.ddlDefault.Items.Clear();
            string unspecifiedText = Constants.Unspecified;
            OCComboBoxItem cmbItem = new OCComboBoxItem(unspecifiedText, Constants.NotAvailable.ToString());
            this.ddlDefault.Items.Add(cmbItem);
            int defaultValue = 0;
            for(int i = 0; i< dt.Rows.Count; i++)
            {
                cmbItem = new OCComboBoxItem(dt.Rows[i]["value"].ToString(), dt.Rows[i]["id"].ToString());
                this.ddlDefault.Items.Add(cmbItem);
                // A boolean column converts to the string "True", so this matches rows whose
                // isDefault is true.
                if (dt.Rows[i]["isDefault"].ToString() == "True")
                {
                    defaultValue = Convert.ToInt32(dt.Rows[i]["id"]);
                }
            }

            for (int i = 0; i < this.ddlDefault.Items.Count; i++)
            {
                if (this.ddlDefault.Items[i].Value == defaultValue.ToString())
                {
                    this.ddlDefault.SelectedIndex = i;
                }
            }
        }

        /// <summary>
        /// Handles the repeater's Remove, MoveUp and MoveDown commands. CommandArgument carries the
        /// list item id. The notice is hidden first so an earlier error does not linger. The list
        /// is reloaded whatever the outcome.
        /// </summary>
        private void itemClicked(object o, CommandEventArgs e)
        {
            MetaAdminDB db = new MetaAdminDB();
            int result = 0;
            notifyMsg.Visible = false;
            switch (e.CommandName)
            {
                case "Remove":
                    // The current list-order selection is passed along with the removal. Negative
                    // results -2 to -5 map to the messages below; any other result shows nothing.
                    result = db.RemoveListItem(this.metaEntityId, SessionSettings.GroupId, this.fieldId, true, Convert.ToInt32(e.CommandArgument), SessionSettings.UserId, this.ddlListOrder.SelectedValue);
                    if (result == -2)
                    {
                        notifyMsg.Visible = true;
                        notifyMsg.Text = ocr["Error - Cannot remove an item when the field is required and there is a row with this value"];
                    }
                    if (result == -3)
                    {
                        notifyMsg.Visible = true;
                        notifyMsg.Text = ocr["Error - Cannot remove an item when some other entity is using it"];
                    }
                    else if (result == -4)
                    {
                        notifyMsg.Visible = true;
                        notifyMsg.Text = ocr["Error- Cannot remove item when the field is parent for another field"];
                    }
                    else if (result == -5)
                    {
                        notifyMsg.Visible = true;
                        notifyMsg.Text = ocr["Error- Cannot remove item when the field is child for another field. Please remove the mapping before removing this item."];
                    }
                    break;
                case "MoveUp":
                    // The boolean chooses the direction: true moves the item up, false moves it
                    // down.
                    db.MoveListItem(this.fieldId, Convert.ToInt32(e.CommandArgument), true);
                    break;
                case "MoveDown":
                    db.MoveListItem(this.fieldId, Convert.ToInt32(e.CommandArgument), false);
                    break;
            }

            this.loadValues();
        }

        /// <summary>
        /// Page validators run first and then sValidate. Only when both pass is the item inserted
        /// with the current sort order, the textbox cleared and the list reloaded.
        /// </summary>
        protected void btnAdd_Click(object sender, EventArgs e)
        {
            if (!Page.IsValid)
            {
                notifyMsg.Visible = true;
                notifyMsg.Text = ocr["Error - Please see below for description"];
            }
            else
            {
                if (this.sValidate())
                {
                    MetaAdminDB db = new MetaAdminDB();
                    db.InsertListItem(this.fieldId, this.txtAdd.Text, ddlListOrder.SelectedValue);
                    this.txtAdd.Text = string.Empty;
                    this.loadValues();
                }
            }
        }

        /// <summary>
        /// Shows the up arrow only in "As Entered" mode and never on the first row. For example,
        /// order 1 gives false and order 2 gives true; under "D" or "Y" every row gives false.
        /// </summary>
        protected bool isMoveUpVisible(object o1)
        {
            int order = Convert.ToInt32(o1);
            bool visible = false;
            if (this.sortOrder != "N")
                visible = false;
            else
            {
                if (order == 1)
                    visible = false;
                else
                    visible = true;
            }
            return visible;
        }

        /// <summary>
        /// Shows the down arrow only in "As Entered" mode and never on the last row. For example,
        /// with 3 values, order 3 equals maxOrderNumber 3 and gives false.
        /// </summary>
        protected bool isMoveDownVisible(object o1, object o2)
        {
            int order = Convert.ToInt32(o1);
            int maxOrder = Convert.ToInt32(o2);
            bool visible = false;
            if (this.sortOrder != "N")
                visible = false;
            else
            {
                if (order == maxOrder)
                    visible = false;
                else
                    visible = true;
            }

            return visible;
        }
        /// <summary>
        /// Checks for duplicates against the texts in the default combo, which hold the current
        /// values plus the Unspecified entry, so typing the Unspecified text is rejected too.
        /// Emptiness is tested on the trimmed text, but the case-insensitive comparison uses the
        /// untrimmed text, so " Red" does not match "Red".
        /// </summary>
        protected bool sValidate()
        {
            if (this.txtAdd.Text.Trim() == string.Empty)
            {
                this.lblAddErrorMsg.Text = ocr["*<br />Information Required"];
                this.lblAddErrorMsg.Visible = true;
                return false;
            }
            else
            {
                foreach(OCComboBoxItem item in this.ddlDefault.Items)
                {
                    if (string.Equals(item.Text, this.txtAdd.Text, StringComparison.OrdinalIgnoreCase))
                    {
                        this.lblAddErrorMsg.Text = ocr["*<br />Value already present in the List"];
                        this.lblAddErrorMsg.Visible = true;
                        return false;
                    }
                }
                this.lblAddErrorMsg.Visible = false;
                return true;
            }
        }

        /// <summary>
        /// Saves the selected combo value as the default item id. Choosing the Unspecified entry
        /// sends Constants.NotAvailable converted to an integer.
        /// </summary>
        private void lstDefaultClicked(object sender, EventArgs e)
        {
            MetaAdminDB db = new MetaAdminDB();
            db.UpdateListItemDefault(this.fieldId, Convert.ToInt32(this.ddlDefault.SelectedItem.Value));
            this.loadValues();
        }

        private void ddlListOrder_SelectedIndexChanged(object sender, EventArgs e)
        {
            MetaAdminDB db = new MetaAdminDB();
            db.UpdateListItemSortOrder(fieldId, ddlListOrder.SelectedItem.Value);

            // Both the field and ViewState are updated before the reload, so the arrow visibility
            // in loadValues and later postbacks see the new mode.
            this.ViewState["sortOrder"] = sortOrder = ddlListOrder.SelectedItem.Value;
            this.loadValues();
        }

        /// <summary>
        /// Runs for each repeater item, including when items are rebuilt on postback, so the
        /// command handlers are attached before the click event fires. Header and footer items are
        /// skipped. btnRemove is cast without a null check, so every item template must contain it,
        /// while the move buttons may be absent.
        /// </summary>
        private void OnValuesItemCreated(object sender, RepeaterItemEventArgs e)
        {
            if (e.Item.ItemType == ListItemType.Item || e.Item.ItemType == ListItemType.AlternatingItem)
            {
                LinkButton btnRemove = (LinkButton)e.Item.FindControl("btnRemove");
                // The confirm text is filled with the entity's enum name and converted into a
                // script that cancels the click unless the user confirms.
                btnRemove.Attributes.Add("onclick", LorriLia.Utils.OCConvert.ToJavascriptConfirmString(string.Format(ocr["Removing this will set corresponding value in all existing {0}(s) as empty. Continue?"], this.metaEntityId.ToString())));
                btnRemove.Text = "<i class=\"icon-oc-delete link-button-icon\"></i>";
                btnRemove.Command += new CommandEventHandler(itemClicked);

                LinkButton btnMoveUp = (LinkButton)e.Item.FindControl("btnMoveUp");
                if (btnMoveUp != null)
                {
                    btnMoveUp.Text = "<i class=\"icon-oc-up-arrow link-button-icon\"></i>";
                    btnMoveUp.Command += new CommandEventHandler(itemClicked);
                }

                LinkButton btnMoveDown = (LinkButton)e.Item.FindControl("btnMoveDown");
                if (btnMoveDown != null)
                {
                    btnMoveDown.Text = "<i class=\"icon-oc-down-arrow link-button-icon\"></i>";
                    btnMoveDown.Command += new CommandEventHandler(itemClicked);
                }
            }
        }

        /// <summary>
        /// Both save buttons run this handler. Rows whose textbox is blank after trimming are
        /// skipped rather than cleared. After all updates, CloseModal is registered to run when the
        /// page returns.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            foreach (RepeaterItem item in rptValues.Items)
            {
                int valueId = Convert.ToInt32(((HtmlInputHidden)item.FindControl("hdnId")).Value);
                string newValue = ((TextBox)item.FindControl("txtValue")).Text.Trim();
                if (newValue != string.Empty)
                {
                    MetaAdminDB db = new MetaAdminDB();
                    db.UpdateListItem(this.fieldId, valueId, newValue);
                }
            }
            ClientScriptManager cs = this.Page.ClientScript;
            cs.RegisterStartupScript(this.GetType(), "close", "CloseModal();", true);
        }

        protected override void OnInit(EventArgs e)
        {
            // Handlers are attached before base.OnInit raises Init, so Page_Init runs on this
            // request.
            this.InitializeComponent();
            base.OnInit(e);
        }

        private void InitializeComponent()
        {
            this.Init += new EventHandler(this.Page_Init);
            this.Load += new EventHandler(this.Page_Load);
            this.ddlDefault.SelectedIndexChanged += new RadComboBoxSelectedIndexChangedEventHandler(this.lstDefaultClicked);
            this.ddlListOrder.SelectedIndexChanged += new RadComboBoxSelectedIndexChangedEventHandler(this.ddlListOrder_SelectedIndexChanged);
            this.rptValues.ItemCreated += new RepeaterItemEventHandler(this.OnValuesItemCreated);
            this.btnSave.Click += new EventHandler(this.btnSave_Click);
            this.btnSave1.Click += new EventHandler(this.btnSave_Click);
            this.btnAdd.Click += new EventHandler(this.btnAdd_Click);
        }
    }
}
