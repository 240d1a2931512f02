/*
 * Provides a static method that returns a new change-password control, running its constructor and
 * so setting its path; the private constructor keeps the holder class itself from being
 * instantiated.
 */
namespace __ASP {
    using System.Web;
    using System.Web.Caching;
    using System.Web.DataAccess;
    using System.Web.SessionState;
    using System.Web.Security;
    using System.Web.Profile;
    using System.Web.UI;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    internal class FastObjectFactory_app_web_changepassword_ascx_2ec53b15 {
        
        private FastObjectFactory_app_web_changepassword_ascx_2ec53b15() {
        }
        
        private static object Create_ASP_general_changepassword_ascx() {
            return new global::ASP.general_changepassword_ascx();
        }
    }
}
