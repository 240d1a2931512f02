using System.Web.UI;
using System.Web.UI.WebControls;
using Telerik.Web.UI;
using LorriLia.Component;
using LorriLia.Component.SiteMap;
using LorriLia.Component.Setup.Organization;
using LorriLia.Util;

namespace LorriLia.Setup.Organization
{
    public partial class RoleUsers
    {
        protected LorriLia.UserControl.Toast toast;
        protected Label lblErrMessage;
        protected Label loc2;
        protected System.Web.UI.UserControl toolTipTag;
        protected LorriLia.Component.Web.UI.OCCombobox ddlSelectRole;
        protected TableRow trDropdown;
        protected Label lblErrorMessage;
        protected TableRow trNoRoles;
        protected list2list list2list;
        protected LorriLia.Component.Web.UI.OcButton btnSubmit;
        protected HyperLink hypCancel;
    }
}
