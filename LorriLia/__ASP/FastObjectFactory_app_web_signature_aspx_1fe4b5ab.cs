/*
 * Holds a private factory method that creates the signature page with a direct constructor call.
 */
namespace __ASP {
    
    
    internal class FastObjectFactory_app_web_signature_aspx_1fe4b5ab {
        private FastObjectFactory_app_web_signature_aspx_1fe4b5ab() {
        }
        private static object Create_ASP_desktop_email_options_signature_aspx() {
            return new ASP.desktop_email_options_signature_aspx();
        }
    }
}
