using System.Web;
using System.Web.Profile;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.Services;
using System.Net.Mail;

using LorriLia.Desktop.Member;
using Telerik.Web.UI;
using LorriLia.CustomControl;
using LorriLia.Service;
using LorriLia.Component.Web.UI;
