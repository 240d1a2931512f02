using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using LorriLia.Utils;
using Xunit;

namespace LorriLia.Tests.Web
{
    /// <summary>
    /// The general screens that had no compiled class: sign-in and device sync, documents,
    /// integrations, extranet pop-ups, error pages, the application frame and the pop-ups.
    /// </summary>
    [Collection("Site")]
    public class GeneralOtherScreensSiteTests
    {
        private readonly SiteFixture site;

        public GeneralOtherScreensSiteTests(SiteFixture site) { this.site = site; }

        [Fact]
        public void DocumentIntegrationExtranetAndFramePagesSendStrangersToSessionOver()
        {
            // The queries the document control's links build, the integrations' set-up pages, the
            // contact page's extranet pop-ups, the application frame and its pop-ups.
            string desc = WebFolder.EncryptedQuery(BaseConversion.ToBase32String(Encoding.UTF8.GetBytes("A document")));
            site.AssertSessionOver("general/Document/OCDocAttach.aspx?id=&appid=1&appsid=1&isprv=N&prvuid=1&ctrlnm=docatch",
                "general/Document/Shortcut.aspx?pKey=1&entId=1", "General/Document/OCDocumentAttach.aspx?daid=1&appid=1&appsid=1",
                "General/Integration/Mailjet/Setup.aspx", "General/Integration/SendGrid/setup.aspx", "General/Integration/SendInBlue/Setup.aspx",
                "General/Integration/Twilio/Setup.aspx", "General/Integration/AmazonSes/Setup.aspx",
                "general/Extranet/EnableExtranet.aspx?mid=1&eid=1&pkey=1", "general/Extranet/DisableExtranet.aspx?mid=1&eid=1&pkey=1",
                "general/master.aspx", "general/mobile.aspx", "general/SkinChooser.aspx", "general/quickcreate/contact.aspx",
                "general/quickcreate/email.aspx", "general/quickcreate/issue.aspx?otypeid=1&pkey=1&mid=1", "general/quickcreate/note.aspx",
                "general/tracktime/admin.aspx?appId=1&pId=1&all=False", "general/DymoLabelWriter/Card.aspx?mid=1&eid=1&pkey=1",
                "General/Security/editobjectsecurity.aspx?id=1&oid=1&ownerId=1&oname=Owner&oType=1&desc=" + desc + "&rid=1&uid=1&name=User&ar=True&aw=False&aa=False&ad=False&fa=True",
                "Desktop/DocMgmt/Admin.aspx");
        }

        [Fact]
        public void PasswordConfirmationLiveDocumentAndPhotoReachTheDatabase()
        {
            // An account not linked yet confirms its password on a page that reads the site's
            // login header first; the live document link carries the id in base 32; the photo
            // pop-up reads its photo.
            site.AssertEndsAtTheDatabase("general/devicesync/ConfirmPassword.aspx", "LorriLia.General.DeviceSync.ConfirmPassword.HeaderPart");
            site.AssertEndsAtTheDatabase("General/Document/Viewer/Livedoc.aspx?id=" + BaseConversion.ToBase32String("1"));
            site.AssertEndsAtTheDatabase("General/OCPhotoAttach.aspx?id=1&appid=1");
        }

        [Fact]
        public void ImageReaderServesPathsOnlyFromTheUploadFolder()
        {
            // An image kept in the upload folder is served by its path; one elsewhere on the disk is not.
            string name = "photo-" + Guid.NewGuid().ToString("N") + ".png";
            string inside = Path.Combine(WebFolder.Root, "upload", name), outside = Path.Combine(Path.GetTempPath(), name);
            Directory.CreateDirectory(Path.GetDirectoryName(inside));
            try
            {
                foreach (string file in new[] { inside, outside })
                    using (var bitmap = new System.Drawing.Bitmap(4, 4))
                        bitmap.Save(file, System.Drawing.Imaging.ImageFormat.Png);
                Assert.NotEmpty(site.Get("General/binaryImage.aspx?type=direct&id=" + Uri.EscapeDataString(BaseConversion.ToBase64String(inside)), out _, out _));
                Assert.Empty(site.Get("General/binaryImage.aspx?type=direct&id=" + Uri.EscapeDataString(BaseConversion.ToBase64String(outside)), out _, out _));
            }
            finally
            {
                File.Delete(inside);
                File.Delete(outside);
            }
        }

        [Fact]
        public void SignInPagesSendTheBrowserToTheirProviders()
        {
            foreach (var page in new[]
            {
                new[] { "General/DeviceSync/GmailAuthorization.aspx", "accounts.google.com" },
                new[] { "General/OAuth2/Slack/Authorize.aspx", "slack.com" },
                new[] { "general/oauth2/windowslive/login.aspx?comingfrom=WindowsLiveLogin", "login.microsoftonline.com" },
            })
            {
                site.Get(page[0], out var status, out var location);
                Assert.True(status == HttpStatusCode.Found, page[0] + ": " + status);
                Assert.Equal(page[1], location.Host);
            }
        }

        [Fact]
        public void SignInErrorPageShowsTheProvidersDescriptionEncoded()
        {
            string body = site.Get("general/OAuth2/Error.aspx?error_description=a%26b", out var status, out _);
            Assert.Equal(HttpStatusCode.OK, status);
            Assert.Contains("Error: a&amp;b", body);
        }

        [Fact]
        public void DocumentAttachPopUpHandsTheDocumentsBackToItsOpener()
        {
            string body = site.Get("general/Document/OCDocAttach.aspx?cmd=close&ctrlnm=docatch&didlist=5,6&rdidlist=null&dnamelist=a.txt%7Cb.txt", out var status, out _);
            Assert.Equal(HttpStatusCode.OK, status);
            Assert.Contains("self.opener.document.forms[0].DocIdList.value='5,6';", body);
            Assert.Contains("self.opener.showDocList('5,6', 'a.txt|b.txt');", body);
        }

        [Fact]
        public void IntroductionAndSettingsPagesLinkOn()
        {
            // The integrations' introduction pages link back to the integrations and to their help;
            // the site settings link the login details.
            foreach (var page in new[]
            {
                new[] { "General/Integration/Slack/setup.aspx", "setup/settings/integrations.aspx", "integration/messaging.slack.html" },
                new[] { "General/Integration/Zapier/Setup.aspx", "setup/settings/integrations.aspx", "integration/zapier.html" },
                new[] { "Setup/Settings/Site.aspx", "/Setup/Site/LoginDetails.aspx" },
            })
            {
                string body = site.Get(page[0], out var status, out _);
                Assert.True(status == HttpStatusCode.OK, page[0] + ": " + status);
                foreach (string link in page.Skip(1))
                    Assert.Contains(link, body);
            }
        }

        [Fact]
        public void ErrorPagesAnswer()
        {
            string body = site.Get("General/Errors/501.aspx", out var status, out _);
            Assert.Equal(HttpStatusCode.OK, status);
            Assert.Contains("Not Implemented", body);
            // The REST API's error page answers 400 with a JSON error.
            body = site.Get("General/Errors/restApi.aspx", out status, out _);
            Assert.Equal(HttpStatusCode.BadRequest, status);
            Assert.Contains("\"status\": 400", body);
        }
    }
}
