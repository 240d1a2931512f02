using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using LorriLia.Desktop.DocMgmt;
using LorriLia.General;
using LorriLia.Component;

namespace LorriLia.Desktop.DocMgmt
{
    public partial class bulkUpload : OCPage
    {
    }
}
