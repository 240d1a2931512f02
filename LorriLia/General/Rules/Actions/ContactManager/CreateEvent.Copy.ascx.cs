using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using LorriLia.General.BasicClasses;
using SharedLibs;

namespace LorriLia.General.Rules.Actions.ContactManager
{
    public partial class CreateEvent : RuleQueryBinding, IActionUserControl { }
}
