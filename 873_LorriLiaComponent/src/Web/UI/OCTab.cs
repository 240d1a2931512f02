using Telerik.Web.UI;

namespace LorriLia.Component.Web.UI
{
	/// <summary>
	/// Tab kept under the house type name.
	/// </summary>
	public class OCTab : RadTab
	{
		public OCTab() : base()
		{
		}
	}
}
