/*
 * Supplies a static method that creates the user details page with a plain constructor call. The
 * private constructor stops the holder itself from being instantiated.
 */
namespace __ASP {
    using System.Web;
    using System.Web.Caching;
    using System.Web.Compilation;
    using System.Web.Security;
    using System.Web.SessionState;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    
    
    internal class FastObjectFactory_app_web_userdetails_aspx_2f0ac1d2 {
        
        private FastObjectFactory_app_web_userdetails_aspx_2f0ac1d2() {
        }
        
        // Creates an instance of the type 
        private static object Create_ASP_setup_personal_userdetails_aspx() {
            return new ASP.setup_personal_userdetails_aspx();
        }
    }
}
