using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using LorriLia;
using LorriLia.Desktop;
using LorriLia.Desktop.Task;
using LorriLia.General;
using LorriLia.Component.Web.UI;

namespace LorriLia.Desktop.Task
{
    public partial class ImportExport : OCPage
    {

    }
}
