namespace __ASP {
	using System.Web;
	using System.Web.Security;
	using System.Web.UI;
	using System.Web.UI.WebControls;
	using System.Web.UI.WebControls.WebParts;
	using System.Web.UI.HtmlControls;
	using System.Web.Profile;
	using System.Data.SqlClient;
	using System.Runtime.CompilerServices;
	using Telerik.Web.UI;
	
	
	/// <summary>
	///FastObjectFactory_app_web_manageduplicates_aspx_6cb1ec86 class.
	///Used by the ASP.NET page framework to quickly create instances of aspx pages without reflection.
	///</summary>
	internal class FastObjectFactory_app_web_manageduplicates_aspx_6cb1ec86 {
		
		/// <summary>
		/// The private constructor means this type is never instantiated; only its static factory
		/// method is used.
		/// </summary>
		private FastObjectFactory_app_web_manageduplicates_aspx_6cb1ec86() {
		}
		
		// CreateInstance
		[System.Diagnostics.DebuggerNonUserCode()]
		private static object Create_ASP_crm_admin_manageduplicates_aspx() {
			// Builds the page with a direct constructor call, so each request gets a fresh page
			// instance.
			return new ASP.crm_admin_manageduplicates_aspx();
		}
	}
}
