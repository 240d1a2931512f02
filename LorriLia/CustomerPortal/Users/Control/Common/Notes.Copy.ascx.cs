using Telerik.Web.UI;

using System.Transactions;
using System.Drawing.Imaging;
using System.Net.Mail;
using System.Net.Mime;


using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using LorriLia.Global.Core;

using Grove.ApplicationBlocks.Data;

using ICSharpCode.SharpZipLib.Zip;

namespace LorriLia.CustomerPortal.Users.Control.Common
{
    public partial class Notes : global::OCBaseControl
    {
       
        

    }
}
