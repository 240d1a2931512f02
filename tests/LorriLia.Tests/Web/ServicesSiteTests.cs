using System;
using System.Data;
using System.IO;
using System.Net;
using System.Net.Http;
using System.Text;
using System.Web.Services.Protocols;
using LorriLia.Interfaces.Driver.LorriLia;
using LorriLia.Interfaces.Driver.LorriLia.Service;
using LorriLia.Interfaces.TE.Quickbooks;
using LorriLia.Tools.Utility;
using System.Xml;
using Xunit;

namespace LorriLia.Tests.Web
{
    [Collection("Site")]
    public class ServicesSiteTests
    {
        private readonly SiteFixture site;

        public ServicesSiteTests(SiteFixture site) { this.site = site; }

        private string Post(string path, string json, out HttpStatusCode status)
        {
            using (var response = site.Client.PostAsync(path, new StringContent(json, Encoding.UTF8, "application/json")).Result)
            {
                status = response.StatusCode;
                return response.Content.ReadAsStringAsync().Result;
            }
        }

        [Fact]
        public void DriverServiceAnswersSoapAtTheCallersPath()
        {
            // The drivers' own proxy, at the path they write: a new session has no signed-in user.
            var proxy = new LorriLiaGeneric { Url = site.Client.BaseAddress + "service/web/driver.asmx" };
            Assert.False(proxy.IsSessionExists());
        }

        [Fact]
        public void PageMethodOfTheActivityStreamAnswersJson()
        {
            // Without a signed-in user the method answers no notifications.
            string body = Post("general/ActivityStreamAjax.aspx/GetNewNotificationCount", "{}", out var status);
            Assert.Equal(HttpStatusCode.OK, status);
            Assert.Equal("{\"d\":\"{\\\"count\\\":0, \\\"notifications\\\": []}\"}", body);
        }

        /// <summary>The headline that the activity stream's page method writes for one change.</summary>
        public class ActivityHeadline : MarshalByRefObject
        {
            public string Of(int objectTypeId, string action, string attributeName, string initialValue, string finalValue)
            {
                var heading = Type.GetType("LorriLia.General.ActivityStreamAjax, LorriLia", true)
                    .GetMethod("GetActivityHeading", System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.NonPublic);
                return (string)heading.Invoke(null, new object[] { objectTypeId, action, -1, string.Empty, attributeName, initialValue, finalValue });
            }
        }

        [Fact]
        public void ActivityStreamHeadlineShowsANegativeInvoiceAmountAsItIs()
        {
            // A "-" is also the separator of "amount - currency"; a negative amount has no currency to format.
            Assert.Equal("Invoice: Discount <b>Changed</b> to -25(from 10)", WebFolder.InDomain((ActivityHeadline h) =>
                h.Of((int)LorriLia.BusinessLayer.BusinessConstants.ObjectType.Invoice, "Changed", "Discount", "10", "-25")));
        }

        [Fact]
        public void WizardDriverSignInReachesTheDatabaseThroughTheService()
        {
            // As the QuickBooks wizard's login step sets it up; no SQL Server here, so the service's
            // own answer is the fault of its database call.
            var driver = new OCDriver(new Log("ServicesSiteTests")) { CookieContainer = new CookieContainer() };
            driver.Url = site.Client.BaseAddress.ToString().TrimEnd('/') + "/service/web/driver.asmx";
            var fault = Assert.Throws<SoapException>(() => driver.ValidateUser("admin@localhost", "secret"));
            Assert.Contains("Fill Error: ", fault.Message);
        }

        [Fact]
        public void ReturnSchemaOfTheServiceHoldsTheQuickBooksAnswers()
        {
            // The wizard reads every export's answer into the service's return schema (type 25).
            var driver = new OCDriver { Url = site.Client.BaseAddress + "service/web/driver.asmx" };
            var answers = new DataSet();
            answers.ReadXmlSchema(new StringReader(driver.GetXmlSchema(25)));
            var doc = new XmlDocument();
            doc.LoadXml("<QBXML><QBXMLMsgsRs><EmployeeAddRs statusCode=\"3100\" statusMessage=\"The name is in use\"><EmployeeRet><ListID>80-1</ListID></EmployeeRet></EmployeeAddRs></QBXMLMsgsRs></QBXML>");
            QBUtil.ResponseDocumentProcessor(doc, ref answers, "EmployeeAddRs", "ListID");
            DataRow row = answers.Tables[0].Rows[0];
            Assert.Equal("80-1", row["sid"]);
            Assert.Equal(3100, row["errorNumber"]);
            Assert.Equal("The name is in use", row["errorDescription"]);
        }
    }
}
