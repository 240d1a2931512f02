/*
 * Holds one private static method that creates a new GroupOrPrivateBarControl instance with its
 * constructor.
 */
namespace __ASP {
    internal class FastObjectFactory_app_web_grouporprivatebar_ascx_2ec53b15 {
        
        private FastObjectFactory_app_web_grouporprivatebar_ascx_2ec53b15() {
        }
        
        private static object Create_ASP_GroupOrPrivateBarControl() {
            return new ASP.GroupOrPrivateBarControl();
        }
    }
}
