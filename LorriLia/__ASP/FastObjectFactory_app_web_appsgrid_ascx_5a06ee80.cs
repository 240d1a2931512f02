/*
 * Holds a static factory method that returns a new ASP.appsGrid on every call; the private empty
 * constructor keeps the class from being instantiated outside itself.
 */
namespace __ASP {
    using System.Web;
    using System.Web.Caching;
    using System.Web.SessionState;
    using System.Web.Security;
    using System.Web.Profile;
    using System.Web.UI;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    using System.Web.UI.HtmlControls;
    
    
    /// <summary>
    ///FastObjectFactory_app_web_appsgrid_ascx_5a06ee80 class.
    ///</summary>
    internal class FastObjectFactory_app_web_appsgrid_ascx_5a06ee80 {
        
        private FastObjectFactory_app_web_appsgrid_ascx_5a06ee80() {
        }
        
        /// <summary>
        /// Each call creates a separate control instance; nothing is cached or shared between
        /// calls.
        /// </summary>
        private static object Create_ASP_appsGrid() {
            return new ASP.appsGrid();
        }
    }
}
