using Telerik.Web.UI;

namespace LorriLia.Component.Web.UI
{
	/// <summary>
	/// Numeric text box kept under the house type name.
	/// </summary>
	public class OCNumericTextBox : RadNumericTextBox
	{
	}
}
