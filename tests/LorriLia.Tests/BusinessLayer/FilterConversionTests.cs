using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Web;
using System.Web.SessionState;
using LorriLia.BusinessLayer;
using LorriLia.BusinessLayer.Metabase;
using LorriLia.BusinessLayer.Security;
using LorriLia.BusinessLayer.Service;
using LorriLia.BusinessLayer.Tracker;
using LorriLia.Utils;
using Xunit;
using AppType = LorriLia.BusinessLayer.Framework.Constants.ApplicationType;
using Command = LorriLia.BusinessLayer.BusinessConstants.OCServiceCommand;

namespace LorriLia.Tests.BusinessLayer
{
    public class FilterConversionTests
    {
        [Fact]
        public void SearchWhereClause_JoinsWordsWithAndOrAndEscapesQuotes()
        {
            var fields = new DataTable();
            fields.Columns.Add("columnName");
            fields.Columns.Add("tableName");
            foreach (var column in new[] { "first_name", "last_name", "email_address" }) fields.Rows.Add(column, "contact");
            var ds = new DataSet();
            ds.Tables.Add(fields);

            string where = MetaSearch.GetSearchWhereClause(ref ds, "O'Neil or Smith ann", -2, 0, MetaConstants.MetaEntity.Contact, false);

            Assert.StartsWith("(contact.first_name like '%O''Neil%' OR contact.last_name like '%O''Neil%' OR contact.email_address like '%O''Neil%') OR (", where);
            Assert.Contains(") AND (contact.first_name like '%ann%'", where);
            Assert.Equal(string.Empty, MetaSearch.GetSearchWhereClause(ref ds, "  ", -2, 0, MetaConstants.MetaEntity.Contact, false));
        }

        [Fact]
        public void ObjectAndApplicationTypes_MapBothWays()
        {
            Assert.Equal(AppType.Tracker, BusinessConstants.GetApplicationTypeFromObjectType(BusinessConstants.ObjectType.TrackerProject));
            Assert.Equal(BusinessConstants.ObjectType.TrackerCase, BusinessConstants.GetObjectTypeFromApplicationType(AppType.Tracker));
            Assert.Equal(AppType.None, BusinessConstants.GetApplicationTypeFromObjectType(BusinessConstants.ObjectType.Filter));
            Assert.Throws<OCException>(() => BusinessConstants.GetObjectTypeFromApplicationType(AppType.None));
        }

        [Fact]
        public void ImportCommand_FollowsImportPolicy()
        {
            // A present record: kept under LorriLiaOverride, updated under ExternalOverride.
            Assert.Equal(Command.None, OCService.ResolveCommand(OCServiceImportPolicy.LorriLiaOverride, Command.DBUpdate, true, "s1"));
            Assert.Equal(Command.DBUpdate, OCService.ResolveCommand(OCServiceImportPolicy.ExternalOverride, Command.None, true, "s1"));
            // A missing record cannot be updated, and is inserted when no command was asked.
            Assert.Equal(Command.None, OCService.ResolveCommand(OCServiceImportPolicy.ExternalOverride, Command.DBUpdate, false, "s1"));
            Assert.Equal(Command.DBInsert, OCService.ResolveCommand(OCServiceImportPolicy.LorriLiaOverride, Command.None, false, "s1"));
            // Without an external id a record is inserted, except under UseInternal.
            Assert.Equal(Command.DBInsert, OCService.ResolveCommand(OCServiceImportPolicy.ExternalOverride, Command.DBDelete, false, ""));
            Assert.Equal(Command.None, OCService.ResolveCommand(OCServiceImportPolicy.UseInternal, Command.DBInsert, false, ""));
        }

