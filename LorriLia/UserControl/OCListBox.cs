/*
 * Renders a ListBox's options one by one. Each option gets a selected marker when chosen, its
 * value, every entry of the item's Attributes collection as an extra attribute, and its text.
 */
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;

namespace LorriLia.UserControl
{
    /// <summary>
    /// Summary description for OCListBox.
    /// </summary>
    public class OCListBox : ListBox
    {
        protected override void RenderContents(HtmlTextWriter writer)
        {
            for (int i = 0; i < Items.Count; i++)
            {
                ListItem item = Items[i];

                writer.WriteBeginTag("option");
                if (item.Selected)
                {
                    writer.WriteAttribute("selected", "selected", false);
                }
                // true HTML-encodes the value; the text is encoded separately by HtmlEncode below.
                writer.WriteAttribute("value", item.Value, true);

                System.Collections.IEnumerator keys = Items[i].Attributes.Keys.GetEnumerator();
                while (keys.MoveNext())
                {
                    writer.WriteAttribute(keys.Current.ToString(), Items[i].Attributes[keys.Current.ToString()]);
                }
                writer.Write('>');
                HttpUtility.HtmlEncode(item.Text, writer);
                writer.WriteEndTag("option");
                writer.WriteLine();
            }
        }
    }
}
