/*
 * Shows one custom field as a Telerik text box when the definition's Type is "Text" or as a combo
 * box when it is "List". Callers assign customDefinitionInfo first, then call SetupCustomCombo to
 * load the list items before setting SelectedValue, because the setter can only select an item
 * that already exists. SelectedValue then reads and writes whichever control matches the type.
 */
using System;
using System.Web.UI;
using LorriLia.BusinessLayer.Framework.Custom;
using Telerik.Web.UI;
using System.Collections.Generic;

namespace LorriLia.General
{
    public class customUserControl : System.Web.UI.UserControl
    {
        public CustomDefinitionInfo customDefinitionInfo;
        protected RadTextBox txtCustom;
        protected RadComboBox cmbCustom;

        public bool ReadOnly = false;

        private String _selectedValue = String.Empty;

        public String SelectedValue
        {
            get
            {
                String result = String.Empty;
                if (customDefinitionInfo != null)
                {
                    // With no definition assigned, the getter returns an empty string; any type
                    // other than "Text" reads the combo box.
                    result = (customDefinitionInfo.Type == "Text") ? txtCustom.Text : cmbCustom.SelectedValue;
                }
                return result;
            }
            set
            {
                // Line breaks are stripped so the value matches the combo item values, which
                // SetupCustomCombo strips the same way; the text box still receives the unstripped
                // value.
                _selectedValue = value.Replace("\n", "").Replace("\r", "");

                if (customDefinitionInfo != null)
                {
                    if (customDefinitionInfo.Type != "Text")
                    {
                        // If no item has this value, the current selection is left unchanged.
                        RadComboBoxItem findItem = cmbCustom.Items.FindItemByValue(_selectedValue);
                        if (findItem != null)
                        {
                            findItem.Selected = true;
                        }
                        cmbCustom.Enabled = !ReadOnly;
                    }
                    else
                    {
                        txtCustom.Text = value;
                        txtCustom.Enabled = !ReadOnly;
                    }
                }
            }
        }

        #region Event
        protected void Page_Load(object sender, EventArgs e)
        {
            if (customDefinitionInfo != null)
            {
                txtCustom.Visible = customDefinitionInfo.Type == "Text";
                // A type that is neither "Text" nor "List" hides both controls.
                cmbCustom.Visible = customDefinitionInfo.Type == "List";
            }
        }
        #endregion

        public void SetupCustomCombo(String selectedValue)
        {
            if (customDefinitionInfo.Type == "List")
            {
                List<string> choices = Util.GetChoices(selectedValue, customDefinitionInfo);
                // Clearing first means each call replaces the items rather than appending
                // duplicates.
                cmbCustom.Items.Clear();

                foreach (var choice in choices)
                {
                    var v = choice.Replace("\n", "").Replace("\r", "");
                    cmbCustom.Items.Add(new RadComboBoxItem(v, v));
                }
            }
        }
    }
}
