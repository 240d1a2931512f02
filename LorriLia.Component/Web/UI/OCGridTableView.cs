/*
 * Grid table view subclass adding only a parameterless constructor that calls the base.
 */
using Telerik.Web.UI;

namespace LorriLia.Component.Web.UI
{
	public class OCGridTableView : GridTableView
	{
		public OCGridTableView() : base()
		{
		}
	}
}
