#pragma warning disable 1591

namespace __ASP {
    
    
    /// <summary>
    /// Class used to create instances at runtime without reflection.
    /// </summary>
    internal class FastObjectFactory_app_web_report_aspx_e85a079 {
        
        /// <summary>
        /// The private constructor means this type is never instantiated; it only holds the static
        /// creation method.
        /// </summary>
        private FastObjectFactory_app_web_report_aspx_e85a079() {
        }
        
        /// <summary>
        /// Creates the page with a direct constructor call, avoiding reflection on each request.
        /// </summary>
        private static object Create_ASP_desktop_task_report_aspx() {
            return new global::ASP.desktop_task_report_aspx();
        }
    }
}

#pragma warning restore 1591
