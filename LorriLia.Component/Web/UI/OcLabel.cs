using System.Web.UI.WebControls;

namespace LorriLia.Component.Web.UI
{
	/// <summary>
	/// Label kept under the house type name.
	/// </summary>
	public class OcLabel : Label
	{
	}
}
