/*
 * Grid command item subclass whose only constructor is private and takes the owning table view.
 */
using Telerik.Web.UI;

namespace LorriLia.Component.Web.UI
{
	public class OCGridCommandItem : GridCommandItem
	{
		private OCGridCommandItem(OCGridTableView ownerTableView) : base(ownerTableView)
		{
		}
	}
}
