using System.Web;
using System.Web.UI;
using System.Data.SqlClient;

using LorriLia.General;
using LorriLia.Component.Data;
using LorriLia.Component.Web;

using System.Web.Mail;
using System.Xml.Xsl;
using System.Xml.XPath;
using System.Security.Principal;
using System.Security.Permissions;

namespace LorriLia.Tracker
{
	public partial class ImportExport : OCPage
	{
	}
}
