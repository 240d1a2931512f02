using System;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Text;
using System.Text.RegularExpressions;
using System.Web.UI;
using System.Web.UI.WebControls;
using Xunit;

namespace LorriLia.Tests.Web
{
    /// <summary>
    /// The General screens whose compiled classes were written: the metabase pages and pop-ups, the
    /// letterhead, template, relation and tag pages.
    /// </summary>
    [Collection("Site")]
    public class GeneralMetabaseRulesScreensSiteTests
    {
        private readonly SiteFixture site;

        public GeneralMetabaseRulesScreensSiteTests(SiteFixture site) { this.site = site; }

        /// <summary>The timesheet rule condition's total hours control, loaded as the rule wizard loads it.</summary>
        public class TotalHoursReader : MarshalByRefObject
        {
            public string NumericExpression()
            {
                Control condition = new Page().LoadControl(Type.GetType("ASP.general_rules_conditions_timesheet_totalhours_ascx, LorriLia"), null);
                return ((RegularExpressionValidator)condition.FindControl("regIsNumeric1")).ValidationExpression;
            }
        }

        [Fact]
        public void TotalHoursRefusesALongNumberWithALetterAtOnce()
        {
            string expression = WebFolder.InDomain((TotalHoursReader r) => r.NumericExpression());
            Assert.True(Regex.IsMatch("12", expression));
            Assert.False(Regex.IsMatch(new string('1', 40) + "h", expression, RegexOptions.None, TimeSpan.FromSeconds(2)));
        }

        [Fact]
        public void LinkedScreensBuildAndSendStrangersToSessionOver()
        {
            // Each with the query its links build: the account field's detail, the contact and
            // competitor lists' new and edit links, the contact page's call list, the metadata fields
            // admin's list and parent-child pop-ups, the relation control's detail link, the CRM sync
            // page's tags and the template list's preview; EditOpportunity has no link.
            site.AssertSessionOver(
                "General/Metabase/accountDetail.aspx?aid=1",
                "General/Metabase/newContact.aspx?mid=11&eid=1&pkey=1&childMe=2",
                "General/Metabase/newCompetitor.aspx?mid=12&eid=1&pkey=1&childMe=16&isWindow=True",
                "General/Metabase/editCompetitor.aspx?mid=12&eid=1&pkey=1&id=1&childMe=16",
                "General/Metabase/EditOpportunity.aspx?mid=11&eid=1&pkey=1&id=1&childMe=12",
                "General/Metabase/NewDailyCall.aspx?mid=2&eid=1&pkey=1",
                "General/MetaBase/Admin/metaListValueEdit.aspx?entityId=2&fieldId=5&fieldName=Stage&sortOrder=N",
                "General/metabase/Admin/ConfigureParentChildItems.aspx?entityId=2&fieldId=5&fieldName=Stage",
                "General/Relation/Detail.aspx?oType=14&oId=1",
                "general/Tag/SelectTags.aspx?mid=2&eid=1&pkey=1",
                "general/template/preview.aspx?mode=1&id=1");
            // The regarding control's page method answers from its code-behind.
            using (var response = site.Client.PostAsync("General/Relation/RegardingAjax.aspx/GetUrls",
                new StringContent("{\"oType\":\"14\",\"oId\":\"1\",\"cOId\":\"0\",\"cOType\":\"0\"}", Encoding.UTF8, "application/json")).Result)
            {
                Assert.Equal(HttpStatusCode.OK, response.StatusCode);
                Assert.Contains("sessionover.aspx", response.Content.ReadAsStringAsync().Result);
            }
        }

        [Fact]
        public void EditCaseAndLetterheadPreviewEndAtTheirOwnDatabaseCall()
        {
            site.AssertEndsAtTheDatabase("General/Metabase/EditCase.aspx?mid=2&eid=1&pkey=1&id=-1&pNum=1", "LorriLia.General.Tracker.EditCaseCtrl.Page_Init");
            site.AssertEndsAtTheDatabase("general/letterhead/preview.aspx?id=1", "LorriLia.General.Letterhead.Preview.LoadPreview");
        }

        [Fact]
        public void WebPreviewRefusesALinkWithoutItsSignature()
        {
            string body = site.Get("General/Template/WebPreview.aspx?id=GE", out var status, out _);
            Assert.Equal(HttpStatusCode.InternalServerError, status);
            Assert.Contains("Digital signature is not found", body);
        }

        [Fact]
        public void NewLetterheadPreviewsItsFieldsAttributeEncoded()
        {
            const string path = "General/Letterhead/new.aspx?url=/General/Letterhead/letterhead.aspx";
            string form = site.Get(path, out var status, out _);
            Assert.Equal(HttpStatusCode.OK, status);
            var fields = Regex.Matches(form, "<input type=\"hidden\" name=\"([^\"]*)\" id=\"[^\"]*\" value=\"([^\"]*)\"")
                .Cast<Match>().ToDictionary(m => m.Groups[1].Value, m => m.Groups[2].Value);
            fields["txtName"] = "Plain";
            fields["txtHeaderColor"] = "#000\" onmouseover=\"x";
            fields["txtHeaderHeight"] = "80";
            fields["ddlHeaderHor"] = "center";
            fields["ddlHeaderVer"] = "top";
            fields["ddlFooterHor"] = "left";
            fields["ddlFooterVer"] = "top";
            foreach (string part in new[] { "Separator1", "Separator2", "Separator4" })
            {
                fields["txt" + part + "Color"] = "#CCCCCC";
                fields["txt" + part + "Height"] = "4";
            }
            fields["txtBodyColor"] = fields["txtFooterColor"] = "#FFFFFF";
            fields["txtFooterHeight"] = "100";
            fields["btnPreview"] = string.Empty;
            using (var response = site.Client.PostAsync(path, new FormUrlEncodedContent(fields)).Result)
            {
                string body = response.Content.ReadAsStringAsync().Result;
                Assert.Equal(HttpStatusCode.OK, response.StatusCode);
                Assert.Contains("<td bgcolor=\"#000&quot; onmouseover=&quot;x\" height=\"80px\" align=\"center\" valign=\"top\">", body);
            }
        }

