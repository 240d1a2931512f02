/*
 * GridFilteringItem subclass that forwards the table view, item index and data-set index to its
 * base constructor.
 */
using Telerik.Web.UI;

namespace LorriLia.Component.Web.UI
{
    public class OCGridFilteringItem : GridFilteringItem
    {
        public OCGridFilteringItem(GridTableView ownerTableView, int itemIndex, int dataSetIndex) : base(ownerTableView, itemIndex, dataSetIndex)
        {
        }
    }
}
