using System;
using LorriLia.Interfaces.Driver.IOC;
using LorriLia.Interfaces.Driver.LorriLia;
using Xunit;

namespace LorriLia.Tests.Drivers
{
    public class OCDriverTests
    {
        [Fact]
        public void ConvertFromHtml_TurnsBreaksAndParagraphsIntoLinesAndStripsTags()
        {
            Assert.Equal("a\r\nb\r\n\r\nc & d", OCDriver.ConvertFromHtml("<P>a<br>b<p>c &amp;&nbsp;<b>d</b>", false));
            Assert.Equal("&lt;x", OCDriver.ConvertFromHtml("&amp;lt;x", false));
            Assert.Equal("ab", OCDriver.ConvertFromHtml("a\r\n<br>b<unclosed", true));
            Assert.Equal(string.Empty, OCDriver.ConvertFromHtml(null, false));
        }

        [Fact]
        public void GetDateAttr_NamesTheSignatureDateFieldPerServiceType()
        {
            var driver = new OCDriver();
            Assert.Equal("modifiedByTimestamp", driver.GetDateAttr(14));
            Assert.Equal("modifiedDate", driver.GetDateAttr(18));
            Assert.Null(driver.GetDateAttr(99));
        }

        [Fact]
        public void ReplaceDBNull_GivesTheFallbackForDbNullAndEmptyText()
        {
            Assert.Equal(7, SvcUtil.ReplaceDBNull(DBNull.Value, 7));
            Assert.Equal(7, SvcUtil.ReplaceDBNull(string.Empty, 7));
            Assert.Equal(12, SvcUtil.ReplaceDBNull("12", 7));
        }
    }
}
