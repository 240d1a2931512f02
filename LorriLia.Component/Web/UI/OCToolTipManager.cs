using Telerik.Web.UI;

namespace LorriLia.Component.Web.UI
{
	/// <summary>
	/// Tool tip manager kept under the house type name.
	/// </summary>
	public class OCToolTipManager : RadToolTipManager
	{
	}
}
