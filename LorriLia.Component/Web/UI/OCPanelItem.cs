/*
 * Panel item subclass whose default and text constructors both forward to the base.
 */
using Telerik.Web.UI;

namespace LorriLia.Component.Web.UI
{
	public class OCPanelItem : RadPanelItem
	{
		public OCPanelItem() : base()
		{
		}

		public OCPanelItem(string text) : base(text)
		{
		}
	}
}
