/*
 * Derives from the Telerik notification control, adding only an empty public constructor.
 */
using System.ComponentModel;

using Telerik.Web.UI;

namespace LorriLia.Component.Web.UI
{
    public class OCNotification : RadNotification
    {
        public OCNotification() { }
    }
}
