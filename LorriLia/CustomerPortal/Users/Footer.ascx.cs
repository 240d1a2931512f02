using System;
using System.Web;
using System.Web.UI.HtmlControls;
using LorriLia.BusinessLayer.Extranet;
using LorriLia.DBLayer.Extranet;
using LorriLia.Utils;

namespace LorriLia.CustomerPortal.Users
{
    /// <summary>
    /// Code-behind of ~/CustomerPortal/users/Footer.ascx, which no part holds: the portal's copyright
    /// (text, linked to its copyright url when one is set) and its footer html while its licence is
    /// valid, else the default footer, as the portal pages' decorations take it.
    /// </summary>
    public class Footer : System.Web.UI.UserControl
    {
        protected HtmlGenericControl copyrightHtml;
        protected HtmlGenericControl footerHtml;

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            OrgInfo org = new ExtranetDB().GetExtranetOrg(SessionSettings.ExtranetOrgId);
            bool own = org.IsLicenseValid;
            string text = HttpUtility.HtmlEncode(own && !string.IsNullOrEmpty(org.CopyrightText) ? org.CopyrightText : LorriLia.Utils.Extranet.Default.CopyrightText);
            string url = own && !string.IsNullOrEmpty(org.CopyrightUrl) ? org.CopyrightUrl : LorriLia.Utils.Extranet.Default.CopyrightUrl;
            copyrightHtml.InnerHtml = string.IsNullOrEmpty(url) ? text : string.Format("<a href=\"{0}\" target=\"_blank\">{1}</a>", HttpUtility.HtmlAttributeEncode(url), text);
            footerHtml.InnerHtml = own && !string.IsNullOrEmpty(org.FooterHtml) ? org.FooterHtml : LorriLia.Utils.Extranet.Default.Footer;
        }
    }
}
