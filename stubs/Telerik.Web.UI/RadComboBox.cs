// Stand-in for Telerik.Web.UI (a UI suite, not served): plain controls with the members the program calls.
using System.Collections.Generic;
using System.Web.UI;
using System.Web.UI.WebControls;

namespace Telerik.Web.UI
{
    /// <summary>A drop-down list: renders as a plain select.</summary>
    public class RadComboBox : WebControl
    {
        private readonly RadComboBoxItemCollection items = new RadComboBoxItemCollection();
        private int selectedIndex = -1;

        public RadComboBox() : base(HtmlTextWriterTag.Select) { }

        public RadComboBoxItemCollection Items { get { return items; } }

        public int SelectedIndex
        {
            get { return selectedIndex; }
            set
            {
                selectedIndex = value;
                for (int i = 0; i < items.Count; i++) items[i].Selected = i == value;
            }
        }

        protected override void RenderContents(HtmlTextWriter writer)
        {
            foreach (RadComboBoxItem item in items)
            {
                writer.AddAttribute(HtmlTextWriterAttribute.Value, item.Value);
                if (item.Selected) writer.AddAttribute(HtmlTextWriterAttribute.Selected, "selected");
                writer.RenderBeginTag(HtmlTextWriterTag.Option);
                writer.WriteEncodedText(item.Text);
                writer.RenderEndTag();
            }
        }
    }

    public class RadComboBoxItem
    {
        public RadComboBoxItem() { }

        public RadComboBoxItem(string text, string value)
        {
            Text = text;
            Value = value;
        }

        public string Text { get; set; }
        public string Value { get; set; }
        public bool Selected { get; set; }
    }

    public class RadComboBoxItemCollection : List<RadComboBoxItem>
    {
    }

    /// <summary>A text box that suggests entries: renders as a plain text input.</summary>
    public class RadAutoCompleteBox : WebControl
    {
        public RadAutoCompleteBox() : base(HtmlTextWriterTag.Input) { }
    }
}
