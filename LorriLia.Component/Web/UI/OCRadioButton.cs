/*
 * Derives from the Telerik radio button, adding only an empty public constructor.
 */
using System.ComponentModel;
using Telerik.Web.UI;

namespace LorriLia.Component.Web.UI
{
    public class OCRadioButton : RadRadioButton
    {
        public OCRadioButton() { }
    }
}
