using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;

using LorriLia.Core;
using LorriLia.Common;
using LorriLia.Component;
using LorriLia.General;

namespace LorriLia.General.OAuth2
{
    public partial class Error : LorriLia.Component.CustomFormClass
    {
    }
}
