/*
 * Supplies a static method that returns a new instance of the agent group page, and its private
 * constructor keeps the factory class itself from being instantiated.
 */
#pragma warning disable 1591

namespace __ASP
{
    
    
    /// <summary>
    /// FastObjectFactory_app_web_agentgroup_aspx_cb227308 class.
    /// </summary>
    internal class FastObjectFactory_app_web_agentgroup_aspx_cb227308
    {
        
        private FastObjectFactory_app_web_agentgroup_aspx_cb227308()
        {
        }
        
        /// <summary>
        /// Create_ASP_monitor_admin_agentgroup_aspx instance.
        /// </summary>
        private static object Create_ASP_monitor_admin_agentgroup_aspx()
        {
            return new ASP.monitor_admin_agentgroup_aspx();
        }
    }
}
#pragma warning restore 1591