        [Fact]
        public void Permissions_TakeTheFlagAtTheFunctionsPosition()
        {
            var items = new List<AccessItem>
            {
                new AccessItem(AppType.Timesheet, AccessFunction.TimeExpensesCreateTimeSheet, "Timesheet", "Access Time Sheets"),
                new AccessItem(AppType.Tasks, AccessFunction.TimeExpensesCreateTimeSheet, "Tasks", "Create and Edit Tasks"),
                new AccessItem(AppType.Tracker, AccessFunction.TrackerDelete, "Tracker", "Delete Tracker Issues"),
            };
            var flags = new bool[75];
            flags[(int)AccessFunction.TimeExpensesCreateTimeSheet] = true;

            AccessItem.SetAccess(ref items, flags);

            Assert.True(items[0].IsAllowed);
            // Only the first entry of a function gets its flag.
            Assert.False(items[1].IsAllowed);
            Assert.False(items[2].IsAllowed);
        }

        [Fact]
        public void MetaInfoRecordTakesTheKeyOfItsLookup()
        {
            HttpContext.Current = new HttpContext(new HttpRequest("", "http://127.0.0.1/", ""), new HttpResponse(TextWriter.Null));
            try
            {
                new OCResources().SerialNumberResource = "LL1234";
                Assert.Equal(new OCMetaInfo(MetaConstants.MetaEntity.Contact, 7).Sid, new OCMetaInfo(MetaConstants.MetaEntity.Contact, new MetaInfo { Id = 7 }, null).Sid);
            }
            finally
            {
                new OCResources().SerialNumberResource = null;
                HttpContext.Current = null;
            }
        }

        [Fact]
        public void Permissions_TasksAndTimeSheetsTakeTheirOwnFlags()
        {
            HttpContext.Current = new HttpContext(new HttpRequest("", "http://127.0.0.1/", ""), new HttpResponse(TextWriter.Null));
            try
            {
                var session = new HttpSessionStateContainer("s", new SessionStateItemCollection(), new HttpStaticObjectsCollection(), 20, true, HttpCookieMode.UseCookies, SessionStateMode.InProc, false);
                SessionStateUtility.AddHttpSessionStateToContext(HttpContext.Current, session);
                HttpContext.Current.Session[LorriLia.Utils.Constants.LorriLiaSessionName] = new ConfigureInfo { Applications = new[] { (byte)AppType.Tasks, (byte)AppType.Timesheet } };
                var items = AccessItem.GetAccessItems();
                var flags = new bool[75];
                flags[(int)AccessFunction.TimeExpensesCreateTimeSheet] = true;

                AccessItem.SetAccess(ref items, flags);

                Assert.True(items.Single(i => i.Application == AppType.Timesheet && i.Function == AccessFunction.TimeExpensesCreateTimeSheet).IsAllowed);
                Assert.DoesNotContain(items, i => i.Application == AppType.Tasks && i.IsAllowed);
            }
            finally { HttpContext.Current = null; }
        }

        [Fact]
        public void TrackerTitleAndDescriptionSearch_UpperCasesTheTextForBoth()
        {
            var dt = new DataTable();
            foreach (var column in new[] { "type", "id", "name", "value", "text", "isVal" }) dt.Columns.Add(column);
            dt.Rows.Add("Advanced", "1", "2", "Title and Description", "printer", "0");
            string filter = null, display = null, error = null;

            new TrackerQueryInfo().CreateFilterString(ref dt, ref filter, ref display, ref error);

            Assert.Contains("(UPPER(utcases.Title) LIKE '%PRINTER%')", filter);
            Assert.Contains("(UPPER(utcases.Description) LIKE '%PRINTER%')", filter);
        }

        [Fact]
        public void ACampaignTakesSubCampaignsAsChildren()
        {
            var relation = new ObjectTypeRelation();
            Assert.Contains(BusinessConstants.ObjectType.Campaign, relation.GetChildren(BusinessConstants.ObjectType.Campaign));
            Assert.Contains(BusinessConstants.ObjectType.Campaign, relation.GetAllParents(BusinessConstants.ObjectType.Campaign));
        }
    }
}
