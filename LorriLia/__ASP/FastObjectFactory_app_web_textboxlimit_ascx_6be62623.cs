/*
 * Holds one private static method that returns a new text box limit control; the private
 * constructor prevents instances of the holder.
 */
namespace __ASP {
    
    
    internal class FastObjectFactory_app_web_textboxlimit_ascx_6be62623 {
        
        private FastObjectFactory_app_web_textboxlimit_ascx_6be62623() {
        }
        
        private static object Create_ASP_usercontrol_textboxlimit_ascx() {
            global::ASP.usercontrol_textboxlimit_ascx @__ctrl;
            @__ctrl = new global::ASP.usercontrol_textboxlimit_ascx();
            return @__ctrl;
        }
    }
}
