using System;
using System.Data;
using LorriLia.DBLayer;
using LorriLia.Utils;
using Xunit;

namespace LorriLia.Tests.DBLayer
{
    /// <summary>
    /// LorriLiaDB's transaction and error rules that show without a database: nothing here reaches
    /// SQL Server (the address is a closed loopback port).
    /// </summary>
    public class LorriLiaDBTests
    {
        private const string ClosedPort = "Data Source=127.0.0.1,1;Initial Catalog=x;User ID=x;Password=x;Connect Timeout=2";

        private class ProcedureDb : LorriLiaDB
        {
            public ProcedureDb() : base(ClosedPort) { }
            public DataSet Read(bool prepare)
            {
                if (prepare) SetSPDataAdapter("GetAnythingSP");
                return Fill();
            }
        }

        [Fact]
        public void Commit_WithoutTransaction_Throws_AndRollbackWithoutOneChangesNothing()
        {
            using (var db = new LorriLiaDB(ClosedPort))
            {
                var ex = Assert.Throws<OCException>(() => db.Commit());
                Assert.Equal("No Transaction to Commit", ex.Message);
                Assert.Equal(ExceptionType.System, ex.Priority);

                db.Rollback();
                Assert.Throws<OCException>(() => db.Commit());
            }
        }

        [Fact]
        public void Fill_WrapsTheFailure_AndDropsTheAdapterEvenThen()
        {
            var db = new ProcedureDb();

            var first = Assert.Throws<OCException>(() => db.Read(true));
            Assert.StartsWith("Fill Error: ", first.Message);
            Assert.Equal(ExceptionType.Singleton, first.Priority);
            Assert.NotNull(first.InnerException);

            // The failed Fill still dropped the adapter, so a Fill without SetSPDataAdapter has
            // nothing to run.
            var second = Assert.Throws<OCException>(() => db.Read(false));
            Assert.IsType<NullReferenceException>(second.InnerException);
        }
    }
}
