/*
 * Holds a private static method that creates the admin-privilege page by a direct constructor
 * call. The private constructor stops the holder class from being instantiated.
 */
namespace __ASP {
    internal class FastObjectFactory_app_web_adminprivilege_aspx_c26ec853 {
            private FastObjectFactory_app_web_adminprivilege_aspx_c26ec853() {
            }
            
            private static object Create_ASP_setup_site_adminprivilege_aspx() {
                    return new ASP.setup_site_adminprivilege_aspx();
            }
    }
}
