/*
 * Holds a static method that returns a new reportsItem user control, while the private constructor
 * keeps other classes from creating instances of this class.
 */
#pragma warning disable 1591

namespace __ASP {
    
    
    /// <summary>
    /// FastObjectFactory_app_web_reportsitem_ascx_6be62623 class.
    /// </summary>
    internal class FastObjectFactory_app_web_reportsitem_ascx_6be62623 {
        
        // Methods
        private FastObjectFactory_app_web_reportsitem_ascx_6be62623() {
        }
        
        private static object Create_ASP_usercontrol_reportsitem_ascx() {
            return new ASP.usercontrol_reportsitem_ascx();
        }
    }
}

#pragma warning restore 1591