        /// <summary>A rule action's days box with the range validator its markup builds.</summary>
        public class DaysRange : System.MarshalByRefObject
        {
            public bool Accepts(string control, string validator, string days)
            {
                var flags = System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic;
                var type = System.Type.GetType("ASP." + control + ", LorriLia", true);
                var action = (System.Web.UI.UserControl)System.Activator.CreateInstance(type);
                var box = (System.Web.UI.WebControls.TextBox)type.GetMethod("__BuildControltxtDays", flags).Invoke(action, null);
                var range = (System.Web.UI.WebControls.BaseValidator)type.GetMethod(validator, flags).Invoke(action, null);
                action.Controls.Add(box);
                action.Controls.Add(range);
                box.Text = days;
                range.Validate();
                return range.IsValid;
            }
        }

        [Fact]
        public void RuleActionDaysBoxesCompareDaysAsNumbers()
        {
            // Days run from 0 to 999: 1000 is past the range, though as text it sorts before "999".
            foreach (var action in new[] { new[] { "general_rules_actions_contactmanager_createtask_ascx", "__BuildControl__control2" },
                                           new[] { "general_rules_actions_contactmanager_dailycalllistrecurring_ascx", "__BuildControl__control13" } })
            {
                Assert.True(WebFolder.InDomain((DaysRange r) => r.Accepts(action[0], action[1], "30")));
                Assert.False(WebFolder.InDomain((DaysRange r) => r.Accepts(action[0], action[1], "1000")));
            }
        }

        /// <summary>The escalation e-mail action's recipient, read from a case by the field the rule names.</summary>
        public class EscalationRecipient : MarshalByRefObject
        {
            public string Address(string field)
            {
                var names = new System.Data.DataTable();
                names.Columns.Add("id", typeof(int));
                names.Columns.Add("name");
                names.Columns.Add("type");
                for (int id = 0; id <= 15; id++) names.Rows.Add(id, id == 15 ? "Reviewer" : "Field " + id, id == 15 ? "USER" : "TEXT");
                var issue = new LorriLia.BusinessLayer.Tracker.TrackerCaseInfo { AssignedEmailAddress = "assigned@example.com" };
                issue.SetUdf(0, "reviewer@example.com");
                var type = Type.GetType("LorriLia.General.Rules.Actions.ActionEscalation.TimeActionEmailFrom, LorriLia", true);
                return (string)type.GetMethod("GetToEmailAddress", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic)
                    .Invoke(Activator.CreateInstance(type), new object[] { issue, field, names });
            }

            public string Reload(string savedField)
            {
                var type = Type.GetType("LorriLia.General.Rules.Actions.ActionEscalation.TimeActionEmailFrom, LorriLia", true);
                object control = Activator.CreateInstance(type);
                var list = new DropDownList();
                list.Items.Add("Assigned To");
                list.Items.Add("Reviewer");
                type.GetField("ddlEmailToField", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).SetValue(control, list);
                type.GetMethod("LoadValues").Invoke(control, new object[] { savedField, "", "", "" });
                return list.SelectedItem.Text;
            }
        }

        /// <summary>A detail field built by MetaControl after another request set its restriction for another user.</summary>
        public class MetaField : System.MarshalByRefObject
        {
            public bool ShownToRestrictedUser()
            {
                var type = System.Type.GetType("LorriLia.General.Metabase.MetaControl, LorriLia", true);
                System.Action<bool> restrict = write => { type.GetField("isInLineEditRequired").SetValue(null, true); type.GetField("WriteRestricted").SetValue(null, write); };
                restrict(true);
                var other = new System.Threading.Thread(() => restrict(false));
                other.Start();
                other.Join();
                var cell = new System.Web.UI.HtmlControls.HtmlTableCell();
                new Page().Controls.Add(cell);
                var args = new object[] { cell, false, true, "field1", 1, false };
                return ((Control)type.GetMethod("CheckBox").Invoke(null, args)).Visible;
            }
        }

        [Fact]
        public void EscalationEmailGoesToTheUserOfACustomUserField()
        {
            Assert.Equal("reviewer@example.com", WebFolder.InDomain((EscalationRecipient r) => r.Address("Reviewer")));
            Assert.Equal("assigned@example.com", WebFolder.InDomain((EscalationRecipient r) => r.Address("Field 14")));
        }

        [Fact]
        public void EscalationEmailRuleOpensAfterItsFieldIsRenamed()
        {
            Assert.Equal("Reviewer", WebFolder.InDomain((EscalationRecipient r) => r.Reload("Reviewer")));
            Assert.Equal("Assigned To", WebFolder.InDomain((EscalationRecipient r) => r.Reload("Approver")));
        }

        [Fact]
        public void MetaFieldKeepsItsOwnRequestsRestriction()
        {
            Assert.False(WebFolder.InDomain((MetaField r) => r.ShownToRestrictedUser()));
        }
    }
}
