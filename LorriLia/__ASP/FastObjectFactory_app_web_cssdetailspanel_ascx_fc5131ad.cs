/*
 * Creates new details panel control instances through a private static method; the class itself
 * cannot be constructed from outside.
 */
namespace __ASP {
    internal class FastObjectFactory_app_web_cssdetailspanel_ascx_fc5131ad {

        private FastObjectFactory_app_web_cssdetailspanel_ascx_fc5131ad() {
        }

        private static object Create_ASP_usercontrol_te_cssdetailspanel_ascx() {
            return new ASP.usercontrol_te_cssdetailspanel_ascx();
        }
    }
}
