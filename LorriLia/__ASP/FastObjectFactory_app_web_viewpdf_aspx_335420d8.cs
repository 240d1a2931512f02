/*
 * Holds a private static method that creates a new PDF viewer page instance; the private
 * constructor prevents instances of the holder itself.
 */
namespace __ASP {
    using ASP;
    
    
    internal class FastObjectFactory_app_web_viewpdf_aspx_335420d8 {
        
        private FastObjectFactory_app_web_viewpdf_aspx_335420d8() {
        }
        
        private static object Create_ASP_general_document_viewer_viewpdf_aspx() {
            return new ASP.general_document_viewer_viewpdf_aspx();
        }
    }
}
