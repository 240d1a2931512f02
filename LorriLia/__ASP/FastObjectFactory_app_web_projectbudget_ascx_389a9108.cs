namespace __ASP {
    
    [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1505")]
    internal class FastObjectFactory_app_web_projectbudget_ascx_389a9108 {
        
        private FastObjectFactory_app_web_projectbudget_ascx_389a9108() {
        }
        
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1810")]
        [System.Diagnostics.DebuggerNonUserCode()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Compilation.BuildProviderCore", "15.0.0.0")]
        private static object Create_ASP_officeportal_homepage_dockchild_projectbudget_ascx() {
            return new ASP.officeportal_homepage_dockchild_projectbudget_ascx();
        }
    }
}
