/*
 * Adds nothing to RadFormDecorator; its empty constructor only runs the base one.
 */
using Telerik.Web.UI;

namespace LorriLia.Component.Web.UI
{
    public class OCFormDecorator : RadFormDecorator
    {
        public OCFormDecorator()
        {
        }
    }
}
