using Telerik.Web.UI;

namespace LorriLia.Component.Web.UI
{
	/// <summary>
	/// List box kept under the house type name.
	/// </summary>
	public class OCListBox : RadListBox
	{
	}
}
