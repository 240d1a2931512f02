namespace LorriLia.OfficePortal.HomePage {
    
    
    /// <summary>
    /// GroupBookmarks.
    /// </summary>
    public partial class GroupBookmarks {
        
        /// <summary>
        /// lblNothing control.
        /// </summary>
        /// <remarks>
        /// Auto-generated field.
        /// To modify move field declaration from designer file to code-behind file.
        /// </remarks>
        protected global::System.Web.UI.WebControls.Label lblNothing;
        
        /// <summary>
        /// rgb control.
        /// </summary>
        /// <remarks>
        /// Auto-generated field.
        /// To modify move field declaration from designer file to code-behind file.
        /// </remarks>
        protected global::System.Web.UI.WebControls.Repeater rgb;
        
        /// <summary>
        /// hypCategory control.
        /// </summary>
        /// <remarks>
        /// Auto-generated field.
        /// To modify move field declaration from designer file to code-behind file.
        /// </remarks>
        protected global::System.Web.UI.WebControls.HyperLink hypCategory;
    }
}
