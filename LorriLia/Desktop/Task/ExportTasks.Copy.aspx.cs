using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;

using System.Data.SqlClient;

using LorriLia.Component.Data;
using LorriLia.Component.Utilities;
using LorriLia.Desktop.Controls;
using LorriLia.Desktop.Security;
using LorriLia.Component;
using LorriLia.Desktop.Task;

namespace LorriLia.Desktop.Task
{
  /// <summary>
  /// Export the task Information
  /// </summary>
  public partial class ExportTasks : LorriLia.General.OCPage
  {
  }
}
