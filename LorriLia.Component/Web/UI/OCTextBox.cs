using Telerik.Web.UI;

namespace LorriLia.Component.Web.UI
{
	/// <summary>
	/// Text box kept under the house type name.
	/// </summary>
	public class OCTextBox : RadTextBox
	{
	}
}
