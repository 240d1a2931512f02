using System;
using System.Collections.Generic;
using System.Net;
using System.Net.Http;
using System.Reflection;
using Xunit;

namespace LorriLia.Tests.Web
{
    /// <summary>
    /// The CRM screens whose compiled classes were written beside their code-behinds (contacts,
    /// accounts, campaigns, competitors, their reports, admin and activity pages).
    /// </summary>
    [Collection("Site")]
    public class CrmScreensSiteTests
    {
        private readonly SiteFixture site;

        public CrmScreensSiteTests(SiteFixture site) { this.site = site; }

        [Fact]
        public void RecordReportAdminActivityAndSyncScreensSendStrangersToSessionOver()
        {
            // Each with the query its links build: the contacts menu's list (where the office portal
            // search also goes), the lists and New, GetReadUrl and GetEditUrl, the tags, call list
            // and QR code links; the menus' reports, the report lists, the pre-defined reports and a
            // report of their menu, a saved report, the scheduled and shared reports; the admin,
            // activity and Google sync pages.
            site.AssertSessionOver(
                "CRM/Contacts/list.aspx?mid=2&eid=1&isWelcomeScreen=false",
                "CRM/Accounts/list.aspx?mid=11&eid=1",
                "CRM/Campaign/list.aspx?mid=14&eid=1",
                "CRM/Accounts/new.aspx?mid=11&eid=1",
                "CRM/Campaign/new.aspx?mid=14&eid=1",
                "CRM/Competitor/new.aspx?mid=16&eid=1",
                "CRM/Opportunities/new.aspx?mid=12&eid=1",
                "CRM/Contacts/contact.aspx?mid=2&eid=1&pkey=1",
                "CRM/Competitor/competitor.aspx?mid=16&eid=1&pkey=1",
                "CRM/Contacts/contactedit.aspx?mid=2&eid=1&pkey=1",
                "CRM/Campaign/campaignedit.aspx?mid=14&eid=1&pkey=1",
                "CRM/Competitor/competitoredit.aspx?mid=16&eid=1&pkey=1",
                "CRM/Accounts/Tags.aspx?mid=11",
                "CRM/Campaign/Tags.aspx?mid=14",
                "CRM/Competitor/Tags.aspx?mid=16",
                "CRM/opportunities/Tags.aspx?mid=12",
                "CRM/Contacts/dailycalllist.aspx?mid=2&eid=1",
                "crm/contacts/Export.aspx?mid=2&eid=1&pkey=1",
                "crm/accounts/rdlreports.aspx?mid=11&eid=1",
                "crm/contacts/rdlreports.aspx?mid=2&eid=1",
                "crm/accounts/reportlist.aspx?mid=11&eid=1",
                "crm/accounts/PreDefinedReports.aspx",
                "CRM/Contacts/PreDefinedReports.aspx",
                "CRM/Contacts/Monthly.aspx?id=1&name=Contacts&customData=&path=reports/contactreports.xml",
                "CRM/Accounts/ViewReport.aspx?report_id=1&appId=24&mid=11",
                "CRM/Contacts/ViewReport.aspx?report_id=1&appId=22&mid=2",
                "CRM/Competitor/ViewReport.aspx?report_id=1&appId=33&mid=16",
                "crm/accounts/rdlschedulereports.aspx?mid=11&eid=1",
                "crm/contacts/rdlschedulereports.aspx?mid=2&eid=1",
                "crm/opportunities/rdlschedulereports.aspx?mid=12&eid=1",
                "crm/accounts/sharedaccount.aspx?mid=11&eid=1",
                "crm/contacts/sharedcontact.aspx?mid=2&eid=1",
                "crm/opportunities/sharedopportunity.aspx?mid=12&eid=1",
                "crm/admin/contactRoleEdit.aspx?id=12",
                "crm/admin/entityChildren.aspx?id=2",
                "CRM/Admin/NewRole.aspx?mid=2",
                "crm/admin/publish.aspx?id=2",
                "Crm/EditRelationship.aspx?mid=2&eid=1&pkey=1&pid=1&pTId=14&isWindow=True",
                "CRM/editTask.aspx?mid=2&eid=1&pkey=1&taskId=1&readOnly=false",
                "CRM/newappointment.aspx?mid=2&eid=1&pkey=1",
                "CRM/NewEmail.aspx?mid=2&eid=1&pkey=1",
                "crm/contacts/googlelogin.aspx",
                "crm/contacts/GoogleGroupSelection.aspx?isContact=true");
        }

