/*
 * GridItemEventArgs subclass that forwards the item and its event info unchanged to the base
 * constructor.
 */
using Telerik.Web.UI;

namespace LorriLia.Component.Web.UI
{
    public class OCGridItemEventArgs :GridItemEventArgs
    {
        #region CONSTRUCTORS

        public OCGridItemEventArgs(GridItem item, GridItemEventInfo ItemEvent) : base(item, ItemEvent)
        {
        }
        #endregion
    }
}
