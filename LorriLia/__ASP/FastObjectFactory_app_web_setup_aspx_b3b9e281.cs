namespace __ASP {
    
    
    /// <summary>
    ///Supports custom object construction for ASP.NET applications to improve performance by eliminating reflection. This class cannot be inherited.
    ///</summary>
    internal class FastObjectFactory_app_web_setup_aspx_b3b9e281 {
        
        /// <summary>
        /// The private constructor keeps the factory from being instantiated; only its static
        /// creation method is used.
        /// </summary>
        private FastObjectFactory_app_web_setup_aspx_b3b9e281() {
        }
        
        /// <summary>
        ///Creates an instance of the <see cref="ASP.general_integration_ai_setup_aspx" /> class.
        ///</summary>
        /// <returns>
        ///The new <see cref="ASP.general_integration_ai_setup_aspx" />  instance.
        ///</returns>
        private static object Create_ASP_general_integration_ai_setup_aspx() {
            // Builds the page with a direct constructor call so no reflection is needed per
            // request.
            return new ASP.general_integration_ai_setup_aspx();
        }
    }
}
