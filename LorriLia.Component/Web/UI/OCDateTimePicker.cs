using Telerik.Web.UI;

namespace LorriLia.Component.Web.UI
{
	/// <summary>
	/// Date and time picker kept under the house type name.
	/// </summary>
	public class OCDateTimePicker : RadDateTimePicker
	{
	}
}
