using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using LorriLia.General;
using LorriLia.Component.Web.UI;
using LorriLia.Data;
using LorriLia.Data.Entity;

namespace LorriLia.Tracker
{
    public partial class AddShare : OCPage
    {
    }
}
