/*
 * Adds nothing to RadAjaxPanel; its empty constructor only runs the base one.
 */
using Telerik.Web.UI;

namespace LorriLia.Component.Web.UI
{
    public class OCAjaxPanel :RadAjaxPanel
    {
        #region CONSTRUCTORS

        public OCAjaxPanel()
        {
        }
        #endregion
    }
}
