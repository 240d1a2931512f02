/*
 * RadFileExplorer subclass whose constructor only calls the base constructor and adds nothing.
 */
using Telerik.Web.UI;

namespace LorriLia.Component.Web.UI
{
    public class OCFileExplorer :RadFileExplorer
    {
        #region CONSTRUCTORS
        public OCFileExplorer() : base()
        {
          
        }
        #endregion


    }
}
