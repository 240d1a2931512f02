using System;
using System.Data;
using System.IO;
using LorriLia.Install.Utility;
using LorriLia.Tools.GenDb;
using LorriLia.Tools.Utility;
using Xunit;

namespace LorriLia.Tests.Tools
{
    public class LibrariesTests
    {
        [Fact]
        public void GenDb_CutsScriptsIntoBatchesAtGo()
        {
            string file = Path.GetTempFileName();
            File.WriteAllText(file, "\r\nCREATE PROCEDURE a\r\nas\r\nSELECT 1\r\nGO\r\ngo\r\n\r\n  SELECT 2  \r\nGO\r\nSELECT 3\r\n");
            var gen = new Generate(new Log(Path.GetTempPath(), 0));
            var batches = gen.GetBatch(file, true);
            Assert.Equal(3, batches.Count);
            Assert.Equal("CREATE PROCEDURE a\r\nWITH ENCRYPTION AS\r\nSELECT 1\r\n", batches[0].Sql);
            Assert.Equal(2, batches[0].LineNo);
            // A GO with no batch before it stays as text in the next one.
            Assert.Equal("go\r\nSELECT 2\r\n", batches[1].Sql);
            Assert.Equal(6, batches[1].LineNo);
            Assert.Equal("SELECT 3\r\n\r\n", batches[2].Sql);
            Assert.Equal("CREATE PROCEDURE a\r\nas\r\nSELECT 1\r\n", gen.GetBatch(file, false)[0].Sql);
            // A file of one line is taken as encrypted, and encrypted scripts are not decoded here.
            File.WriteAllText(file, "SELECT 1");
            Assert.Throws<NotSupportedException>(() => gen.GetBatch(file, false));
        }

        [Fact]
        public void Db_RunsTheLastBatchOfAScriptThatEndsWithoutGo()
        {
            // A script of one batch with no GO after it: the batch goes to the server (none listens
            // here, so the run fails) rather than being left out of a run that reports success.
            string file = Path.GetTempFileName();
            File.WriteAllText(file, "CREATE TABLE a (id int)\r\nINSERT INTO a VALUES (1)\r\n");
            var db = new Db("Data Source=127.0.0.1,1;Initial Catalog=LorriLia;User ID=sa;Password=x;Connect Timeout=5", new Log(Path.GetTempPath(), 0));
            Assert.Throws<DataException>(() => db.ExecuteSqlFile(file));
        }

        [Fact]
        public void GenDb_OrdersChangeScriptsByVersion()
        {
            var gen = new Generate(new Log(Path.GetTempPath(), 0)) { SqlFolder = @"C:\lorrilia\sql" };
            string[] files = { @"C:\lorrilia\sql\Change Scripts\Schema10.1.2.sql", @"C:\lorrilia\sql\Change Scripts\Schema9.14.1.sql", @"C:\lorrilia\sql\Change Scripts\Schema10.1.10.sql" };
            Array.Sort(files, gen.CompareSqlVersion);
            Assert.Equal(new[] { "Schema9.14.1.sql", "Schema10.1.2.sql", "Schema10.1.10.sql" }, Array.ConvertAll(files, f => f.Substring(f.LastIndexOf('\\') + 1)));
        }

        [Fact]
        public void InstallParameter_KeepsThreePartsOfTheVersion()
        {
            var para = new Parameter { Version = "10.14.01.7", VDirName = "LorriLia", SetupDir = @"C:\LorriLia" };
            Assert.Equal("10.14.01", para.Version);
            Assert.Equal(@"Version: 10.14.01, vDirName: LorriLia, setupDir = C:\LorriLia, isUpgrade = False, isRemoteInstall = False", para.ToString());
        }
    }
}
