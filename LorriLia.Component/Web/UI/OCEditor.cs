using Telerik.Web.UI;

namespace LorriLia.Component.Web.UI
{
	/// <summary>
	/// Editor kept under the house type name.
	/// </summary>
	public class OCEditor : RadEditor
	{
	}
}
