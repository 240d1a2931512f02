/*
 * Editor for one custom field whose look depends on customDefinitionInfo.Type. "Text" shows a text
 * box; any other type shows a RadComboBox. SelectedValue reads from and writes to whichever one
 * matches the type. SetupCustomCombo fills the combo for "List" fields and sizes it to the widest
 * choice. The host must set customDefinitionInfo before Load, which switches visibility and
 * applies ReadOnly.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Drawing;

using LorriLia.BusinessLayer.Framework.Custom;

namespace LorriLia.UserControl
{
	public class customUserControl : System.Web.UI.UserControl
	{
        public CustomDefinitionInfo customDefinitionInfo;
        public bool ReadOnly = false;

        protected TextBox txtCustom;
        protected Telerik.Web.UI.RadComboBox ddlCustom;

        /// <summary>
        /// Returns an empty string while no definition is set.
        /// </summary>
        public string SelectedValue 
        {
            get 
            {
                string res = string.Empty;

                if (customDefinitionInfo != null)
                {
                    res = (customDefinitionInfo.Type == "Text") ?
                        txtCustom.Text : ddlCustom.SelectedValue;
                }

                return res;
            }
            set
            {
                // Line breaks are stripped so the value matches combo items, which are stripped
                // the same way in SetupCustomCombo.
                _selectedValue = value.Replace("\n", "").Replace("\r", "");

                if (customDefinitionInfo != null)
                {
                    // Any type other than "Text" selects a combo item here, matching the getter.
                    if (customDefinitionInfo.Type != "Text")
                    {
                        Telerik.Web.UI.RadComboBoxItem rci = ddlCustom.Items.FindItemByValue(_selectedValue);

                        if (rci != null)
                        {
                            rci.Selected = true;
                        }
                    }
                    else
                    {
                        // The text box gets the original value, line breaks included.
                        txtCustom.Text = value;
                    }
                }
            }
            
        }
        private string _selectedValue = string.Empty;
        
        /// <summary>
        /// With no definition set, both controls keep whatever visibility the markup gave them.
        /// </summary>
        protected void Page_Load(object sender, System.EventArgs e)
        {
            if (customDefinitionInfo != null)
            {
                if (customDefinitionInfo.Type == "Text")
                {
                    txtCustom.Visible = true;
                    this.ddlCustom.Visible = false;
                    txtCustom.Enabled = !ReadOnly;
                }
                else
                {
                    txtCustom.Visible = false;
                    this.ddlCustom.Visible = true;
                    this.ddlCustom.Enabled = !ReadOnly;
                }
            }
        }

        /// <summary>
        /// Only acts for "List" fields, and customDefinitionInfo must be non-null here. Existing
        /// items are cleared first, so calling it again replaces the choices rather than adding to
        /// them.
        /// </summary>
        public void SetupCustomCombo(List<string> choices)
        {
            if (customDefinitionInfo.Type == "List")
            {
                ddlCustom.Items.Clear();

                string longestString = "";
                
                foreach (string choice in choices)
                {
                    // Choices are stored with line breaks removed as both text and value. A setter
                    // value with the same breaks still matches them.
                    string cleanChoice = choice.Replace("\n", "").Replace("\r", "");

                    if (cleanChoice.Length > longestString.Length)
                        longestString = cleanChoice;

                    ddlCustom.Items.Add(new Telerik.Web.UI.RadComboBoxItem(cleanChoice, cleanChoice));
                }
                
                // The width is a server-side estimate using a 16px sans-serif font, not the
                // browser's actual rendering.
                Font stringFont = new Font("sans-serif", 16, GraphicsUnit.Pixel);  

                // Measured with GDI+ on a bitmap: Mono's TextRenderer needs a display.
                Size stringSize;
                using (Bitmap bitmap = new Bitmap(1, 1))
                using (Graphics graphics = Graphics.FromImage(bitmap)) stringSize = Size.Ceiling(graphics.MeasureString(longestString, stringFont));
                // Size.Ceiling rounds the measurement up, and 35px is added. For example, a
                // longest choice measured at 100.2px gives 101 + 35 = 136px.
                int intMaxWidth = stringSize.Width + 35;  
                ddlCustom.Width = Unit.Pixel(intMaxWidth);
                
                ddlCustom.DropDownAutoWidth = Telerik.Web.UI.RadComboBoxDropDownAutoWidth.Enabled;
            }

        }

	}

}
