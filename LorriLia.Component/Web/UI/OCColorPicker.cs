using Telerik.Web.UI;

namespace LorriLia.Component.Web.UI
{
	/// <summary>
	/// Color picker kept under the house type name.
	/// </summary>
	public class OCColorPicker : RadColorPicker
	{
	}
}
