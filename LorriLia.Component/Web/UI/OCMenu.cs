using Telerik.Web.UI;

namespace LorriLia.Component.Web.UI
{
	/// <summary>
	/// Menu kept under the house type name.
	/// </summary>
	public class OCMenu : RadMenu
	{
	}
}
