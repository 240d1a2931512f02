/*
 * Offers one static method that returns a new Integrations page object. Its private constructor
 * keeps outside code from creating the class.
 */
namespace __ASP {
    internal class FastObjectFactory_app_web_integrations_aspx_53ce630b {
        
        private FastObjectFactory_app_web_integrations_aspx_53ce630b() {
        }
        
        private static object Create_ASP_setup_settings_integrations_aspx() {
            return new ASP.setup_settings_integrations_aspx();
        }
    }
}
