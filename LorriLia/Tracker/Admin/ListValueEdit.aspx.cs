/*
 * Code-behind for a popup that edits the selectable values of one list field. It adds, renames,
 * removes, reorders and restyles those values, and sets the field's default value and sort order.
 * Page_Init runs the URL security check and creates the resource lookup ocr, which later steps use
 * for all text. Page_Load keeps the query-string keys in ViewState and binds on first load.
 * loadValues is the one place that reads the list back from TrackerDB and rebinds the repeater and
 * both combo boxes; most handlers write through TrackerDB and then call it so the page shows
 * stored data. Field ids above 15 are handled as user-defined fields without color or style
 * options.
 */
using System;
using System.Data;
using System.Drawing;
using LorriLia.BusinessLayer;
using LorriLia.BusinessLayer.Tracker;
using LorriLia.Component.Web.UI;
using LorriLia.DBLayer.Security;
using LorriLia.DBLayer.Tracker;
using LorriLia.General;
using LorriLia.Utils;
using System.Web.UI.WebControls;
using Telerik.Web.UI;
using Constants = LorriLia.Utils.Constants;
using TrackerFieldsNameId = LorriLia.BusinessLayer.Tracker.TrackerFieldsNameId;




namespace LorriLia.Tracker.Admin
{
    public partial class ListValueEdit : OCBase
    {
        /// <summary>
        /// Resource lookup created in Page_Init; every later handler depends on it being set first.
        /// </summary>
        protected OCResources ocr;
        /// <summary>
        /// Key read from the "id" query string; it is passed to every TrackerDB call and to the
        /// security check.
        /// </summary>
        protected int id;
        protected string projName;
        protected string fieldName;
        /// <summary>
        /// Selects the field being edited; values up to 15 are cast to TrackerFieldsNameId, higher
        /// ones are user-defined fields.
        /// </summary>
        protected int fieldId;
        /// <summary>
        /// Set by loadValues before DataBind so that isMoveUpVisible and isMoveDownVisible,
        /// evaluated during binding, can read it.
        /// </summary>
        protected string sortOrder;

        #region Protected Event Handlers

        /// <summary>
        /// Runs in the Init phase, before ViewState is loaded, so it reads the id straight from the
        /// query string.
        /// </summary>
        private void Page_Init(object sender, EventArgs e)
        {
            ocr = new OCResources();
            try
            {
                SecurityObjectDB oSecurityObjectDB = new SecurityObjectDB();
                oSecurityObjectDB.CheckUrlSecurity(BusinessConstants.ObjectType.TrackerConfig, SessionSettings.GetConfigureInfo(), Convert.ToInt32(Request.QueryString["id"]), -1, true);
                litTopHelp.InnerHtml = ocr["You can enable style and color coding for fixed fields only"];
            }
            catch (Exception ex)
            {
                throw ex;
            }
            hypClose.NavigateUrl = "javascript:{if (opener != null)opener.focus();self.close();}";
        }

        #endregion

        private void Page_Load(object sender, EventArgs e)
        {
            if (!this.IsPostBack)
            {
                // Query-string values are copied to ViewState only on the first request, so
                // postbacks rebuild the fields from ViewState.
                this.ViewState["id"] = Request.QueryString["id"].ToString();
                this.ViewState["fieldId"] = Request.QueryString["fieldId"].ToString();
                this.ViewState["projName"] = Request.QueryString["name"].ToString();
                this.ViewState["fieldName"] = Request.QueryString["fieldName"].ToString();
            }
            id = Convert.ToInt32(this.ViewState["id"]);
            fieldId = Convert.ToInt32(this.ViewState["fieldId"]);
            projName = this.ViewState["projName"].ToString();
            fieldName = this.ViewState["fieldName"].ToString();
            ((PopupMaster)this.Master).Title = ocr["Configure "] + fieldName + ocr[" for Binder:"] + projName;
            if (!this.IsPostBack) { loadValues(); }
        }

