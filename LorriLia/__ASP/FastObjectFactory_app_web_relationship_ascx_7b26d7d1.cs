/*
 * Provides a private static method that returns a new general_metabase_relationship_ascx on every
 * call; the private constructor stops the factory class itself from being instantiated.
 */
namespace __ASP {
    [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class FastObjectFactory_app_web_relationship_ascx_7b26d7d1 {
        
        private FastObjectFactory_app_web_relationship_ascx_7b26d7d1() {
        }
        
        /// <summary>
        ///创建一个 ASP.general_metabase_relationship_ascx 的实例
        ///</summary>
        private static object Create_ASP_general_metabase_relationship_ascx() {
            return new ASP.general_metabase_relationship_ascx();
        }
    }
}