        [Fact]
        public void SyncOptionsAndCampaignHistoryRunTheirControlsUpToTheDatabase()
        {
            // The sync options control reads the device before it asks for a session.
            site.AssertEndsAtTheDatabase("crm/contacts/GoogleSyncOptions.aspx?isContact=true&deviceId=1");
            // The history link of the campaign page; the page fills its status filter, then reads
            // the history of the campaign.
            site.AssertEndsAtTheDatabase("CRM/campaign/CHistory.aspx?mode=1&tId=1&status=all", "LorriLia.DBLayer.Metabase.MetaFilterDB.GetCampaignHistory");
        }

        [Fact]
        public void UnsubscribeAsksAndRefusesAnUnsignedLink()
        {
            string body = site.Get("CRM/Campaign/Unsubscribe.aspx", out var status, out _);
            Assert.Equal(HttpStatusCode.OK, status);
            Assert.Contains("Are you sure you want to unsubscribe from this list?", body);
            Assert.Contains("id=\"rbYes\"", body);
            Assert.Contains("id=\"ocmbUnsubscribe\"", body);
            // The campaign e-mails sign the link; one without its signature is refused.
            body = site.Get("CRM/Campaign/Unsubscribe.aspx?id=GE", out status, out _);
            Assert.Equal(HttpStatusCode.InternalServerError, status);
            Assert.Contains("Digital signature is not found", body);
        }

        /// <summary>The contact's QR code page: its code sized on a 200 by 200 pixel box.</summary>
        public class ContactQrCode : MarshalByRefObject
        {
            public int DotSize()
            {
                Type export = Type.GetType("ASP.crm_contacts_export_aspx, LorriLia");
                object page = Activator.CreateInstance(export);
                var barCode = (System.Web.UI.WebControls.WebControl)Activator.CreateInstance(Type.GetType("LorriLia.Component.Web.UI.OCBarcode, LorriLia.Component"));
                barCode.Width = barCode.Height = System.Web.UI.WebControls.Unit.Pixel(200);
                export.BaseType.GetField("barCode", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(page, barCode);
                export.BaseType.GetMethod("SetBarCode", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(page, new object[] { "BEGIN:VCARD" });
                object settings = barCode.GetType().GetProperty("QRCodeSettings").GetValue(barCode);
                return (int)settings.GetType().GetProperty("DotSize").GetValue(settings);
            }
        }

        [Fact]
        public void ContactQrCodeGetsTheDotSizeThatFitsItsBox()
        {
            // Version 7 has 53 modules a side, so a 200 pixel box gives dots of 3 pixels.
            Assert.Equal(3, WebFolder.InDomain((ContactQrCode r) => r.DotSize()));
        }

        [Fact]
        public void PublishedWebFormPostReachesTheSignInOfItsSender()
        {
            // A web form without its organization is answered with the page's own error; one that
            // carries the fields the publisher writes reads the sender's sign-in.
            string body = site.Get("CRM/Publish/processPublishForm.aspx", out var status, out _);
            Assert.Equal(HttpStatusCode.OK, status);
            Assert.Contains("Error: Unspecified Error.", body);
            using (var response = site.Client.PostAsync("crm/publish/processPublishForm.aspx", new FormUrlEncodedContent(
                new Dictionary<string, string> { { "hvCid", "1" }, { "projectId", "lorrilia1" }, { "userEmail", "a@b.c" } })).Result)
            {
                Assert.Equal(HttpStatusCode.InternalServerError, response.StatusCode);
                string answer = response.Content.ReadAsStringAsync().Result;
                Assert.Contains("SqlException", answer);
                Assert.Contains("GetLoginSession", answer);
            }
        }
    }
}
