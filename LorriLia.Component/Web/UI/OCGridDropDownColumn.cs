/*
 * GridDropDownColumn subclass with only an empty constructor, so it behaves like its base.
 */
using Telerik.Web.UI;

namespace LorriLia.Component.Web.UI
{
    public class OCGridDropDownColumn :GridDropDownColumn
    {
        #region CONSTRUCTORS

        public OCGridDropDownColumn()
        {
        }
        #endregion
    }
}
