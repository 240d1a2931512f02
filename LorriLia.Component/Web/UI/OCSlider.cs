using Telerik.Web.UI;

namespace LorriLia.Component.Web.UI
{
	/// <summary>
	/// Slider kept under the house type name.
	/// </summary>
	public class OCSlider : RadSlider
	{
	}
}
