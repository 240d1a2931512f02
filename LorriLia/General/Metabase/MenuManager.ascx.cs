/*
 * A user control that returns the menu control for a parent and child entity type. Every parent
 * type falls to the default case, which loads othermenus.ascx and passes it the two types and the
 * function string.
 */
using LorriLia.BusinessLayer.Framework;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using Constants = LorriLia.BusinessLayer.Metabase.MetaConstants;

namespace LorriLia.General.Metabase
{
    public class MenuManager : System.Web.UI.UserControl
    {
        public MenuManager()
        {

        }

        public System.Web.UI.Control GetMenu(Constants.MetaEntity parentEntityType, Constants.MetaEntity childEntityType, string function)
        {
            Control control = new Control();
            switch (parentEntityType)
            {
            default:
                // The loaded control must be an OtherMenus, or the cast throws.
                OtherMenus om = (OtherMenus)this.LoadControl("~/general/metabase/othermenus.ascx");
                om.ChildEntityType = childEntityType;
                om.ParentEntityType = parentEntityType;
                om.Function = function;
                control = om;
                break;
            }
            return control;
        }
    }
}
