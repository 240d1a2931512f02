/*
 * Adds nothing to RadAjaxManager; its empty constructor only runs the base one.
 */
using Telerik.Web.UI;

namespace LorriLia.Component.Web.UI
{
    public class OCAjaxManager :RadAjaxManager
    {
        #region CONSTRUCTORS

        public OCAjaxManager()
        {
        }
        #endregion
    }
}
