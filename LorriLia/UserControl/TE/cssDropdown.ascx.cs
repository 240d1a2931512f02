using System;
using System.Web.UI.HtmlControls;

namespace LorriLia.UserControl.TE
{
    /// <summary>
    /// A parent (customer:project) or child (service item) picker that the page's script fills from
    /// the parent/child data held in another control (PcDataControlID). The text box shows the chosen
    /// text; the hidden field posts the chosen value ("key`text:value" for a parent, "text`value" for
    /// a child).
    /// </summary>
    public class cssDropdown : System.Web.UI.UserControl
    {
        protected HtmlInputText txtText;
        protected HtmlInputHidden hdnValue;

        /// <summary>Client ids of the paired picker and of the hidden field holding the parent/child data.</summary>
        public string PcParentControlId { get; set; } = string.Empty;
        public string PcChildControlId { get; set; } = string.Empty;
        public string PcDataControlID { get; set; } = string.Empty;
        public bool IsReadOnly { get; set; }

        public string SelectedValue
        {
            get { return hdnValue.Value; }
            set { hdnValue.Value = value; }
        }

        public string SelectedText
        {
            get { return txtText.Value; }
            set { txtText.Value = value; }
        }

        protected override void OnPreRender(EventArgs e)
        {
            base.OnPreRender(e);
            // The tag's own attributes (placeholder, contenteditable...) go on the text box.
            foreach (string key in Attributes.Keys) txtText.Attributes[key] = Attributes[key];
            txtText.Attributes["data-pc-parent"] = PcParentControlId;
            txtText.Attributes["data-pc-child"] = PcChildControlId;
            txtText.Attributes["data-pc-data"] = PcDataControlID;
            txtText.Attributes["data-pc-value"] = hdnValue.ClientID;
            if (IsReadOnly) txtText.Attributes["readonly"] = "readonly";
        }
    }
}
