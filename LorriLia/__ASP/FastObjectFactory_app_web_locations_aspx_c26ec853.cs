/*
 * Provides a parameterless factory for the Locations page. The private constructor keeps the class
 * itself from being instantiated, and its one static method returns a new
 * setup_site_locations_aspx on every call, running that page's constructor.
 */
namespace __ASP {
    using System.Runtime.CompilerServices;
    using System.Web;
    using System.Web.Caching;
    using System.Web.DynamicData;
    using System.Web.Profile;
    using System.Web.Security;
    using System.Web.SessionState;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    using Telerik.Web.UI;
    using LorriLia.Setup.Site;
    
    
    internal class FastObjectFactory_app_web_locations_aspx_c26ec853 {
        
        private FastObjectFactory_app_web_locations_aspx_c26ec853() {
        }

        private static object Create_ASP_setup_site_locations_aspx() {
            return new global::ASP.setup_site_locations_aspx();
        }
    }
}
