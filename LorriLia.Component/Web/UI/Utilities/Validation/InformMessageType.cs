namespace LorriLia.Component.Web.UI.Utilities.Validation
{
	/// <summary>
	/// How a page's notice reads: a success or an error.
	/// </summary>
	public enum InformMessageType
	{
		Success,
		Error
	}
}
