/*
 * Holds a private static factory that creates the timesheet-hours user control with a direct
 * constructor call; the private constructor prevents instances of the holder.
 */
namespace __ASP {
    
    
    internal class FastObjectFactory_app_web_timesheethours_ascx_389a9108 {
        #line 1 "..\..\OfficePortal\HomePage\DockChild\TimesheetHours.ascx"

    private static object Create_ASP_officeportal_homepage_dockchild_timesheethours_ascx() {
        return new ASP.officeportal_homepage_dockchild_timesheethours_ascx();
    }
        #line default
        #line hidden

        private FastObjectFactory_app_web_timesheethours_ascx_389a9108() {
        }
    }
}
