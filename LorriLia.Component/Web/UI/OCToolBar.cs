using Telerik.Web.UI;

namespace LorriLia.Component.Web.UI
{
	/// <summary>
	/// Tool bar kept under the house type name.
	/// </summary>
	public class OCToolBar : RadToolBar
	{
	}
}
