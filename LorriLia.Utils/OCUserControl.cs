using System.Web.UI;

namespace LorriLia.Utils
{
    /// <summary>
    /// LorriLia User Control class.
    /// </summary>
    public class OCUserControl
    {
        /// <summary>
        /// Locates a control of the type specified.
        /// </summary>
        /// <param name="startControl">starts with this control</param>
        /// <param name="type">control type</param>
        /// <returns>found control or null</returns>
        public static Control FindControlRecursiveByType(Control startControl, string type)
        {
            // Compares against the full type name including the namespace, e.g.
            // "System.Web.UI.WebControls.Label". Subclasses do not match.
            if (startControl.GetType().ToString() == type) return startControl;

            // A depth-first search that returns the first match in pre-order, so the start control
            // itself comes before its children.
            foreach (Control control in startControl.Controls)
            {
                Control foundControl = FindControlRecursiveByType(control, type);
                if (foundControl != null) return foundControl;
            }

            return null;
        }

        /// <summary>
        /// Locates a control with the ID specified.
        /// </summary>
        /// <param name="startControl">start the search from here into decendants</param>
        /// <param name="id">id of control to find</param>
        /// <returns>found control or null</returns>
        public static Control FindControlRecursive(Control startControl, string id)
        {
            // Compares against ID, not ClientID, so the first match in depth-first order wins
            // across naming containers.
            if (startControl.ID == id) return startControl;

            if (startControl.HasControls())
            {
                foreach (Control control in startControl.Controls)
                {
                    Control foundControl = FindControlRecursive(control, id);
                    if (foundControl != null) return foundControl;
                }
            }

            return null;
        }
    }
}
