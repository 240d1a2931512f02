/*
 * Partial user control class that turns off ASP.NET's automatic wiring of page event handlers.
 */
using System.Web.UI;

using LorriLia.Desktop;
using LorriLia.Desktop.Calendar;

namespace LorriLia.Desktop.Calendar
{
	/// <summary>
    ///		Upcoming events
    /// </summary>
    public partial class UpcomingEvents : System.Web.UI.UserControl
    {
        #region Custom Members
		/// <summary>
		/// With false, handlers such as Page_Load run only if attached explicitly, not by name.
		/// </summary>
		protected override bool SupportAutoEvents { get { return false; } }
		
        #endregion
    }
}
