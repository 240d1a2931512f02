using Telerik.Web.UI;

namespace LorriLia.Component.Web.UI
{
	/// <summary>
	/// Large button kept under the house type name; the theme skin gives its width.
	/// </summary>
	public class OcLargeButton : OcButton
	{
	}
}
