/*
 * Creates new instances of the login page through a static method, with no reflection needed; the
 * private constructor prevents the factory itself from being instantiated.
 */
namespace __ASP {
    using System.Web;
    using System.Web.Security;
    using System.Web.UI;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    using System.Web.UI.HtmlControls;
    
    
    internal class FastObjectFactory_app_web_login_aspx_99b76be4 {
        
        private FastObjectFactory_app_web_login_aspx_99b76be4() {
        }

        private static object Create_ASP_extranet_users_login_aspx() {
            return new global::ASP.extranet_users_login_aspx();
        }
    }
}
