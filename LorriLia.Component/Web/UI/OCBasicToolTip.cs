/*
 * Adds nothing to RadToolTip; its empty constructor only runs the base one.
 */
using Telerik.Web.UI;

namespace LorriLia.Component.Web.UI
{
    public class OCBasicToolTip :RadToolTip
    {
        #region CONSTRUCTORS

        public OCBasicToolTip()
        {
        }
        #endregion

    }
}
