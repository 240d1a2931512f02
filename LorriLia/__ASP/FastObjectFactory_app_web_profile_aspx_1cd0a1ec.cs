/*
 * Builds new instances of the time-off admin profile page through a static method; the private
 * constructor blocks instantiating the factory.
 */
namespace __ASP {
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    internal class FastObjectFactory_app_web_profile_aspx_1cd0a1ec {
        
        private FastObjectFactory_app_web_profile_aspx_1cd0a1ec() {
        }
        
        private static object Create_ASP_te_timeoff_admin_profile_aspx() {
            return new ASP.te_timeoff_admin_profile_aspx();
        }
    }
}
