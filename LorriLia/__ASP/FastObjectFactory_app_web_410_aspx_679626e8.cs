/*
 * Offers a static method that returns a new 410 error page object; the private constructor
 * prevents creating instances of this class.
 */
namespace __ASP {
    using System.Web;
    using System.Web.Routing;
#line hidden

    internal class FastObjectFactory_app_web_410_aspx_679626e8 {

        private FastObjectFactory_app_web_410_aspx_679626e8() {
        }

        private static object Create_ASP_general_errors_410_aspx() {
            return new ASP.general_errors_410_aspx();
        }
    }
}
