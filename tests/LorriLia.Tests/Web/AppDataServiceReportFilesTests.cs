using System;
using System.Data;
using System.IO;
using System.Linq;
using LorriLia.BusinessLayer.Framework.TrackTime;
using LorriLia.DBLayer.TE;
using LorriLia.Interfaces.Driver.LorriLia;
using LorriLia.Utils;
using Xunit;

namespace LorriLia.Tests.Web
{
    [Collection("Site")]
    public class AppDataServiceReportFilesTests
    {
        private readonly SiteFixture site;

        public AppDataServiceReportFilesTests(SiteFixture site) { this.site = site; }

        /// <summary>The program's readers, run in the web/ domain.</summary>
        public class Readers : MarshalByRefObject
        {
            public int[] ExpenseTypeIds()
            {
                return new ExpenseDB("Server=127.0.0.1").GetExpenseTypes().Tables[0].Rows.Cast<DataRow>()
                    .Select(row => (int)row["ExpenseTypeId"]).ToArray();
            }

            /// <summary>Saves a mapping as the wizard's mapping step fills it and reads it back
            /// as the IIF export does; answers the QuickBooks names found for a project and a user.</summary>
            public string[] SaveAndReadQuickBooksMapping()
            {
                var db = new QuickBooksDB("Server=127.0.0.1");
                DataSet ds = db.GetQuickBooksDataSet();
                DataRow header = ds.Tables["Mapping"].NewRow();
                header["QBProduct"] = "QuickBooks";
                header["Mapping_Id"] = 1;
                header["QBPItem"] = "Salary";
                ds.Tables["Mapping"].Rows.Add(header);
                ds.Tables["Client"].Rows.Add(ds.Tables["Client"].NewRow().Set(("OC", "Acme"), ("QB", "Acme Inc"), ("id", "C12"), ("Client_Id", 12), ("Mapping_Id", 1)));
                ds.Tables["Project"].Rows.Add(ds.Tables["Project"].NewRow().Set(("OC", "Site"), ("QB", "Acme Inc:Site"), ("QBClass", "Build"), ("id", "P7"), ("Client_Id", 12)));
                ds.Tables["Name"].Rows.Add(ds.Tables["Name"].NewRow().Set(("OC", "Ann Lee"), ("QB", "Ann Lee (Employee)"), ("id", "U3"), ("Mapping_Id", 1)));
                db.SaveQBMapping(12, ds);

                DataSet read = db.GetQbOcMapping(12);
                DataView project = read.Tables["Project"].DefaultView;
                project.RowFilter = "id = 'P7'";
                DataView user = read.Tables["Name"].DefaultView;
                user.RowFilter = "id = 'U3'";
                return new[] { (string)read.Tables["Mapping"].DefaultView[0]["QBPItem"], (string)project[0]["QB"], (string)project[0]["QBClass"],
                    (string)project[0].Row.GetParentRow(read.Tables["Project"].ParentRelations[0])["id"], (string)user[0]["QB"] };
            }
        }

        [Fact]
        public void ServiceSchemasKeepTheKeyColumnsFirst()
        {
            // GetDataSet keeps a table's first three columns when a caller asks for some columns only:
            // every schema's one table starts with the row's serial id, lock and tag.
            var driver = new OCDriver { Url = site.Client.BaseAddress + "service/web/driver.asmx" };
            foreach (OCServiceType type in new[] { OCServiceType.Organization, OCServiceType.TemplateParentChild, OCServiceType.Attachment,
                OCServiceType.MailMerge, OCServiceType.MailMergeRecepient, OCServiceType.ServiceM, OCServiceType.MetaInformation,
                OCServiceType.ProjectTracker, OCServiceType.Issue })
            {
                var ds = new DataSet();
                ds.ReadXmlSchema(new StringReader(driver.GetXmlSchema((int)type)));
                Assert.Single(ds.Tables.Cast<DataTable>());
                Assert.Equal(new[] { "sid", "isLock", "tag" }, ds.Tables[0].Columns.Cast<DataColumn>().Take(3).Select(c => c.ColumnName));
            }
        }

