/*
 * GridItem subclass with no behaviour of its own; its single constructor takes the table view,
 * both indexes and the item type and forwards them.
 */
using Telerik.Web.UI;

namespace LorriLia.Component.Web.UI
{
    public class OCGridItem :GridItem
    {
        #region CONSTRUCTORS

        public OCGridItem(GridTableView ownerTableView, int itemIndex, int dataSetIndex, GridItemType itemType) : base(ownerTableView, itemIndex, dataSetIndex, itemType)
        {
        }

        #endregion
    }
}
