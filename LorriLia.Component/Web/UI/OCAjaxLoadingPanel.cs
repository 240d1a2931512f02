using Telerik.Web.UI;

namespace LorriLia.Component.Web.UI
{
	/// <summary>
	/// Loading panel kept under the house type name.
	/// </summary>
	public class OCAjaxLoadingPanel : RadAjaxLoadingPanel
	{
	}
}
