using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using LorriLia.UserControl;

namespace LorriLia.UserControl
{
    public partial class Test : System.Web.UI.UserControl
    {
        #region DataMembers
        


        #endregion

        #region Properties
       #endregion

        #region EventsHandling

        #endregion

        #region Methods
        #endregion

    }
}
