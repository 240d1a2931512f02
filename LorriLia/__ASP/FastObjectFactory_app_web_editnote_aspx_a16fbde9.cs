namespace __ASP {
    using System.Web;
    using System.Web.UI;
    
    
    // FastObjectFactory for type ASP.mobile_notes_editnote_aspx
    internal class FastObjectFactory_app_web_editnote_aspx_a16fbde9 {
        
        /// <summary>
        /// A private constructor means this factory is never instantiated; only its static method
        /// is used.
        /// </summary>
        private FastObjectFactory_app_web_editnote_aspx_a16fbde9() {
        }
        
        // Static CreateInstance method calls the public constructor of the page.
        private static object Create_ASP_mobile_notes_editnote_aspx() {
            // The page is created through its public parameterless constructor, which also fills
            // the shared dependency list the first time.
            return new ASP.mobile_notes_editnote_aspx();
        }
    }
}
