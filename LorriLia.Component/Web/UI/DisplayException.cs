using System;
using System.Web;
using System.Web.UI;
using LorriLia.Utils;

namespace LorriLia.Component.Web.UI
{
	/// <summary>
	/// Tells the user of a page about an error that the page caught.
	/// </summary>
	public static class DisplayException
	{
		/// <summary>
		/// Logs the error and shows its message in a browser alert when the page renders.
		/// </summary>
		public static void Show(Page page, Exception exception)
		{
			OCLogger.WriteException(exception);
			string script = "alert('" + HttpUtility.JavaScriptStringEncode(exception.Message) + "');";
			ScriptManager.RegisterStartupScript(page, typeof(DisplayException), "DisplayException", script, true);
		}
	}
}
