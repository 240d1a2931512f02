/*
 * Creates new not-found user control instances through one static method; the private constructor
 * prevents constructing the factory.
 */
namespace __ASP
{
    internal class FastObjectFactory_app_web_notfound_ascx_6be62623
    {
        private FastObjectFactory_app_web_notfound_ascx_6be62623()
        {
        }

        private static object Create_ASP_usercontrol_notfound_ascx()
        {
            return new ASP.usercontrol_notfound_ascx();
        }
    }
}
