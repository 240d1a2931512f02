/*
 * Binds the rptCategories repeater to the categories returned by GetEffectiveMemberCategories for
 * the logged-in member's category, when Page_Load runs.
 */
using System;
using LorriLia.CustomerPortal.Data;

namespace LorriLia.CustomerPortal.Users.Control
{
    public partial class SecuredLinks : ControlBase
    {
        private void Page_Load(object sender, EventArgs e)
        {
            // When this check returns false, no links are loaded and the repeater stays unbound.
            if (CheckUserLoginAndHandle())
            {
                LoadLinks();
            }
        }

        private void LoadLinks()
        {
            var dtCategories = Logic.Logic.GetEffectiveMemberCategories(LoggedInMemberCategory);

            rptCategories.DataSource = dtCategories;
            rptCategories.DataBind();
        }
    }
}
