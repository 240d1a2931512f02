using System;
using LorriLia.BusinessLayer.Extranet;
using LorriLia.DBLayer.Extranet;
using LorriLia.Utils;

namespace LorriLia.CustomerPortal.Users
{
    /// <summary>
    /// Code-behind of ~/CustomerPortal/Users/Home.aspx, which no part holds: the customer portal's home
    /// page, as the extranet's one (876 Users/Home.aspx.cs): the portal's page title as its welcome,
    /// and the user's secured links.
    /// </summary>
    public class Home : LorriLia.Extranet.EBase
    {
        protected LorriLia.CustomerPortal.Users.Control.SecuredLinks shareLinks;
        protected LorriLia.UserControl.Notify ErrorMsg;
        protected System.Web.UI.HtmlControls.HtmlForm form1;
        protected LorriLia.Component.Web.UI.OCScriptManager ScriptManager1;
        protected LorriLia.Extranet.Users.UserControl.Header header;
        protected System.Web.UI.HtmlControls.HtmlGenericControl divWelcome;

        protected override void OnInit(EventArgs e)
        {
            groupId = SessionSettings.ExtranetOrgId;
            base.OnInit(e);
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            OrgInfo extranetOrg = new ExtranetDB().GetExtranetOrg(groupId);
            divWelcome.InnerHtml = extranetOrg.IsLicenseValid && !string.IsNullOrEmpty(extranetOrg.PageTitle) ? extranetOrg.PageTitle : LorriLia.Utils.Extranet.Default.PageTitle;
        }
    }
}
