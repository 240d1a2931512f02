using System.Collections.Generic;
using LorriLia.BusinessLayer.Framework.Custom;
using Xunit;

namespace LorriLia.Tests.TE
{
    public class TimesheetCustomFieldTests
    {
        [Fact]
        public void RowFieldsAreFoundByTheirColumnAndAMissingOneIsInactive()
        {
            // The timesheet pages show the custom_1..3 cells of a row only for active definitions.
            var list = new List<CustomDefinitionInfo>
            {
                new CustomDefinitionInfo { SourceColumnName = "custom_2", Name = "Phase", IsActive = true }
            };
            Assert.Equal("Phase", Util.GetMatchingCustomDefinition("custom_2", list).Name);
            var missing = Util.GetMatchingCustomDefinition("custom_1", list);
            Assert.False(missing.IsActive);
            Assert.Equal("custom_1", missing.SourceColumnName);
        }

        [Fact]
        public void ChoicesKeepAStoredValueThatIsNoLongerAChoice()
        {
            var definition = new CustomDefinitionInfo { Choices = ",Red,Blue" };
            Assert.Equal(new[] { "", "Red", "Blue", "Green" }, Util.GetChoices("Green", definition));
            Assert.Equal(new[] { "", "Red", "Blue" }, Util.GetChoices("Red", definition));
        }
    }
}
