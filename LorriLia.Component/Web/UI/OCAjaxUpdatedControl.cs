/*
 * Adds nothing to AjaxUpdatedControl; its empty constructor only runs the base one.
 */
using Telerik.Web.UI;

namespace LorriLia.Component.Web.UI
{
    public class OCAjaxUpdatedControl :AjaxUpdatedControl
    {
        #region CONSTRUCTORS

        public OCAjaxUpdatedControl()
        {
        }
        #endregion        
    }
}
