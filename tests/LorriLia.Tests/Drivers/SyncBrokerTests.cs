using System;
using System.Collections;
using System.Data;
using System.Linq;
using LorriLia.Interfaces.Driver.SyncBroker;
using Xunit;

namespace LorriLia.Tests.Drivers
{
    public class SyncBrokerTests
    {
        private static DataView View(params string[] sidTags)
        {
            var t = new DataTable();
            t.Columns.Add("sid"); t.Columns.Add("lastUpdateTime", typeof(DateTime)); t.Columns.Add("tag");
            foreach (string st in sidTags)
                t.Rows.Add(st.Split(':')[0], DBNull.Value, st.Split(':')[1]);
            return new DataView(t) { Sort = "tag" };
        }

        [Fact]
        public void SlowSyncList_PairsEqualTagsAndKeepsTheRestAlone()
        {
            var list = Utility.GetSlowSyncBrokerList(View("1:A", "2:C", "3:"), View("x:B", "y:C", "z:"));
            var pairs = list.Select(i => (i.Driver1Sid ?? "-") + "/" + (i.Driver2Sid ?? "-")).ToArray();
            // Blank tags sort first and never pair; then (A,-), (-,B), (C,C).
            Assert.Equal(new[] { "3/-", "-/z", "1/-", "-/x", "2/y" }, pairs);
        }

        [Fact]
        public void SignatureTimes_MatchWhenUnderOneSecondApart()
        {
            var t = new DataTable();
            t.Columns.Add("sid"); t.Columns.Add("lastUpdateTime", typeof(DateTime));
            var at = new DateTime(2024, 1, 5, 10, 0, 0);
            var signature = new SyncSignature(t.Rows.Add("s1", at));
            Assert.True(signature.IsUpdateTimeSame(at.AddMilliseconds(900)));
            Assert.True(signature.IsUpdateTimeSame(at.AddMilliseconds(-900)));
            Assert.False(signature.IsUpdateTimeSame(at.AddMilliseconds(1200)));
        }

        [Fact]
        public void GoogleEventIds_MatchTheBrokerKeyWithoutTheInstanceTime()
        {
            var broker = new Hashtable { { "abc", 1 } };
            string sid = null;
            Assert.True(Utility.IsItemIdMatchesFromBrokerItemId(broker, "abcT20240105", "GoogleDriver", new SyncServiceTypeData("Event", 14), ref sid));
            Assert.Equal("abc", sid);
            Assert.False(Utility.IsItemIdMatchesFromBrokerItemId(broker, "abcT20240105", "OCDriver", new SyncServiceTypeData("Event", 14), ref sid));
        }
    }
}
