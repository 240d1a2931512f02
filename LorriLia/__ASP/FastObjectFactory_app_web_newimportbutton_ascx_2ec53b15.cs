/*
 * Holds a factory method that returns a new instance of the add-and-import button control.
 */
namespace __ASP {
    
    
    [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class FastObjectFactory_app_web_newimportbutton_ascx_2ec53b15 {
        
        /// <summary>
        /// The private constructor keeps the class from being instantiated.
        /// </summary>
        private FastObjectFactory_app_web_newimportbutton_ascx_2ec53b15() {
        }
        
        private static object Create_ASP_general_newimportbutton_ascx() {
            return new ASP.general_newimportbutton_ascx();
        }
    }
}
