/*
 * Adds nothing to AjaxSetting; its empty constructor only runs the base one.
 */
using Telerik.Web.UI;

namespace LorriLia.Component.Web.UI
{
    public class OCAjaxSetting :AjaxSetting
    {
        #region CONSTRUCTORS

        public OCAjaxSetting()
        {
        }
        #endregion
    }
}
