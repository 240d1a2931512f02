namespace ASP {
    
    
    /// <summary>
    /// general_metabase_note_ascx 的類別。
    /// </summary>
    /// <remarks>
    /// 自動產生的欄位。
    /// 若要進行修改，請將宣告從設計工具檔移到程式碼後置檔案。
    /// </remarks>
    public partial class general_metabase_note_ascx {
        
        /// <summary>
        /// Profile 欄位。
        /// </summary>
        /// <remarks>
        /// 自動產生的欄位。
        /// 若要進行修改，請將欄位宣告從設計工具檔案移到程式碼後置檔案。
        /// </remarks>
        protected global::System.Web.Profile.DefaultProfile Profile {
            get {
                return ((global::System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }
        
        /// <summary>
        /// ApplicationInstance 欄位。
        /// </summary>
        /// <remarks>
        /// 自動產生的欄位。
        /// 若要進行修改，請將欄位宣告從設計工具檔案移到程式碼後置檔案。
        /// </remarks>
        protected global::global_asax ApplicationInstance {
            get {
                return ((global::global_asax)(this.Context.ApplicationInstance));
            }
        }
    }
}
