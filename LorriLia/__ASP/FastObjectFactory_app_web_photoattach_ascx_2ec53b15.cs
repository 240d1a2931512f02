/*
 * Holds a private static method that returns a new general_photoattach_ascx; the private
 * constructor prevents instances of this class.
 */
namespace __ASP {
    internal class FastObjectFactory_app_web_photoattach_ascx_2ec53b15 {
        private FastObjectFactory_app_web_photoattach_ascx_2ec53b15() {
        }
        private static object Create_ASP_general_photoattach_ascx() {
            return new ASP.general_photoattach_ascx();
        }
    }
}
