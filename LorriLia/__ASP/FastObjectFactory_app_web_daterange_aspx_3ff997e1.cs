namespace __ASP {
    
    
    
    /// <summary>
    /// FastObjectFactory_app_web_daterange_aspx_3ff997e1 class.
    /// </summary>
    /// <remarks>
    /// Auto-generated fast object factory.
    /// </remarks>
    internal class FastObjectFactory_app_web_daterange_aspx_3ff997e1 {
        
        /// <summary>
        /// The private constructor means this factory is never instantiated. It is used only
        /// through its static creator.
        /// </summary>
        private FastObjectFactory_app_web_daterange_aspx_3ff997e1() {
        }
        
        /// <summary>
        /// Fast object creator for ASP.te_expense_reports_general_daterange_aspx.
        /// </summary>
        private static object Create_ASP_te_expense_reports_general_daterange_aspx() {
            // This creates the page directly, without reflection, and runs the constructor's
            // one-time static setup on the first call.
            return new global::ASP.te_expense_reports_general_daterange_aspx();
        }
    }
}
#pragma warning restore 1591
