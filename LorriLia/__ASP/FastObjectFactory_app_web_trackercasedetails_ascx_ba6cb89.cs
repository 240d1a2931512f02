/*
 * Holds one static method that returns a new instance of the case-detail user control from the ASP
 * namespace; the private constructor keeps the holder class itself from being instantiated.
 */
namespace __ASP {
    using System.Web;
    using System.Web.Caching;
    using System.Web.DynamicData;
    using System.Web.Profile;
    using System.Web.Security;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    
    
    internal class FastObjectFactory_app_web_trackercasedetails_ascx_ba6cb89 {
        
        private FastObjectFactory_app_web_trackercasedetails_ascx_ba6cb89() {
        }
        
        /// <summary>
        /// Each call creates a separate control instance, whose constructor runs the static-flag
        /// check.
        /// </summary>
        private static object Create_ASP_extranet_users_control_trackercasedetails_ascx() {
            return new ASP.extranet_users_control_trackercasedetails_ascx();
        }
    }
}
