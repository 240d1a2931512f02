namespace LorriLia.General.Metabase
{
using LorriLia.Component;
using LorriLia.General;
using LorriLia.General.Calendar;
using System.Data.Common;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using Telerik.Web.UI;

public partial class activity : LorriLia.Component.Web.UI.OCUserControl
{
}
}
