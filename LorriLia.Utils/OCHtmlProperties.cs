using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using Telerik.Web.UI;
using Image=System.Web.UI.WebControls.Image;
using Label=System.Web.UI.WebControls.Label;

namespace LorriLia.Utils
{
    public class OCHtmlProperties
    {
        /// <summary>
        /// Sets the the server control to ReadOnly by determining what type it is
        /// </summary>
        /// <param name="c">The server control to set to ReadOnly</param>
        public static void ReadOnly(Control c)
        {
            //With a Control as the Parameter this method will determine what type of control
            //it is and call the appropriate overloaded ReadOnly method
            switch (c.GetType().ToString())
            {
                // Matching is on the exact runtime type name, so subclasses of these controls do
                // not match. RadioButton derives from CheckBox but has its own type name, so it
                // falls through. Any unmatched type, including ListBox and ImageButton, is left
                // unchanged. A null c throws before the switch.
                case ("System.Web.UI.WebControls.CheckBox"):
                    ReadOnly((CheckBox)c);
                    break;
                case ("System.Web.UI.WebControls.TextBox"):
                    ReadOnly((TextBox)c);
                    break;
                case ("System.Web.UI.WebControls.DropDownList"):
                    ReadOnly((DropDownList)c);
                    break;
                case ("System.Web.UI.WebControls.LinkButton"):
                    ReadOnly((LinkButton)c);
                    break;
            }
        }

        #region ReadOnly Overloaded Methods

        /// <summary>
        /// Sets the TextBox Read Only
        /// </summary>
        /// <param name="tb">The TextBox to set ReadOnly</param>
        public static void ReadOnly(TextBox tb)
        {
            tb.ReadOnly = true;
            // Removing the border makes the read-only box look like plain text.
            tb.BorderWidth = 0;
        }

        /// <summary>
        /// Sets a RadioButton to disabled
        /// </summary>
        /// <param name="rb">The RadioButton to disable</param>
        public static void ReadOnly(RadioButton rb)
        {
            rb.Enabled = false;
        }

        /// <summary>
        /// Sets a CheckBox to ReadOnly
        /// </summary>
        /// <param name="cb">The CheckBox to set to ReadOnly</param>
        public static void ReadOnly(CheckBox cb)
        {
            cb.Enabled = false;
        }

        /// <summary>
        /// Sets a DropDownList to ReadOnly
        /// </summary>
        /// <param name="dl">The DropDownList to set to ReadOnly</param>
        public static void ReadOnly(DropDownList dl)
        {
            dl.Enabled = false;
            // With the border removed, the disabled list looks less like an editable field.
            dl.BorderWidth = 0;            
        }

        /// <summary>
        /// Sets a DropDownList to read only(creates a Label with text of the DropDownList in its place).
        /// </summary>
        /// <param name="dropDownList">The DropDownList to get the text from</param>
        /// <param name="readOnlyLabel">The Label object to create at runtime and set the text to</param>
        public static void ReadOnly(DropDownList dropDownList, Label readOnlyLabel)
        {
            // SelectedItem is null when the list has no items, so this throws on an empty list.
            // The label has to be in the page already, since this only sets its text and
            // visibility.
            readOnlyLabel.Text = dropDownList.SelectedItem.Text;
            readOnlyLabel.Visible = true;
            // The list is hidden rather than disabled, so it is not rendered at all.
            dropDownList.Visible = false;
        }

        /// <summary>
        /// Sets a Listbox to readonly
        /// </summary>
        /// <param name="lb">The Listbox to set to ReadOnly</param>
        public static void ReadOnly(ListBox lb)
        {
            lb.Enabled = false;
            lb.BorderWidth = 0;
        }

        /// <summary>
        /// Sets a Telerik RadAutoCompleteBox to readonly
        /// </summary>
        /// <param name="autoCompleteBox">The RadAutoCompleteBox to set to ReadOnly</param>
        public static void ReadOnly(RadAutoCompleteBox autoCompleteBox)
        {
            autoCompleteBox.Enabled = false;
            autoCompleteBox.BorderWidth = 0;
        }

        /// <summary>
        /// Sets a Telerik RadComboBox to readonly
        /// </summary>
        /// <param name="radComboBox">The RadComboBox to set to readonly</param>
        public static void ReadOnly(RadComboBox radComboBox)
        {
            radComboBox.Enabled = false;
        }

        /// <summary>
        /// Sets a LinkButton ReadOnly
        /// </summary>
        /// <param name="lb">The LinkButton to set to ReadOnly</param>
        public static void ReadOnly(LinkButton lb)
        {
            lb.Enabled = false;
        }

        /// <summary>
        /// Sets an image button to ReadOnly
        /// </summary>
        /// <param name="ib">The ImageButton to set to ReadOnly</param>
        public static void ReadOnly(ImageButton ib)
        {
            ib.Enabled = false;
        }

        #endregion

        /// <summary>
        /// Determines if the Please Wait page is supported by the browser
        /// </summary>
        /// <param name="request">The Request object to use for browser determination</param>
        /// <returns>true(yes) or false(no)</returns>
        public static bool IsPleaseWaitPageSupported(HttpRequest request)
        {
            bool supported = false;
            try
            {
                // Any failure, such as a null Platform or Type or a Version that Double.Parse
                // cannot read, ends in the catch and gives false. For example, Type "IE6" with
                // Version "6.0" on "WinNT" gives true; Version "5.0" gives false because the test
                // is strictly greater than 5.
                supported = request.Browser.Platform.ToUpper().IndexOf("MAC") == -1 && request.Browser.Type.ToUpper().IndexOf("IE") > -1 && Double.Parse(request.Browser.Version) > 5;
            }
            catch
            {
                supported = false;
            }
            return supported;
        }

        public static void SelectDropDownItemByValue(DropDownList dropDownList, string searchValue)
        {
            // FindByValue needs an exact value match. When nothing matches, the current selection
            // stays as it is.
            var listItem = dropDownList.Items.FindByValue(searchValue);
            if (listItem != null)
            {
                dropDownList.ClearSelection();
                listItem.Selected = true;
            }
        }

        /// <summary>
        /// The same userId always maps to the same colour, with nine colours in rotation.
        /// </summary>
        public static string GetBackgroundColorCodeForUserInitials(int userId)
        {
            var colorCode = string.Empty;
            // C# % keeps the sign of the dividend, so a negative userId gives -1 to -8, matches no
            // case and returns an empty string. For example, userId 23 gives 23 % 9 = 5, so
            // "#00AAAA".
            switch (userId % 9)
            {
                case 0:
                    colorCode = "#4B0082";
                    break;
                case 1:
                    colorCode = "#FF0000";
                    break;
                case 2:
                    colorCode = "#008000";
                    break;
                case 3:
                    colorCode = "#FF6600";
                    break;
                case 4:
                    colorCode = "#1E90FF";
                    break;
                case 5:
                    colorCode = "#00AAAA";
                    break;
                case 6:
                    colorCode = "#666666";
                    break;
                case 7:
                    colorCode = "#B22222";
                    break;
                case 8:
                    colorCode = "#FF00FF";
                    break;
            }

            return colorCode;
        }
    }
     

    /// <summary>
    /// The values are not contiguous, and None is -1, so code that casts stored integers should not
    /// assume a range of 1 to 4.
    /// </summary>
    public enum EmailFolders
    {
        None = -1,
        InBox = 1,
        SentMessages = 2,
        Drafts = 3,
        Deleted = 4,
        UserDefined = 10,
        Draft = 11, Inbox = InBox, Sent = 12, SentItems = 13
    }


}
