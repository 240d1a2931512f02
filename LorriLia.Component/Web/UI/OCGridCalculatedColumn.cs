/*
 * GridCalculatedColumn subclass with only an empty constructor, so it behaves like its base.
 */
using Telerik.Web.UI;

namespace LorriLia.Component.Web.UI
{
    public class OCGridCalculatedColumn :GridCalculatedColumn
    {
        #region CONSTRUCTORS

        public OCGridCalculatedColumn()
        {
        }
        #endregion
    }
}
