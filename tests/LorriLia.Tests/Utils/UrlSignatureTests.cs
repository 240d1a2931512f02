using LorriLia.Utils;
using Xunit;

namespace LorriLia.Tests.Utils
{
    public class UrlSignatureTests
    {
        const string Url = "tracker/ViewCase.aspx?mode=edit&id=5&pNum=2&__O__=3";

        static string Query(string url) { return url.Substring(url.IndexOf('?') + 1); }

        [Fact]
        public void SignedUrlKeepsItsPathAndPassesTheCheck()
        {
            string signed = OCResources.AddSignature(Url, false);

            Assert.StartsWith("tracker/ViewCase.aspx?mode=edit&id=5&pNum=2&__O__=3&__S__=", signed);
            OCResources.VerifySignature(Query(signed));
            OCResources.VerifySignature("");
            // Signing again replaces the signature instead of adding a second one.
            Assert.Equal(signed, OCResources.AddSignature(signed, false));
        }

        [Fact]
        public void ChangedOrUnsignedQueryIsRefused()
        {
            string query = Query(OCResources.AddSignature(Url, false));
            foreach (string bad in new[] { query.Replace("id=5", "id=6"), query.Replace("&__O__=3", ""), query + "&admin=1", Query(Url) })
            {
                var ex = Assert.Throws<OCException>(() => OCResources.VerifySignature(bad));
                Assert.Equal(ExceptionType.SecurityError, ex.Priority);
            }
            Assert.Throws<OCException>(() => OCResources.AddSignature("a.aspx?x=1?y=2", false));
        }
    }
}
