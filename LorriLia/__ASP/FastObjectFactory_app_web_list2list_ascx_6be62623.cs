/*
 * Creates list-to-list user control instances through a static method, and its private constructor
 * stops the factory class itself from being instantiated.
 */
#pragma warning disable 1591

namespace __ASP
{
    internal class FastObjectFactory_app_web_list2list_ascx_6be62623
    {
        private FastObjectFactory_app_web_list2list_ascx_6be62623()
        {
        }
        private static object Create_ASP_usercontrol_list2list_ascx()
        {
            return new ASP.usercontrol_list2list_ascx();
        }
    }
}
#pragma warning restore 1591
