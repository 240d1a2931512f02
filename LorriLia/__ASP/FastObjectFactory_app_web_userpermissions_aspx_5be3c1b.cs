/*
 * Holds one static method that returns a new user-permissions page object; the private constructor
 * keeps the factory class itself from being instantiated.
 */
#pragma warning disable 1591

namespace __ASP {
    /// <summary>
    /// FastObjectFactory_app_web_userpermissions_aspx_5be3c1b 的类定义。
    /// </summary>
    internal class FastObjectFactory_app_web_userpermissions_aspx_5be3c1b {
        
        private FastObjectFactory_app_web_userpermissions_aspx_5be3c1b() {
        }
        
        /// <summary>
        /// Create_ASP_customerportal_admin_userpermissions_aspx 方法。
        /// </summary>
        private static object Create_ASP_customerportal_admin_userpermissions_aspx() {
            // Each call creates a new page object; nothing is cached between calls.
            return new global::ASP.customerportal_admin_userpermissions_aspx();
        }
    }
}

#pragma warning restore 1591
