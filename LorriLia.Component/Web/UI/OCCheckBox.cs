/*
 * Empty subclass of RadCheckBox that inherits all of its behaviour unchanged.
 */
using Telerik.Web.UI;

namespace LorriLia.Component.Web.UI
{
    public class OCCheckBox :RadCheckBox
    {
    }
}
