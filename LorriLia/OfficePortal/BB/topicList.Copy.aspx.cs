using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using LorriLia.General;

namespace LorriLia.OfficePortal.BB
{
    public partial class TopicList : OCPage
    {
    }
}
