/*
 * Holds a private static method that creates the warning control, and its private constructor
 * prevents instances of the holder class.
 */
namespace __ASP {
    
    
    internal class FastObjectFactory_app_web_guardwarning_ascx_6be62623 {
        
        private FastObjectFactory_app_web_guardwarning_ascx_6be62623() {
        }
        
        private static object Create_ASP_usercontrol_guardwarning_ascx() {
            return new global::ASP.usercontrol_guardwarning_ascx();
        }
    }
}
