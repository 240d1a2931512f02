/*
 * Creates the day availability matrix control with a direct new call instead of reflection-based
 * construction.
 */
namespace __ASP {
internal class FastObjectFactory_app_web_dayavailabilitymatrix_ascx_f6003330 {

    /// <summary>
    /// Private, so the class is never instantiated.
    /// </summary>
    private FastObjectFactory_app_web_dayavailabilitymatrix_ascx_f6003330() {
    }

    // Fast object creator for type: ASP.desktop_calendar_dayavailabilitymatrix_ascx
    static object Create_ASP_desktop_calendar_dayavailabilitymatrix_ascx() {
        return new ASP.desktop_calendar_dayavailabilitymatrix_ascx();
    }
}
}
