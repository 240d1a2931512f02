using System.Collections.Generic;

namespace LorriLia.ExternalControl.ParentChild
{
    /// <summary>
    /// An item of an ocParentChildCtrl: its text and value, and (for a parent) its child items.
    /// </summary>
    public class PcNode
    {
        public string Text { get; set; } = string.Empty;
        public string Value { get; set; } = string.Empty;
        public List<PcNode> PCNode { get; set; } = new List<PcNode>();
    }
}
