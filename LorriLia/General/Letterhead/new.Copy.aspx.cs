using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using LorriLia.Component;
using LorriLia.Common;

namespace LorriLia.General.Letterhead
{
    public partial class New : Official.ModuleAdd
    {
        #region Properties
        #endregion

        #region Declarations
        #endregion

        #region Event Handlers
        #endregion

        #region Methods
        #endregion
    }
}
