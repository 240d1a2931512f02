namespace __ASP {
    /// <summary>
    ///FastObjectFactory_app_web_templatelist_ascx_123f1a92 class.
    ///Used by the System.Web.Compilation.BuildProvider
    ///Automatically generated - do not modify
    ///</summary>
    [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    internal class FastObjectFactory_app_web_templatelist_ascx_123f1a92 {
        
        private FastObjectFactory_app_web_templatelist_ascx_123f1a92() {
        }
        
        /// <summary>
        /// Creates the control without reflection when the build system asks for an instance of
        /// this user control.
        /// </summary>
        private static object Create_ASP_general_template_templatelist_ascx() {
            return new ASP.general_template_templatelist_ascx();
        }
    }
}
