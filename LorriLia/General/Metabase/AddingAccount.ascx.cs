/*
 * Lets the user pick an account from a combo box or create a new one by name and number. The new
 * account is then selected in the combo and its name is written back to the host. LoadData runs in
 * Page_Init on every request. It reads attribute metadata to learn which result columns hold the
 * account id and the name, and binds the account rows with a blank first item. Saving inserts the
 * account, calls LoadData again and selects the new id. The public methods let a host preselect an
 * item or read the current selection.
 */
using System;
using System.Data;
using System.Collections;
using Telerik.Web.UI;

using LorriLia.DBLayer.Metabase;  
using LorriLia.BusinessLayer.Metabase;

namespace LorriLia.General.Metabase
{
    public partial class AddingAccount : System.Web.UI.UserControl
    {
        #region  "Constants & Variables"
        /// <summary>
        /// Holds the last result of GetDataAll: table 0 describes the attributes and table 1 holds
        /// the account rows.
        /// </summary>
        DataSet ds = new DataSet();
        /// <summary>
        /// Client-side id of the combo, set at the end of LoadData for use by client script.
        /// </summary>
        public string comboboxId = null;
        #endregion

        #region "Event Handlers"

        protected void Page_Init(object sender, EventArgs e)
        {
            LoadData();
        }
        protected void Page_Load(object sender, EventArgs e)
        {
        }

        #endregion

        #region"Private Methods"

        /// <summary>
        /// The data columns in table 1 are named by attribute id. The id of the "account_id"
        /// attribute row becomes the value field and the id of the "account_name" row becomes the
        /// text field. For example, if those rows have ids 12 and 13, the combo binds
        /// DataValueField "12" and DataTextField "13".
        /// </summary>
        public void LoadData()
        {
            ds = new MetaDB().GetDataAll(MetaConstants.MetaEntity.Account, Utils.SessionSettings.GroupId, Utils.SessionSettings.GetConfigureInfo());
            //inform who combobox is value and text results from this proc (2 value and text columnNames)
            string textValue = string.Empty, valueValue = string.Empty;
            foreach (System.Data.DataRow dr in ds.Tables[0].Rows)
            {
                int metaId = Convert.ToInt32(dr["id"]);
                switch (dr["columnName"].ToString())
                {
                    case "account_id":
                        valueValue = metaId.ToString();
                        break;
                    case "account_name":
                        textValue = metaId.ToString();
                        break;
                }
            }
            // A blank item with value "0" is put at position 0 after binding, so it stays first as
            // the "nothing chosen" entry.
            RadComboBoxItem item = new RadComboBoxItem("", "0");
            cmdAccounts.DataSource = ds.Tables[1];
            cmdAccounts.DataTextField = textValue;
            cmdAccounts.DataValueField = valueValue;
            cmdAccounts.DataBind();
            cmdAccounts.Items.Insert(0, item);
            comboboxId = cmdAccounts.ClientID;
        }


        #endregion

        #region "Event Handlers"

        protected void BtnSaveAccountClick(object sender, EventArgs e)
        {
            try
            {
                RadComboBoxItem item = cmdAccounts.FindItemByText(txtAccountName.Text);

                Hashtable metabasetable = new Hashtable();
                
                // Builds a Hashtable that maps attribute id to value, filling in only the
                // account_number and account_name attributes from the trimmed text boxes.
                DataTable dt = new MetaDB().GetMetaBase(MetaConstants.MetaEntity.Account, Utils.SessionSettings.GroupId);
                foreach (System.Data.DataRow row in dt.Rows)
                {
                    int attributeId = Convert.ToInt32(row["id"]);
                    switch (row["columnName"].ToString())
                    {
                        case "account_number":
                            metabasetable[attributeId] = txtAccountNumber.Text.Trim();
                            break;
                        case "account_name":
                            metabasetable[attributeId] = txtAccountName.Text.Trim();
                            break;
                    }

                }
                
                //insert account
                 int accId;
                DateTime dateTime = new DateTime();
                accId = new MetaDB().Insert(MetaConstants.MetaEntity.Account, Utils.SessionSettings.GroupId, metabasetable, Utils.SessionSettings.UserId, out dateTime);
                // Rebinds so the new account is in the list. It is found by its id because the
                // value field holds the account id, and it is selected before the text boxes are
                // cleared.
                LoadData();
                item = cmdAccounts.FindItemByValue(accId.ToString());
                item.Selected = true;
                txtAccountName.Text = txtAccountNumber.Text = "";

                ((System.Web.UI.WebControls.Label)(this.Parent.Parent.Controls[0])).Text = item.Text;
            }
            catch (Exception) { throw; }

        }

        public void cmdAccountOnSelectedIndexChanged(object sender, RadComboBoxSelectedIndexChangedEventArgs e)          
        {
        }

        #endregion

        #region "Public Methodes"

        /// <summary>
        /// The value "-1" leaves the selection unchanged; any other value must match an item value
        /// in the combo.
        /// </summary>
        public void SelectComboboxItemByValue(string value)
        {
            if(value != "-1")
            cmdAccounts.FindItemByValue(value).Selected = true;
        }

        /// <summary>
        /// Returns the selected item's value, or an empty string when nothing is selected.
        /// </summary>
        public string GetSelectedComboboxValue()
        {
            String combovalue = String.Empty;

            if (cmdAccounts.SelectedItem != null)
            {
                combovalue = cmdAccounts.SelectedItem.Value;
            }

            return combovalue;
        }

        /// <summary>
        /// Same as GetSelectedComboboxValue but returns the item text.
        /// </summary>
        public string GetSelectedComboboxText()
        {
            String combovalue = String.Empty;

            if (cmdAccounts.SelectedItem != null)
            {
                combovalue = cmdAccounts.SelectedItem.Text;
            }
            return combovalue;
        }
        #endregion

    }
}
