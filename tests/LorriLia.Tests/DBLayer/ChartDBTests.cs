using System;
using LorriLia.DBLayer.OfficePortal;
using Xunit;

namespace LorriLia.Tests.DBLayer
{
    /// <summary>The dashboard charts' period choices, whose dates pick the rows a chart shows.</summary>
    public class ChartDBTests
    {
        [Fact]
        public void ThisWeekRunsUpToNowAndLastWeekIsTheSevenDaysBeforeIt()
        {
            // GetPeriod only computes dates; the connection (a closed loopback port) is never opened.
            var chart = new ChartDB("Data Source=127.0.0.1,1;Initial Catalog=x;User ID=x;Password=x;Connect Timeout=2");
            DateTime thisStart = DateTime.MinValue, thisEnd = DateTime.MinValue, lastStart = DateTime.MinValue, lastEnd = DateTime.MinValue;

            chart.GetPeriod("This Week", ref thisStart, ref thisEnd);
            chart.GetPeriod("Last Week", ref lastStart, ref lastEnd);

            Assert.InRange(thisStart, thisEnd.AddDays(-7), thisEnd);
            Assert.Equal((thisStart.AddDays(-7), thisStart.AddDays(-1)), (lastStart, lastEnd));
        }
    }
}
