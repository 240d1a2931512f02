/*
 * Holds a static method that returns a new edit-detail page object; its private constructor stops
 * outside instantiation.
 */
namespace __ASP
{
    internal class FastObjectFactory_app_web_editdetail_aspx_9d6594bd
    {
        private FastObjectFactory_app_web_editdetail_aspx_9d6594bd()
        {
        }

        private static object Create_ASP_mobile_expense_editdetail_aspx()
        {
            return new ASP.mobile_expense_editdetail_aspx();
        }
    }
}
