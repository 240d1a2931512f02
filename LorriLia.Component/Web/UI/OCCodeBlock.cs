/*
 * Empty subclass of RadCodeBlock that inherits all of its behaviour unchanged.
 */
using Telerik.Web.UI;

namespace LorriLia.Component.Web.UI
{
    public class OCCodeBlock :RadCodeBlock
    {
    }
}
