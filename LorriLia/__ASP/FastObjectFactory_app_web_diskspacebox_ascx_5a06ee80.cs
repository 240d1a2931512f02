#pragma warning disable 1591

namespace __ASP {
    
    
    /// <summary>
    ///FastObjectFactory_app_web_diskspacebox_ascx_5a06ee80 类。
    ///使用此类来实例化 Type 的实例，而无需使用反射。
    /// </summary>
    internal class FastObjectFactory_app_web_diskspacebox_ascx_5a06ee80 {
        
        /// <summary>
        /// The private constructor means the factory is never instantiated; only its static creator
        /// is used.
        /// </summary>
        private FastObjectFactory_app_web_diskspacebox_ascx_5a06ee80() {
        }
        
        /// <summary>
        ///Create_ASP_diskSpaceBox 方法。
        ///为 Type 创建新实例。
        ///LorriLia.Desktop.DocMgmt.diskSpaceBox
        ///旧控件描述: /Desktop/DocMgmt/diskSpaceBox.ascx
        /// </summary>
        private static object Create_ASP_diskSpaceBox() {
            // This creates the control directly with new instead of through reflection.
            return new ASP.diskSpaceBox();
        }
    }
}

#pragma warning restore 1591
