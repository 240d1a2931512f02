using LorriLia.Utils;
using Xunit;

namespace LorriLia.Tests.Utils
{
    public class ConversionTests
    {
        [Fact]
        public void Base32AndUrlSafeBase64TextComeBack()
        {
            foreach (string s in new[] { "tracker/ViewCase.aspx?mode=edit&id=5&__S__=ab-_!", "x", "ab", "12345" })
            {
                string b32 = BaseConversion.ToBase32String(s);
                Assert.Matches("^[QAZ2WSX3EDC4RFV5TGB6YHN7UJM8K9LP]+$", b32);
                Assert.Equal(s, BaseConversion.FromBase32Or64String(b32));
            }
            string b64 = BaseConversion.ToBase64String("id=1>?", true);
            Assert.Equal("aWQ9MT4_", b64);
            Assert.Equal("id=1>?", BaseConversion.FromBase64String(b64, true));
            // Padded base 64 ends with '!', which tells it apart from base 32.
            Assert.Equal("aWQ9MQ==", BaseConversion.FromBase32Or64String(BaseConversion.ToBase64String("id=1", true)));
        }

        [Fact]
        public void MobileKeyGivesBackUserAndPin()
        {
            int user, pin;
            OCConvert.ExtractInfoFromMobileKey(OCConvert.CreateMobileKey(1234, 5678), out user, out pin);
            Assert.Equal(new[] { 1234, 5678 }, new[] { user, pin });
            OCConvert.ExtractInfoFromMobileKey("abc.12", out user, out pin);
            Assert.Equal(new[] { -1, -1 }, new[] { user, pin });
        }

        [Fact]
        public void ReplaceDBNullGivesTheFallbackForAMissingValue()
        {
            // A value that is not there (a field not posted, a missing column) reads as null.
            Assert.Equal(7, OCConvert.ReplaceDBNull((object)null, 7));
            Assert.Equal(2.5, OCConvert.ReplaceDBNull((object)null, 2.5));
        }
    }
}
