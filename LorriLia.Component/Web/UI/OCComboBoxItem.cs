/*
 * RadComboBoxItem subclass whose three constructors pass their text and value arguments unchanged
 * to the matching base constructors.
 */
using Telerik.Web.UI;

namespace LorriLia.Component.Web.UI
{
    public class OCComboBoxItem : RadComboBoxItem
    {
        public OCComboBoxItem()
        {
        }
        public OCComboBoxItem(string name, string value) : base (name, value)
        {
        }
        public OCComboBoxItem(string name) : base(name)
        {
        }
    }
}
