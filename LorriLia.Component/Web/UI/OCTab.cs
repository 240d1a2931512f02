using Telerik.Web.UI;

namespace LorriLia.Component.Web.UI
{
	/// <summary>
	/// Tab kept under the house type name.
	/// </summary>
	public class OCTab : RadTab
	{
		public OCTab() : base()
		{
		}

		/// <summary>The application type of the organisation options page (extranet administration).</summary>
		public const int OrgOption = 23;
	}
}
