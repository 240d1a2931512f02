using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Data.SqlClient;
using LorriLia.Component.Web.UI;
using Telerik.Web.UI;


namespace LorriLia.General.Tag
{
    public partial class ManageTags : BaseUserControl
    {
    }
}
