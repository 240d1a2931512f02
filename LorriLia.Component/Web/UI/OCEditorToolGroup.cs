/*
 * Empty subclass of EditorToolGroup that inherits all of its behaviour unchanged.
 */
using Telerik.Web.UI;

namespace LorriLia.Component.Web.UI
{
    public class OCEditorToolGroup :EditorToolGroup
    {
        
    }
}
