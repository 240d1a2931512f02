using Telerik.Web.UI;

namespace LorriLia.Component.Web.UI
{
	/// <summary>
	/// Window kept under the house type name.
	/// </summary>
	public class OCWindow : RadWindow
	{
	}
}
