/*
 * Static helpers switch web and Telerik form controls to a read-only state. Some overloads disable
 * a control, and some hide it and show a Label in its place. LoadValue fills a control and its
 * alternate label together, so that ReadOnly(control, label) can later swap one for the other. The
 * class also has a browser check, a way to select a dropdown item by value, and a fixed colour
 * chosen for user initials.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using LorriLia.Component.Web.UI;
using Telerik.Web.UI;

namespace LorriLia.Component.Web.Utils
{
    public class OCHtmlProperties
    {
        public static void ReadOnly(Control c)
        {
            
                // Matching uses the exact runtime type name, so subclasses and any other control
                // types fall through untouched. Each cast picks the typed overload at compile
                // time.
                switch (c.GetType().ToString())
                {
                    case "System.Web.UI.WebControls.CheckBox":
                        ReadOnly((CheckBox)c);
                        break;
                    case "System.Web.UI.WebControls.TextBox":
                        ReadOnly((TextBox)c);
                        break;
                    case "System.Web.UI.WebControls.DropDownList":
                        ReadOnly((DropDownList)c);
                        break;
                    case "System.Web.UI.WebControls.LinkButton":
                        ReadOnly((LinkButton)c);
                        break;
                }
            
            
        }

        public static void ReadOnly(Control control, Label alternateLabel)
        {
            // Only these exact Telerik type names match. A derived type such as OCAutoCompleteBox
            // has its own name and is left visible. The label shows useful text only if LoadValue
            // filled it first.
            switch (control.GetType().ToString())
            {
                case "Telerik.Web.UI.RadTextBox":
                case "Telerik.Web.UI.RadDatePicker":
                case "Telerik.Web.UI.RadAutoCompleteBox":
                case "Telerik.Web.UI.RadComboBox":
                case "Telerik.Web.UI.RadCheckBox":
                    control.Visible = false;
                    alternateLabel.Visible = true;
                    break;
            }


        }

        /// <summary>
        /// The value must match the type each case casts to: string, DateTime,
        /// AutoCompleteBoxEntry, string or bool. Any other type throws an InvalidCastException, and
        /// so does null for the DateTime and bool cases. labelValue is read only for the combo box.
        /// </summary>
        public static void LoadValue(Control control, Label alternateLabel, Object value, string labelValue="")
        {
            switch (control.GetType().ToString())
            {

                case "Telerik.Web.UI.RadTextBox":
                    ((RadTextBox)control).Text = (string)value;
                    // Null or empty text shows an italic "None". Any other text is HTML-encoded
                    // because the label renders its text as markup.
                    alternateLabel.Text = !string.IsNullOrEmpty((string)value)?HttpUtility.HtmlEncode((string)value):"<i>None</i>";
                    break;

                case "Telerik.Web.UI.RadDatePicker":
                    ((RadDatePicker)control).SelectedDate = (DateTime)value;
                    alternateLabel.Text = ((DateTime)value).ToShortDateString();
                    break;

                case "Telerik.Web.UI.RadAutoCompleteBox":
                    ((RadAutoCompleteBox)control).Entries.Add((AutoCompleteBoxEntry)value);
                    // The label is appended to and never cleared, so calling this once per entry
                    // builds one div per entry.
                    alternateLabel.Text += "<div>"+HttpUtility.HtmlEncode(((AutoCompleteBoxEntry)value).Text)+"</div>";
                    break;

                case "Telerik.Web.UI.RadComboBox":
                    ((RadComboBox)control).SelectedValue = (string)value;
                    // The label shows the caller's labelValue rather than the selected value, so
                    // the caller passes the display text.
                    alternateLabel.Text = HttpUtility.HtmlEncode(labelValue);
                    break;

                case "Telerik.Web.UI.RadCheckBox":
                    ((RadCheckBox)control).Checked = (bool)value;
                    alternateLabel.Text = (bool)value ? "Yes" : "No";
                    break;
            }

        }

        public static void ReadOnly(TextBox tb)
        {
            tb.Enabled = false;
            tb.BorderWidth = 0;
        }

        public static void ReadOnly(RadioButton rb)
        {
            rb.Enabled = false;
        }

        public static void ReadOnly(CheckBox cb)
        {
            cb.Enabled = false;
        }

        public static void ReadOnly(DropDownList dl)
        {
            dl.Enabled = false;
            dl.BorderWidth = Unit.Pixel(0);
        }
        public static void ReadOnly(OCCombobox dl)
        {
            dl.Enabled = false;
            dl.BorderWidth = Unit.Pixel(0);
        }

        public static void ReadOnly(OCCombobox dropDownList,Label readOnlyLabel)
        {
            // If nothing is selected, the label keeps its previous text but is still shown.
            if (dropDownList.SelectedItem!=null)
            {
                readOnlyLabel.Text= HttpUtility.HtmlEncode(dropDownList.SelectedItem.Text);
            }
            readOnlyLabel.Visible = true;
            dropDownList.Visible = false;
        }

        public static void ReadOnly(ListBox lb)
        {
            lb.Enabled = false;
            lb.BorderWidth = Unit.Pixel(0);
        }

        public static void ReadOnly(RadAutoCompleteBox autoCompleteBox)
        {
            autoCompleteBox.Enabled = false;
            autoCompleteBox.BorderWidth = 0;
        }

        public static void ReadOnly(RadComboBox radComboBox)
        {
            radComboBox.Enabled = false;
        }


        public static void ReadOnly(LinkButton lb)
        {
            lb.Enabled = false;
        }

        public static void ReadOnly(ImageButton ib)
        {
            ib.Enabled = false;
        }

        public static bool IsPleaseWaitPageSupported(HttpRequest request)
        {
            bool myBool = false;
            try
            {
                // This is true only when the platform lacks "MAC", the browser type contains "IE"
                // and the version parses above 5.0. For example, IE 6 on Windows gives true and IE
                // 5 gives false.
                myBool = ((request.Browser.Platform.ToUpper().IndexOf("MAC") == -1) && (request.Browser.Type.ToUpper().IndexOf("IE") > -1) && Double.Parse(request.Browser.Version) > 5.0);
            }
            catch
            {
                // Any exception, such as a version string that does not parse, gives false.
                myBool = false;
            }
            return myBool;
        }

        public static void SelectDropDownItemByValue(DropDownList dropDownList, string searchValue)
        {
            // If no item matches, the current selection is left as it was.
            ListItem lItem = dropDownList.Items.FindByValue(searchValue);
            if (lItem != null)
            {
                // Clearing first keeps the list to a single selected item, which a DropDownList
                // requires when it renders.
                dropDownList.ClearSelection();
                lItem.Selected = true;
            }
        }

        public static string GetBackgroundColorCodeForUserInitials(int userId)
        {
            string backgroundColor = string.Empty;
            // The same id always gets the same colour; for example, 10 % 9 = 1 gives "#FF0000". A
            // negative id gives a negative remainder in C#, so no case matches and the result is
            // an empty string.
            switch (userId % 9)
            {
                case 0:
                    backgroundColor = "#4B0082";
                    break;
                case 1:
                    backgroundColor = "#FF0000";
                    break;
                case 2:
                    backgroundColor = "#008000";
                    break;
                case 3:
                    backgroundColor = "#FF6600";
                    break;
                case 4:
                    backgroundColor = "#1E90FF";
                    break;
                case 5:
                    backgroundColor = "#00AAAA";
                    break;
                case 6:
                    backgroundColor = "#666666";
                    break;
                case 7:
                    backgroundColor = "#B22222";
                    break;
                case 8:
                    backgroundColor = "#FF00FF";
                    break;
            }
            return backgroundColor;
        }
    }
}
