/*
 * Adds nothing to RadListBoxItem; its empty constructor only runs the base one.
 */
using Telerik.Web.UI;

namespace LorriLia.Component.Web.UI
{
    public class OCListBoxItem :RadListBoxItem
    {
        public OCListBoxItem()
        {
        }
    }
}
