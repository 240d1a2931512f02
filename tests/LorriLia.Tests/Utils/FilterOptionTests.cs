using LorriLia.Utils;
using Xunit;

namespace LorriLia.Tests.Utils
{
    public class FilterOptionTests
    {
        [Fact]
        public void OperatorOptionsMarkTheCurrentValueAndUnknownValuesHaveNoName()
        {
            string options = Constants.CreateBooleanOperatorSelectOptions("!=");

            Assert.Equal("<option value=\"==\">is</option><option value=\"!=\" selected=\"selected\">is not</option>", options);
            Assert.Equal("contains", Constants.GetStringOperatorNameFromValue("{}"));
            Assert.Equal(string.Empty, Constants.GetDateTypeNameFromValue("Someday"));
        }
    }
}
