/*
 * Holds a static method that returns a new general_ai_aiintroadmin_ascx control; the private
 * constructor keeps the holder class itself from being instantiated.
 */
namespace __ASP {
    
    
    internal class FastObjectFactory_app_web_aiintroadmin_ascx_1ffda1b1 
    {
        
        
        private FastObjectFactory_app_web_aiintroadmin_ascx_1ffda1b1()
        {
        }
        
        
        // object builder methods
        
        private static object Create_ASP_general_ai_aiintroadmin_ascx()
        {
            return new ASP.general_ai_aiintroadmin_ascx();
        }
    }
}
