using System.Data;
using LorriLia.Utils;

namespace LorriLia.BusinessLayer.Extranet
{
    public class OrgInfo
    {
        public OrgInfo()
        {

        }

        /// <summary>
        /// Reads each column through the SafeDb helpers using the column names shown. GroupId,
        /// IsLicenseValid, AddToContacts, HeaderHtml, FooterHtml and Theme are not read from the
        /// row, so they stay at their defaults until set separately.
        /// </summary>
        public OrgInfo(DataRow dataRow)
        {
            AllowOnlineRegistration = dataRow.SafeDbBool("onlineRegistration");
            ExtranetUrl = dataRow.SafeDbString("extranetUrl");
            OrgId = dataRow.SafeDbInt("eOrgId");
            LogoUrl = dataRow.SafeDbString("logoUrl");
            BrowserTitle = dataRow.SafeDbString("browserTitle");
            PageTitle = dataRow.SafeDbString("pageTitle");
            CopyrightText = dataRow.SafeDbString("copyrightText");
            CopyrightUrl = dataRow.SafeDbString("copyrightUrl");
            XslUrl = dataRow.SafeDbString("xslUrl");
            SessionTimeout = dataRow.SafeDbInt("sessionTimeout");
        }

        /// <summary>
        /// These defaults apply only when no row is loaded or the property isn't read from one; for
        /// example, SessionTimeout stays 30 after the parameterless constructor.
        /// </summary>
        public int SessionTimeout { get; set; } = 30;
        public bool IsLicenseValid { get; set; } = true;
        public string CopyrightText { get; set; }
        public string CopyrightUrl { get; set; }
        public string BrowserTitle { get; set; } = string.Empty;
        public string PageTitle { get; set; } = string.Empty;
        public string XslUrl { get; set; } = string.Empty;
        public int OrgId { get; set; } = Constants.NotAvailable;
        public int GroupId { get; set; } = Constants.NotAvailable;
        public string ExtranetUrl { get; set; } = string.Empty;
        public bool AllowOnlineRegistration { get; set; } = false;
        public string LogoUrl { get; set; } = string.Empty;
        public bool AddToContacts { get; set; }
        public string HeaderHtml { get; set; } = string.Empty;
        public string FooterHtml { get; set; } = string.Empty;
        public string Theme { get; set; } = string.Empty;
    }
}
