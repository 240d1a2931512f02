using Telerik.Web.UI;

namespace LorriLia.Component.Web.UI
{
	/// <summary>
	/// Multi page kept under the house type name.
	/// </summary>
	public class OCMultiPage : RadMultiPage
	{
	}
}
