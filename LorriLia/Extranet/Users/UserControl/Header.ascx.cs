using System;
using System.Web.UI;
using LorriLia.BusinessLayer.Extranet;
using LorriLia.DBLayer.Extranet;
using LorriLia.Utils;

namespace LorriLia.Extranet.Users.UserControl
{
    /// <summary>
    /// The customer portal's page head, which no part holds: the portal's own header html (while its
    /// licence is valid), else the default one, as the portal pages' decorations take it; under it a
    /// navigation line with the portal's home page (left out on the home page itself) and, on a secured
    /// item, the sign-out link of ~/Extranet/Users/sessionover.aspx.
    /// </summary>
    public class Header : System.Web.UI.UserControl
    {
        public bool ShowNavigationMenu { get; set; } = true;
        public bool IsExtranetHome { get; set; } = true;
        public bool IsSecured { get; set; }
        public string HomePageUrl { get; set; } = string.Empty;
        public int GroupId { get; set; } = Constants.NotAvailable;

        protected override void Render(HtmlTextWriter writer)
        {
            int groupId = GroupId != Constants.NotAvailable ? GroupId : SessionSettings.ExtranetOrgId;
            OrgInfo org = new ExtranetDB().GetExtranetOrg(groupId);
            writer.Write(org.IsLicenseValid && !string.IsNullOrEmpty(org.HeaderHtml) ? org.HeaderHtml : LorriLia.Utils.Extranet.Default.Header);
            if (!ShowNavigationMenu) return;
            var ocr = new OCResources();
            writer.Write("<div class=\"extranetNavigation\">");
            if (!IsExtranetHome && !string.IsNullOrEmpty(HomePageUrl))
                writer.Write("<a href=\"{0}\">{1}</a> ", System.Web.HttpUtility.HtmlAttributeEncode(HomePageUrl), ocr["Home"]);
            if (IsSecured)
                writer.Write("<a href=\"{0}\">{1}</a>", ocr.AppPath("Extranet/Users/sessionover.aspx"), ocr["Sign Out"]);
            writer.Write("</div>");
        }
    }
}
