/*
 * Empty subclass of RadBarcode that inherits all of its behaviour unchanged.
 */
using Telerik.Web.UI;

namespace LorriLia.Component.Web.UI
{
    public class OCBarcode : RadBarcode
    {
    }
}
