/*
 * GridDataItem subclass whose two constructors forward the owning table view, item index, data-set
 * index and, in the second overload, the item type unchanged to the base class.
 */
using Telerik.Web.UI;

namespace LorriLia.Component.Web.UI
{
    public class OCGridDataItem : GridDataItem
    {
        public OCGridDataItem(GridTableView ownerTableView, int itemIndex, int dataSetIndex) : base(ownerTableView, itemIndex, dataSetIndex)
        {
        }

        public OCGridDataItem(GridTableView ownerTableView, int itemIndex, int dataSetIndex, GridItemType itemType) : base(ownerTableView, itemIndex, dataSetIndex, itemType)
        {
        }
    }
}
