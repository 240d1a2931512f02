using LorriLia.Utils;
using Xunit;

namespace LorriLia.Tests.Utils
{
    public class QueryStringTests
    {
        [Fact]
        public void MissingValuesTakeTheDefault()
        {
            Assert.Equal(5, OCString.ReplaceNullOrEmpty(null, 5));
            Assert.Equal(12, OCString.ReplaceNullOrEmpty("12", 5));
            Assert.True(OCString.ReplaceNullOrEmpty("", true));
            Assert.False(OCString.ReplaceNullOrEmpty("FALSE", true));
            Assert.Equal("list", OCString.ReplaceNullOrEmpty("", "list"));
            Assert.Throws<System.FormatException>(() => OCString.ReplaceNullOrEmpty("x", 5));
        }

        [Fact]
        public void OrganizationIdIsReadOnlyFromItsOwnNumericKey()
        {
            Assert.Equal(4, OCResources.GetOrganizationIdFromQueryString("a=1&__O__=4"));
            Assert.Null(OCResources.GetOrganizationIdFromQueryString("__o__=4&O=4"));
            Assert.Null(OCResources.GetOrganizationIdFromQueryString("__O__=four"));
        }
    }
}