        /// <summary>
        /// Rebuilds all list UI from a fresh DataSet: it chooses the table and sort code for the
        /// field kind, then fills the default combo, the order combo and the repeater.
        /// </summary>
        protected void loadValues()
        {
            DataTable values = null;
            sortOrder = string.Empty;
            TrackerDB trackerDB = new TrackerDB();
            DataSet ds = trackerDB.GetFieldListValues(id);
            bool isUdf = false;
            if (!IsUdf())
            {
                litTopHelp.InnerHtml = ocr["Only one field can be color or style coded"];
                switch ((TrackerFieldsNameId)fieldId)
                {
                    case TrackerFieldsNameId.Status:
                        values = ds.Tables["status"];
                        // Sort codes are "A" (ascending by value), "D" (descending) and anything
                        // else meaning stored orderNumber, which the order combo shows as "N".
                        sortOrder = (string)ds.Tables["fixedFieldsSort"].Rows[0]["isStatusSorted"];
                        break;
                    case TrackerFieldsNameId.Criticality:
                        values = ds.Tables["criticality"];
                        sortOrder = (string)ds.Tables["fixedFieldsSort"].Rows[0]["isCriticalitySorted"];
                        break;
                    case TrackerFieldsNameId.Category:
                        values = ds.Tables["category"];
                        sortOrder = (string)ds.Tables["fixedFieldsSort"].Rows[0]["isCategorySorted"];
                        break;
                    case TrackerFieldsNameId.Kind:
                        values = ds.Tables["kind"];
                        sortOrder = (string)ds.Tables["fixedFieldsSort"].Rows[0]["isKindSorted"];
                        break;
                }

                // Requires a fieldOptions row whose id equals fieldId; the first match supplies
                // the flag.
                chkColorCode.Checked = Convert.ToBoolean(ds.Tables["fieldOptions"].Select("id = " + fieldId)[0]["isColorCoded"]);
                chkStyleCode.Checked = Convert.ToBoolean(ds.Tables["fieldOptions"].Select("id = " + fieldId)[0]["isStyleCoded"]);
                // A checkbox is disabled when another fixed field already uses that kind of
                // coding, so at most one fixed field carries each code.
                chkColorCode.Enabled = IsCodeEnabled(fieldId, "isColorCoded");
                chkStyleCode.Enabled = IsCodeEnabled(fieldId, "isStyleCoded");
            }
            else
            {
                isUdf = true;
                rowCheckBox.Visible = false;
                rowTopHelp.Visible = false;
                values = ds.Tables["udf"];
                // Falls back to ascending when udfSort has no matching row or its flag is DBNull.
                sortOrder = "A";
                foreach (DataRow dr in ds.Tables["udfSort"].Rows)
                {
                    // User-defined fields are numbered from 1 after the fixed ids, e.g. fieldId 17
                    // matches udfNum 2.
                    if (Convert.ToInt32(dr["udfNum"]) == fieldId - 15)
                    {
                        object o = dr["isUdfSorted"];
                        if (!Convert.IsDBNull(o))
                        {
                            sortOrder = o.ToString();
                            break;
                        }
                    }
                }

                chkColorCode.Checked = false;
                chkStyleCode.Checked = false;
                chkColorCode.Visible = false;
                chkStyleCode.Visible = false;
            }

            DataView dv = values.DefaultView;
            if (isUdf)
                dv.RowFilter = "udfName = '" + fieldName.Replace("'", "''") + "'";
            // Filled before the sort below is applied, so the default list follows the view's
            // order at that point rather than the chosen sort.
            loadDefaultValues(dv);
            dv.Sort = sortOrder == "A" ? "value ASC" : (sortOrder == "D" ? "value DESC" : "orderNumber ASC");
            loadListOrder(sortOrder);

            // With no rows, the "unspecified" label replaces the repeater.
            if (dv.ToTable().Rows.Count == 0)
            {
                labUnspecified.Visible = true;
                rptValues.Visible = false;
            }
            else
            {
                labUnspecified.Visible = false;
                rptValues.Visible = true;
            }
            rptValues.DataSource = dv;
            rptValues.DataBind();
        }

        private bool IsUdf()
        {
            // Ids 1 to 15 are fixed fields; anything higher is user-defined.
            return fieldId > 15;
        }

        private void loadListOrder(string sortOrder)
        {
            ddlOrder.Items.Clear();
            ddlOrder.Items.Add(new OCComboBoxItem(ocr["As Entered"], "N"));
            ddlOrder.Items.Add(new OCComboBoxItem(ocr["Descending Alphabetical"], "D"));
            ddlOrder.Items.Add(new OCComboBoxItem(ocr["Ascending Alphabetical"], "A"));
            // An unrecognized code leaves the selection untouched after the items are rebuilt.
            switch (sortOrder)
            {
                case "N":
                    ddlOrder.SelectedIndex = 0;
                    break;
                case "D":
                    ddlOrder.SelectedIndex = 1;
                    break;

                case "A":
                    ddlOrder.SelectedIndex = 2;
                    break;
            }
        }

