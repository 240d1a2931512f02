using Telerik.Web.UI;

namespace LorriLia.Component.Web.UI {
    /// <summary>
    /// Edit command column that keeps its own type when the grid clones columns.
    /// </summary>
    public class OCGridEditCommandColumn :GridEditCommandColumn {
        #region  METHODS
        /// <summary>
        /// The clone is a new instance with the base property values carried over.
        /// </summary>
        public override GridColumn Clone() {
            OCGridEditCommandColumn clone = new OCGridEditCommandColumn();
            clone.CopyBaseProperties(this);
            return clone;
        }
        #endregion
    }
}
