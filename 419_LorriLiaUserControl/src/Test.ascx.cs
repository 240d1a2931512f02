using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using LorriLia.Business.Internal;
using LorriLia.Framework;
using LorriLia.UserControl;
using LorriLia.Business.Interface;
using LorriLia.Entity.KeyValue;
using LorriLia.Entity.DataObject;
using LorriLia.Entity.QueryObject;
using LorriLia.Entity.TransferObject;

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
