using Telerik.Web.UI;

namespace LorriLia.Component.Web.UI
{
	/// <summary>
	/// Tool tip kept under the house type name.
	/// </summary>
	public class OCToolTip : RadToolTip
	{
	}
}
