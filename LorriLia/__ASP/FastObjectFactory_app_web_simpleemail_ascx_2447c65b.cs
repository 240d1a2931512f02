/*
 * Returns a new general_email_simpleemail_ascx from a static factory; the holder itself cannot be
 * instantiated.
 */
namespace __ASP {
    internal class FastObjectFactory_app_web_simpleemail_ascx_2447c65b {
        private FastObjectFactory_app_web_simpleemail_ascx_2447c65b() {}
        private static object Create_ASP_general_email_simpleemail_ascx() {
            return new ASP.general_email_simpleemail_ascx();
        }
    }
}
