/*
 * Empty subclass of RadSplitBar that inherits all of its behaviour unchanged.
 */
using Telerik.Web.UI;

namespace LorriLia.Component.Web.UI
{
    public class OCSplitBar :RadSplitBar
    {        
    }
}
