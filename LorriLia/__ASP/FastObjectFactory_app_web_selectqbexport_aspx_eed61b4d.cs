/*
 * Holds a private static method that constructs a new te_timesheet_selectqbexport_aspx page
 * instance directly, without using reflection.
 */
namespace __ASP {
    internal class FastObjectFactory_app_web_selectqbexport_aspx_eed61b4d {
        
        private FastObjectFactory_app_web_selectqbexport_aspx_eed61b4d() {
        }
        
        private static object Create_ASP_te_timesheet_selectqbexport_aspx() {
            return new ASP.te_timesheet_selectqbexport_aspx();
        }
    }
}
