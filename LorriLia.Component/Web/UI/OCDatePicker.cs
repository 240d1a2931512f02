namespace LorriLia.Component.Web.UI
{
	/// <summary>
	/// The date picker pages name; it is the house date picker kept in OCDatePickerOld.
	/// </summary>
	public class OCDatePicker : OCDatePickerOld
	{
	}
}
