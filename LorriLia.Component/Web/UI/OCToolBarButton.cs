/*
 * Empty subclass of RadToolBarButton that inherits all of its behaviour unchanged.
 */
using Telerik.Web.UI;

namespace LorriLia.Component.Web.UI
{
    public class OCToolBarButton :RadToolBarButton
    {
    }
}
