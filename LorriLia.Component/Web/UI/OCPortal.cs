using System.Web.UI;

namespace LorriLia.Component.Web.UI
{
	/// <summary>
	/// Page base kept under the house type name.
	/// </summary>
	public class OCPortal : Page
	{
	}
}
