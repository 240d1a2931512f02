/*
 * Provides a static factory that returns a new instance of the task popup page on every call. Its
 * private constructor keeps the factory class itself from being instantiated.
 */
#pragma warning disable 1591

namespace __ASP {
    
    
    /// <summary>
    ///FastObjectFactory_app_web_task_aspx_fc0776ac 的类。这是一个防止组件外部使用的 <see langword="internal "/>类型。
    ///</summary>
    [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    internal class FastObjectFactory_app_web_task_aspx_fc0776ac {
        
        private FastObjectFactory_app_web_task_aspx_fc0776ac() {
        }
        
        private static object Create_ASP_general_quickcreate_task_aspx() {
            return new ASP.general_quickcreate_task_aspx();
        }
    }
}

#pragma warning restore 1591
