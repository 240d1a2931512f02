/*
 * Holds a static method that returns a new instance of the default-objects page; the holder class
 * itself cannot be instantiated because its only constructor is private.
 */
namespace __ASP {
    using System.Web;
    using System.Web.Security;
    using System.Web.UI;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    using System.Web.UI.HtmlControls;
    using System.Web.Profile;
    using System.Web.SessionState;
    using ASP;


    internal class FastObjectFactory_app_web_defaultobjects_aspx_18af2396 {
        
        private FastObjectFactory_app_web_defaultobjects_aspx_18af2396() {
        }
        
        private static object Create_ASP_setup_organization_defaultobjects_aspx() {
            return new ASP.setup_organization_defaultobjects_aspx();
        }
    }
}
