using Telerik.Web.UI;

namespace LorriLia.Component.Web.UI
{
	/// <summary>
	/// Spell checker kept under the house type name.
	/// </summary>
	public class OCSpell : RadSpell
	{
	}
}
