using Telerik.Web.UI;

namespace LorriLia.Component.Web.UI
{
	/// <summary>
	/// Tab strip kept under the house type name.
	/// </summary>
	public class OCTabStrip : RadTabStrip
	{
	}
}
