/*
 * Returns a fresh instance of the access security exception page on each call.
 */
namespace __ASP
{
    internal static class FastObjectFactory_app_web_accesssecurityexception_aspx_2ec53b15
    {
        private static object Create_ASP_general_accesssecurityexception_aspx()
        {
            return new ASP.general_accesssecurityexception_aspx();
        }
    }
}
