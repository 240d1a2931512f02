namespace __ASP {
    /// <summary>
    /// FastObjectFactory_app_web_smsoptions_aspx_f0f4654 class.
    /// </summary>
    internal class FastObjectFactory_app_web_smsoptions_aspx_f0f4654 {
        
        /// <summary>
        /// Private constructor: the class only serves its static factory method and is never
        /// instantiated.
        /// </summary>
        private FastObjectFactory_app_web_smsoptions_aspx_f0f4654() {
        }
        
        /// <summary>
        /// Create an instance of the ASP.desktop_member_smsoptions_aspx class.
        /// </summary>
        private static object Create_ASP_desktop_member_smsoptions_aspx() {
            // Creates the page directly with new, so each request gets a fresh page instance.
            return new ASP.desktop_member_smsoptions_aspx();
        }
    }
}
