using Telerik.Web.UI;

namespace LorriLia.Component.Web.UI
{
	/// <summary>
	/// Time picker kept under the house type name.
	/// </summary>
	public class OCTimePicker : RadTimePicker
	{
	}
}
