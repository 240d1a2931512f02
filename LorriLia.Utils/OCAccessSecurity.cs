/*
 * Sends the current request to the access-security error page whenever the session lacks the given
 * access function, passing the error message along.
 */
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;

namespace LorriLia.Utils
{
	public class OCAccessSecurity : Page
	{
		public static void ProtectAccess(AccessFunction accessFunction, string errorMsg)
		{
			HttpResponse response = HttpContext.Current.Response;
			OCResources m_rmAppRes = new OCResources();
			if (!SessionSettings.IsAllowed(accessFunction))
			{
				// The message is URL-encoded, so spaces and ampersands in it cannot break the
				// query string.
				string strRedirect = "general/accesssecurityexception.aspx?errorMsg=" + HttpUtility.UrlEncode(errorMsg);
				response.Redirect(m_rmAppRes.AppPath(strRedirect));
			}
		}
	}
}
