using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.Security;
using LorriLia.General;
using LorriLia.Component.Web.UI;
using LorriLia.Setup.Site;

namespace LorriLia.Setup.Site
{
    #region Class
    public partial class Labels : LorriLia.Setup.PageBase
    {
    }
    #endregion
}
