/*
 * A factory class with a private constructor whose static method creates the SMS sender page by
 * calling its constructor directly.
 */
namespace __ASP {
    internal class FastObjectFactory_app_web_smssender_aspx_2f0ac1d2 {
        
        private FastObjectFactory_app_web_smssender_aspx_2f0ac1d2() {
        }
        
        private static object Create_ASP_setup_personal_smssender_aspx() {
            return new ASP.setup_personal_smssender_aspx();
        }
    }
}
