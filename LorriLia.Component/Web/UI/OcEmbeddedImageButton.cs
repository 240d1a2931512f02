using Telerik.Web.UI;

namespace LorriLia.Component.Web.UI
{
	/// <summary>
	/// Image-only button kept under the house type name; its icon comes from the skin.
	/// </summary>
	public class OcEmbeddedImageButton : OcButton
	{
	}
}
