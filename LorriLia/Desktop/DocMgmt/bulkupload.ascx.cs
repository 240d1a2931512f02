using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using LorriLia;
using LorriLia.Desktop;
using LorriLia.Component;
using LorriLia.Component.FileSystem;
using LorriLia.Component.DocMgmt;
using LorriLia.Component.Profile;
using LorriLia.Component.ServiceCenter;
using LorriLia.Component.Admin;
using LorriLia.Component.Organization;
using LorriLia.Component.Utils;
using LorriLia.Component.Exceptions;

namespace LorriLia.Desktop.DocMgmt
{
	public partial  class BulkUpload : DesktopBasePage
	{
	}
}
