/*
 * Creates a new expense item control and returns it as a plain object from a private static
 * method.
 */
namespace __ASP {
    internal class FastObjectFactory_app_web_expenseitem_ascx_428dbeca {
        
        /// <summary>
        /// Being private, this constructor stops other classes from creating instances.
        /// </summary>
        private FastObjectFactory_app_web_expenseitem_ascx_428dbeca() {
        }
        
        private static object Create_ASP_te_expense_expenseitem_ascx() {
            ASP.te_expense_expenseitem_ascx ctrl = new ASP.te_expense_expenseitem_ascx();
            return ctrl;
        }
    }
}
