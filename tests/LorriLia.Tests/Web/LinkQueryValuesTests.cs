using System;
using System.Reflection;
using System.Web;
using LorriLia.Utils;
using Xunit;

namespace LorriLia.Tests.Web
{
    /// <summary>Query values that a link passes to a page under the CRM, TE, invoice, tracker, projects and portal folders, read as the page reads them.</summary>
    public class LinkQueryValuesTests
    {
        /// <summary>The campaign list's Send command, whose link opens the campaign mail page.</summary>
        public class CampaignSendLink : MarshalByRefObject
        {
            public string ReturnUrlTheMailPageReads()
            {
                Type list = Type.GetType("ASP.crm_campaign_clist_aspx, LorriLia");
                object page = Activator.CreateInstance(list);
                list.BaseType.GetField("ocr", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(page, new OCResources());
                string link = (string)list.BaseType.GetMethod("GetEmailUrl", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(page, new object[] { "5" });
                string url = HttpUtility.ParseQueryString(link.Substring(link.IndexOf('?')))["url"];
                // CMail.Page_Init reads its return address this way.
                return BaseConversion.FromBase64String(url, true);
            }
        }

        [Fact]
        public void CampaignListSendLinkPassesTheReturnUrlTheMailPageDecodes()
        {
            Assert.EndsWith("crm/campaign/CList.aspx", WebFolder.InDomain((CampaignSendLink r) => r.ReturnUrlTheMailPageReads()));
        }
    }
}