        /// <summary>
        /// The first entry is the Unspecified choice whose value is Constants.NotAvailable. Of the
        /// rows marked "Y", the last one is selected. If none is marked, the code looks for an item
        /// valued "0".
        /// </summary>
        private void loadDefaultValues(DataView dv)
        {
            ddlDefault.Items.Clear();
            string none = Constants.Unspecified;
            OCComboBoxItem item;
            item = new OCComboBoxItem(none, Constants.NotAvailable.ToString());
            ddlDefault.Items.Add(item);
            int defaultValue = 0;
            for (int i = 0; i < dv.Count; i++)
            {
                item = new OCComboBoxItem(dv[i]["value"].ToString(), dv[i]["id"].ToString());
                ddlDefault.Items.Add(item);
                if (dv[i]["isDefault"].ToString() == "Y")
                {
                    defaultValue = Convert.ToInt32(dv[i]["id"]);
                }
            }
            for (int i = 0;i < ddlDefault.Items.Count; i++)
            {
                if (ddlDefault.Items[i].Value == defaultValue.ToString())
                {
                    ddlDefault.SelectedIndex = i;
                }
            }
        }

        /// <summary>
        /// CommandArgument carries the value's id. After the change the list is reloaded, which
        /// discards unsaved text and style edits in the repeater.
        /// </summary>
        protected void rptValues_ItemCommand(object source, RepeaterCommandEventArgs e)
        {
            TrackerDB trackerDB = new TrackerDB();
            if (e.CommandName == "Remove")
            {
                trackerDB.RemoveFieldListValue(id, fieldId, Convert.ToInt32(e.CommandArgument));
            }
            if (e.CommandName == "MoveUp")
            {
                trackerDB.MoveFieldListValueUp(id, fieldId, Convert.ToInt32(e.CommandArgument));
            }
            if (e.CommandName == "MoveDown")
            {
                trackerDB.MoveFieldListValueDown(id, fieldId, Convert.ToInt32(e.CommandArgument));
            }
            loadValues();
        }
        /// <summary>
        /// On Add, the page validators, then sValidate, then SaveCurrentState must all pass before
        /// the insert; existing rows are saved first so their edits are not lost on reload.
        /// </summary>
        private void itemClicked(Object o, CommandEventArgs e)
        {
            if (!Page.IsValid && e.CommandName == "Add")
            {
                notifyMsg.Visible = true;
                notifyMsg.Text = ocr["Error - Please see below for description"];
            }
            else
            {
                notifyMsg.Visible = false;
                TrackerDB trackerDB = new TrackerDB();

                if (e.CommandName == "Add")
                {
                    if (sValidate())
                    {
                        if (SaveCurrentState(false))
                        {
                            // New values are inserted with Constants.NotAvailable in the third
                            // argument and with the currently selected order code.
                            trackerDB.InsertFieldListValue(id, fieldId, Constants.NotAvailable, txtAdd.Text, ddlOrder.SelectedItem.Value);
                            txtAdd.Text = string.Empty;
                        }
                    }
                }
            }
            // Runs even when validation fails, rebinding from stored data; this is why the
            // failed-save message says the original value was restored.
            loadValues();
        }
        
        protected string GetId(object oId)
        {
            return oId.ToString();
        }

        protected string getRemoveAlternateText()
        {
            return ocr["Remove this entry"];
        }

        /// <summary>
        /// Arrows only make sense in "As Entered" order; orderNumber is treated as a 1-based
        /// position, so row 1 gets no up arrow.
        /// </summary>
        protected bool isMoveUpVisible(object o1, object o2)
        {
            int orderNumber = Convert.ToInt32(o1);
            int rowCount = Convert.ToInt32(o2);
            bool retVal = false;
            if (sortOrder != "N")
                retVal = false;
            else
            {
                if (orderNumber == 1)
                    retVal = false;
                else
                    retVal = true;
            }
            return retVal;
        }

