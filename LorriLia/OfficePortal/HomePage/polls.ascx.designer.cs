namespace LorriLia.OfficePortal.HomePage {
    
    
    public partial class Polls {
        
        /// <summary>
        /// lblOutputStr control.
        /// </summary>
        /// <remarks>
        /// Auto-generated field.
        /// To modify move field declaration from designer file to code-behind file.
        /// </remarks>
        protected global::System.Web.UI.WebControls.Label lblOutputStr;
    }
}
