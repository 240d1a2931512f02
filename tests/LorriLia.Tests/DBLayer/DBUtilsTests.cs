using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using LorriLia.DBLayer;
using LorriLia.Utils;
using Xunit;

namespace LorriLia.Tests.DBLayer
{
    public class DBUtilsTests
    {
        [Fact]
        public void IsDataSetEmpty_LooksOnlyAtTheFirstTable()
        {
            var ds = new DataSet();
            Assert.True(DBUtils.IsDataSetEmpty(null));
            Assert.True(DBUtils.IsDataSetEmpty(ds));

            ds.Tables.Add(new DataTable());
            var second = ds.Tables.Add();
            second.Columns.Add("id", typeof(int));
            second.Rows.Add(1);
            Assert.True(DBUtils.IsDataSetEmpty(ds));

            ds.Tables[0].Columns.Add("id", typeof(int));
            ds.Tables[0].Rows.Add(1);
            Assert.False(DBUtils.IsDataSetEmpty(ds));
        }

        [Fact]
        public void ConvertShowAsToEnum_MapsTheStoredLetters()
        {
            Assert.Equal(EventShowAs.Busy, DBUtils.ConvertShowAsToEnum("B"));
            Assert.Equal(EventShowAs.Tentative, DBUtils.ConvertShowAsToEnum("T"));
            Assert.Equal(EventShowAs.OutOfOffice, DBUtils.ConvertShowAsToEnum("O"));
            Assert.Equal(EventShowAs.Free, DBUtils.ConvertShowAsToEnum("F"));
            Assert.Equal(EventShowAs.Free, DBUtils.ConvertShowAsToEnum(DBNull.Value));
        }

        [Fact]
        public void ConvertRoleStringToArray_PositionIsTheFunctionAndOnlyOneGrants()
        {
            var access = DBUtils.ConvertRoleStringToArray("10x1");

            Assert.Equal(new[] { 0, 1, 2, 3 }, access.Select(a => (int)a.Id));
            Assert.Equal(new[] { true, false, false, true }, access.Select(a => a.Value));
        }

        [Fact]
        public void ConvertFromDBVal_GivesTheDefaultForNull_AndUnboxesExactly()
        {
            Assert.Equal(0, DBUtils.ConvertFromDBVal<int>(DBNull.Value));
            Assert.Null(DBUtils.ConvertFromDBVal<string>(null));
            Assert.Equal(7, DBUtils.ConvertFromDBVal<int>(7));
            Assert.Throws<InvalidCastException>(() => DBUtils.ConvertFromDBVal<int>(7L));
        }

        [Fact]
        public void CompareStringList_SplitsAddedAndRemoved()
        {
            DBUtils.CompareStringList(new List<string> { "a", "b" }, new List<string> { "b", "c" }, out var added, out var removed);

            Assert.Equal(new[] { "c" }, added);
            Assert.Equal(new[] { "a" }, removed);
        }
    }
}
