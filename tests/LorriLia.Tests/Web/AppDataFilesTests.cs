using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using LorriLia.BusinessLayer.Sync;
using LorriLia.DBLayer.Account;
using LorriLia.DBLayer.Framework;
using LorriLia.DBLayer.OfficePortal;
using LorriLia.Utils;
using Xunit;

namespace LorriLia.Tests.Web
{
    /// <summary>
    /// The resource files of web/APP_DATA that the program reads through OCResources.ResourceDiskPath:
    /// a page that reads one before its session check, and the readers themselves.
    /// </summary>
    [Collection("Site")]
    public class AppDataFilesTests
    {
        private readonly SiteFixture site;

        public AppDataFilesTests(SiteFixture site) { this.site = site; }

        /// <summary>The program's readers, run in the web/ domain.</summary>
        public class Readers : MarshalByRefObject
        {
            /// <summary>The LDAP import's fields: "oc=ldap", one a field of ldap.xml.</summary>
            public string[] LdapFields()
            {
                return new LdapDB().GetOCLdapPropertyNames(1).Tables["property"].Rows.Cast<DataRow>()
                    .Select(r => r["oc"] + "=" + r["ldap"]).ToArray();
            }

            /// <summary>A mapping of one field written with the schema of CSVMapping.xsd and read back as the saved mapping is.</summary>
            public string CsvMappingRoundTrip(string file)
            {
                DataSet mapping = new OCCsvData("Name\r\nAnn").GetCsvMapping();
                DataRow row = mapping.Tables["OCProperty"].NewRow();
                row["id"] = "First_Name";
                row["OCProperty_Text"] = "Name";
                mapping.Tables["OCProperty"].Rows.Add(row);
                mapping.WriteXml(file);
                var saved = new DataSet("UserCSVMapping");
                saved.ReadXmlSchema(new OCResources().ResourceDiskPath("CSVMapping.xsd"));
                saved.ReadXml(file);
                DataRow back = saved.Tables["OCProperty"].Rows[0];
                return back["id"] + "=" + back["OCProperty_Text"];
            }

            /// <summary>The office portal's lists as their portlets take them: counts of picks and shown centres, and the centres' child tables.</summary>
            public string OfficePortalLists()
            {
                var portlets = new PortletDB();
                DataView picks = portlets.GetLorriLiaPicks().Tables["pick"].DefaultView;
                DataSet centres = portlets.GetBusinessCenters();
                DataView shown = centres.Tables["category"].DefaultView;
                shown.RowFilter = "active = 'Y'";
                return string.Join(" ", picks.Count, shown.Count,
                    string.Join(",", centres.Relations.Cast<DataRelation>().Select(r => r.ChildTable.TableName)));
            }

            /// <summary>A password that the program generates for a new or reset account.</summary>
            public string RandomPassword()
            {
                return new GeneralDB().GetRandomPassword(new OCResources());
            }
        }

        [Fact]
        public void RegionalSettingsPageReadsItsFormatListsThenSendsStrangersToSessionOver()
        {
            // The control reads regionalSettings.xml when it starts, before the page's session check.
            site.AssertSessionOver("Setup/Site/RegionalSettings.aspx");
        }

        [Fact]
        public void LdapMappingOffersEachFieldTheImportSetsUnmapped()
        {
            // The import sets the properties that OCUserInfo itself declares, by name, with a string;
            // the mapping control requires Email_Address and Ldap_Account_Name.
            string[] fields = WebFolder.InDomain((Readers r) => r.LdapFields());
            var settable = typeof(OCUserInfo).GetProperties(BindingFlags.DeclaredOnly | BindingFlags.Public | BindingFlags.Instance)
                .Where(p => p.CanWrite && p.PropertyType == typeof(string)).Select(p => p.Name).ToList();
            Assert.All(fields, f => Assert.Contains(f.Substring(0, f.IndexOf('=')), settable));
            Assert.All(fields, f => Assert.EndsWith("=-1", f));
            Assert.Contains("Email_Address=-1", fields);
            Assert.Contains("Ldap_Account_Name=-1", fields);
        }

        [Fact]
        public void CsvMappingKeepsEachFieldsColumnAsTheSavedMappingIsRead()
        {
            string file = Path.Combine(Path.GetTempPath(), "csvmapping-" + Guid.NewGuid().ToString("N") + ".xml");
            try
            {
                Assert.Equal("First_Name=Name", WebFolder.InDomain((Readers r) => r.CsvMappingRoundTrip(file)));
            }
            finally
            {
                File.Delete(file);
            }
        }

        [Fact]
        public void GeneratedPasswordJoinsAnAdjectiveTwoDigitsAndANoun()
        {
            string password = WebFolder.InDomain((Readers r) => r.RandomPassword());
            Assert.Matches("^[a-z]+[1-9][0-9][a-z]+$", password);
        }

        [Fact]
        public void OfficePortalListsHoldTheirTablesWithoutEntries()
        {
            // No pick or centre is in the source; the portlets index the tables all the same, and a
            // centre's links and composite links hang under it.
            Assert.Equal("0 0 link,compositeLink", WebFolder.InDomain((Readers r) => r.OfficePortalLists()));
        }
    }
}
