using Telerik.Web.UI;

namespace LorriLia.Component.Web.UI
{
	/// <summary>
	/// Captcha kept under the house type name.
	/// </summary>
	public class OCCaptcha : RadCaptcha
	{
	}
}
