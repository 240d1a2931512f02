/*
 * Empty subclass of RadToolBarDropDown that inherits all of its behaviour unchanged.
 */
using Telerik.Web.UI;

namespace LorriLia.Component.Web.UI
{
    public class OCToolBarDropDown :RadToolBarDropDown
    {        
    }
}
