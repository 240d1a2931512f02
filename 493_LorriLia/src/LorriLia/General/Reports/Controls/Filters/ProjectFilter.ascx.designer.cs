namespace LorriLia.General.Reports.Controls.Filters {
    
    
    public partial class ProjectFilter {
        
        /// <summary>
        /// ProjectTreeView control.
        /// </summary>
        /// <remarks>
        /// Auto-generated field.
        /// To modify move field declaration from designer file to code-behind file.
        /// </remarks>
        protected global::Telerik.Web.UI.RadTreeView ProjectTreeView;
    }
}
