/*
 * GridButtonColumn subclass with only an empty constructor, so it behaves like its base.
 */
using Telerik.Web.UI;

namespace LorriLia.Component.Web.UI
{

    public class OCGridButtonColumn:GridButtonColumn
    {
        #region CONSTRUCTORS

        public OCGridButtonColumn()
        {
        }
        #endregion
    }
}
