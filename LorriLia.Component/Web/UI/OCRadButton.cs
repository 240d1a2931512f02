using Telerik.Web.UI;

namespace LorriLia.Component.Web.UI
{
	/// <summary>
	/// Button kept under the house type name.
	/// </summary>
	public class OCRadButton : OcButton
	{
	}
}