        /// <summary>
        /// Hides the down arrow on the last position, e.g. with 4 rows the row with orderNumber 4.
        /// </summary>
        protected bool isMoveDownVisible(object o1, object o2)
        {
            int orderNumber = Convert.ToInt32(o1);
            int rowCount = Convert.ToInt32(o2);
            bool retVal = false;
            if (sortOrder != "N")
                retVal = false;
            else
            {
                if (orderNumber == rowCount)
                    retVal = false;
                else
                    retVal = true;
            }
            return retVal;
        }
        /// <summary>
        /// Rejects empty input and any text equal, ignoring case, to an existing entry in the
        /// default combo, including the Unspecified entry; the typed text is compared untrimmed.
        /// </summary>
        protected bool sValidate()
        {
            if (txtAdd.Text.Trim() == string.Empty)
            {
                lblAddErrorMsg.Text = ocr["<br />* Information Required"];
                lblAddErrorMsg.Visible = true;
                return false;
            }
            foreach (OCComboBoxItem item in ddlDefault.Items)
            {
                if (string.Equals(item.Text, txtAdd.Text, StringComparison.OrdinalIgnoreCase))
                {
                    lblAddErrorMsg.Text = ocr["<br />* Value already present in the List"];
                    lblAddErrorMsg.Visible = true;
                    return false;
                }
            }
            lblAddErrorMsg.Visible = false;
            return true;
        }
        private void lstDefaultClicked(object sender, RadComboBoxSelectedIndexChangedEventArgs e)
        {
            TrackerDB trackerDB = new TrackerDB();
            // Choosing Unspecified stores Constants.NotAvailable as the default id.
            trackerDB.UpdateFieldListDefault(id, fieldId, Convert.ToInt32(ddlDefault.SelectedItem.Value));
            loadValues();
        }

        private void lstOrderClicked(object sender, RadComboBoxSelectedIndexChangedEventArgs e)
        {
            TrackerDB trackerDB = new TrackerDB();
            trackerDB.UpdateFieldListSortOrder(id, fieldId, ddlOrder.SelectedItem.Value);
            loadValues();
        }
        /// <summary>
        /// ItemCreated runs both on DataBind and when items are rebuilt on postback, so the confirm
        /// prompt and the hiding of style controls for user-defined fields apply in both cases.
        /// </summary>
        private void OnValuesItemCreated(object sender, RepeaterItemEventArgs e)
        {
            if (e.Item.ItemType == ListItemType.Item || e.Item.ItemType == ListItemType.AlternatingItem)
            {
                LinkButton button = (LinkButton)e.Item.FindControl("btnRemove");
                button.Attributes.Add("onclick", OCConvert.ToJavascriptConfirmString(ocr["Removing this will set corresponding value in all existing cases as Unspecified. Continue?"]));

                RadColorPicker rcp = (RadColorPicker)e.Item.FindControl("radColorPicker");
                CheckBox chkboxBold = (CheckBox)e.Item.FindControl("chkBold");
                CheckBox chkboxItalics = (CheckBox)e.Item.FindControl("chkItalics");
                if (IsUdf())
                {
                    chkboxBold.Visible = chkboxItalics.Visible = rcp.Visible = false;
                }
            }
            if (e.Item.ItemType == ListItemType.Header)
            {
                if (IsUdf())
                {
                    Localize loc1 = (Localize)e.Item.FindControl("loc22");
                    Localize loc2 = (Localize)e.Item.FindControl("loc23");
                    loc1.Visible = false;
                    loc2.Visible = false;
                }
            }
        }

        /// <summary>
        /// Makes two passes: the first stops at the first empty value and writes nothing, and the
        /// second saves every row. Each row's id comes from its remove button's CommandArgument.
        /// The color and style flags are page-wide values.
        /// </summary>
        private bool SaveCurrentState(bool saveClicked)
        {
            foreach(RepeaterItem ri in rptValues.Items)
            {
                TextBox textBox = (TextBox)ri.FindControl("txtValue");
                if (textBox.Text.Trim() == string.Empty)
                {
                    Label lblError = (Label)ri.FindControl("markError");
                    lblError.Visible = true;
                    if (saveClicked)
                        notifyMsg.Text = ocr["Value cannot be empty."];
                    else
                        notifyMsg.Text = ocr["Value cannot be empty. Original value restored."];
                    notifyMsg.Visible = true;
                    return false;
                }
            }
            TrackerDB trackerDB = new TrackerDB();
            foreach (RepeaterItem ri in rptValues.Items)
            {
                TextBox textBox = (TextBox)ri.FindControl("txtValue");
                LinkButton linkButton = (LinkButton)ri.FindControl("btnRemove");
                notifyMsg.Visible = false;

                //apply changes made in display
                UserControl.ColorChooser chooser = (UserControl.ColorChooser)ri.FindControl("chooser");
                CheckBox chkboxBold = (CheckBox)ri.FindControl("chkBold");
                CheckBox chkboxItalics = (CheckBox)ri.FindControl("chkItalics");
                RadColorPicker rcp = (RadColorPicker)ri.FindControl("radColorPicker");

                trackerDB.UpdateFieldListValue(id, fieldId, Convert.ToInt32(linkButton.CommandArgument),
                    textBox.Text, chkColorCode.Checked, ColorTranslator.ToHtml(rcp.SelectedColor), chkStyleCode.Checked, GetCheckBoxValue(chkboxBold.Checked, chkboxItalics.Checked));
            }
            return true;
        }
        private void OnSaveAndClose(object sender, CommandEventArgs e)
        {
            // The page closes only after a successful save; on an empty value it stays open with
            // the error shown.
            if (SaveCurrentState(true))
                Response.Write("<html><body onload=\"self.close();\"></body></html>");
        }

