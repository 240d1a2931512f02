/*
 * Holds a private constructor and a static method that returns a new integration master instance.
 */
namespace __ASP {
    internal class FastObjectFactory_app_web_integration_master_4dbf2b9 {
        
        private FastObjectFactory_app_web_integration_master_4dbf2b9() {
        }
        
        private static object Create_ASP_general_integration_integration_master() {
            return new ASP.general_integration_integration_master();
        }
    }
}