        [Fact]
        public void ExpenseTypeTemplatesHaveIntegerIdsWithThePagesRequiredType()
        {
            // The expense types page casts each id to int and saves only while type 101 is listed.
            int[] ids = WebFolder.InDomain((Readers r) => r.ExpenseTypeIds());
            Assert.Equal(new[] { 1, 2, 3, 4, 5, 6, 101, 107 }, ids);
        }

        [Fact]
        public void SavedQuickBooksMappingReadsBackWithProjectsUnderTheirClient()
        {
            string[] read = WebFolder.InDomain((Readers r) => r.SaveAndReadQuickBooksMapping());
            Assert.Equal(new[] { "Salary", "Acme Inc:Site", "Build", "C12", "Ann Lee (Employee)" }, read);
        }

        [Fact]
        public void BinderSpecificationKeepsListsAndValuesJoined()
        {
            string tracker = WebFolder.AppData("tracker");
            // The new binder control reads the templates first, then the schema: the template table is there.
            var templates = new DataSet();
            templates.ReadXml(Path.Combine(tracker, "tracker.xml"));
            templates.ReadXmlSchema(Path.Combine(tracker, "tracker.xsd"));
            Assert.NotNull(templates.Tables["Project"].Columns["HelpPopUpPath"]);

            // An uploaded specification is read into the schema; the import finds a template's lists by
            // Project_Id (its position) and a list's values by List_Id.
            var spec = new DataSet();
            spec.ReadXmlSchema(Path.Combine(tracker, "tracker.xsd"));
            spec.ReadXml(new StringReader("<NewDataSet><Project><Type>A</Type><CaseListRows>30</CaseListRows></Project><Project><Type>B</Type>" +
                "<List><Name>Severity</Name><Type>Criticality</Type><ListValue><Name>High</Name><Days>2</Days></ListValue>" +
                "<ListValue><Name>Low</Name></ListValue></List></Project></NewDataSet>"));
            DataView lists = new DataView(spec.Tables["List"]) { RowFilter = "Project_Id = 1" };
            DataView values = new DataView(spec.Tables["ListValue"]) { RowFilter = "List_Id = " + lists[0]["List_Id"] };
            Assert.Equal(new[] { "High", "Low" }, values.Cast<DataRowView>().Select(v => (string)v["Name"]));
        }

        [Fact]
        public void ReportCataloguesGiveTheMenusTheirTablesAndTheTrackTimeDetailsTheirSecondEntry()
        {
            foreach (string file in Directory.GetFiles(WebFolder.AppData("reports"), "*.xml"))
            {
                // The report menu filters the first table and checks each report's group permissions.
                var ds = new DataSet("sqls");
                ds.ReadXml(file);
                Assert.Equal("report", ds.Tables[0].TableName);
                Assert.NotNull(ds.Tables["GroupPermission"]);
                string[] ids = ds.Tables[0].Rows.Cast<DataRow>().Select(r => (string)r["id"]).ToArray();
                Assert.Equal(ids.Distinct(), ids);
                if (Path.GetFileName(file) == "customreports.xml")
                    // A track-time details report reads its second table from the entry after it.
                    foreach (int id in new[] { (int)ReportTypeConst.TrackTimeDetailsByInvoiceable, (int)ReportTypeConst.TrackTimeDetailsByNotInvoiceable })
                    {
                        Assert.Contains(id.ToString(), ids);
                        Assert.Contains((id + 1).ToString(), ids);
                    }
            }
        }
    }

    internal static class DataRowFill
    {
        internal static DataRow Set(this DataRow row, params (string Column, object Value)[] values)
        {
            foreach (var value in values) row[value.Column] = value.Value;
            return row;
        }
    }
}