        /// <summary>
        /// Encodes style as a string, e.g. bold and italic give "BI", bold only "B", neither "".
        /// </summary>
        protected string GetCheckBoxValue(bool isBold, bool isItalics)
        {
            return (isBold ? "B" : "") + (isItalics ? "I" : "");
        }
        /// <summary>
        /// The parameter fieldName names the flag column and hides the page field of the same name.
        /// The result is false if any other fixed field (id up to 15) has that flag set.
        /// </summary>
        protected bool IsCodeEnabled(int fieldId, string fieldName)
        {
            bool retVal = true;
            TrackerDB trackerDB = new TrackerDB();
            DataTable fields = trackerDB.GetFieldNames(id);
            foreach (DataRow dr in fields.Rows)
            {
                //if any other field is already apply color/style coding then return false.
                if ((int)dr["id"] <= 15 && Convert.ToBoolean(dr[fieldName]) && ((int)dr["id"] != fieldId))
                {
                    retVal = false;
                }
            }
            return retVal;
        }

        /// <summary>
        /// A DBNull color shows as white; otherwise the stored HTML color string is parsed.
        /// </summary>
        protected Color GetColorValue(object o)
        {
            Color retVal = Color.White;
            if (Convert.IsDBNull(o))
            {
                return retVal;
            }
            retVal = ColorTranslator.FromHtml(o.ToString());
            return retVal;
        }

        /// <summary>
        /// Tests for the letter in the stored style code, e.g. "BI" with mode "I" gives true;
        /// DBNull gives false.
        /// </summary>
        protected bool IsChecked(object o, string mode)
        {
            if (Convert.IsDBNull(o))
                return false;
            return ((string)o).IndexOf(mode) > -1;
        }

        protected void chkColorCode_CheckedChanged(object sender, EventArgs e)
        {
            TrackerDB trackerDB = new TrackerDB();
            // The flag is stored before reloading so that IsCodeEnabled and the checkbox state
            // reflect it.
            trackerDB.SetColorCode(id, fieldId, chkColorCode.Checked);
            loadValues();
            if (!chkColorCode.Checked)
            {
                var colorChooser = new RadColorPicker();
                colorChooser.Enabled = false;
            }
        }

        protected void chkStyleCode_CheckedChanged(object sender, EventArgs e)
        {
            TrackerDB trackerDB = new TrackerDB();
            trackerDB.SetStyleCode(id, fieldId, chkStyleCode.Checked);
            loadValues();
        }

        #region" Web Form Designer generated code "

        /// <summary>
        /// Handlers are wired before base.OnInit, which raises Init, so that Page_Init is
        /// subscribed in time to run.
        /// </summary>
        override protected void OnInit(EventArgs e)
        {
            //
            // CODEGEN: This call is required by the ASP.NET Web Form Designer.
            //
            InitializeComponent();
            base.OnInit(e);
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.Init += new EventHandler(this.Page_Init);
            this.Load += new EventHandler(this.Page_Load);
            btnAdd.Command += new CommandEventHandler(this.itemClicked);
            ddlDefault.SelectedIndexChanged += new RadComboBoxSelectedIndexChangedEventHandler(lstDefaultClicked);
            ddlOrder.SelectedIndexChanged += new RadComboBoxSelectedIndexChangedEventHandler(lstOrderClicked);
            rptValues.ItemCreated += new RepeaterItemEventHandler(OnValuesItemCreated);
            rptValues.ItemCommand += new RepeaterCommandEventHandler(rptValues_ItemCommand);
            btnSaveAndClose.Command += new CommandEventHandler(OnSaveAndClose);
            this.chkColorCode.CheckedChanged += new EventHandler(this.chkColorCode_CheckedChanged);
            this.chkStyleCode.CheckedChanged += new EventHandler(this.chkStyleCode_CheckedChanged);
        }
        #endregion

    }
}
