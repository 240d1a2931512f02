/*
 * Holds a private static method that returns a new timesheet warning/error action control; the
 * private constructor keeps the holder itself from being instantiated.
 */
#pragma warning disable 1591

namespace __ASP {
    internal class FastObjectFactory_app_web_tswarningerroraction_ascx_ecbcc2fe {
        
        private FastObjectFactory_app_web_tswarningerroraction_ascx_ecbcc2fe() {
        }
        
        private static object Create_ASP_general_rules_actions_timesheet_tswarningerroraction_ascx() {
            return new ASP.general_rules_actions_timesheet_tswarningerroraction_ascx();
        }
    }
}
#pragma warning restore 1591
