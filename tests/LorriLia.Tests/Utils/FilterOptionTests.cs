using System;
using System.Linq;
using System.Web.UI.WebControls;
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

        [Fact]
        public void DropDownListsSelectOnlyTheMatchingItem()
        {
            // The time picker's hour list shows 12 for a time just after midnight.
            var hours = new DropDownList();
            new PopulateDateItems(new DateTime(2026, 3, 4, 0, 30, 0)).PopulateHour(hours);
            Assert.Equal(new[] { "12" }, hours.Items.Cast<ListItem>().Where(i => i.Selected).Select(i => i.Value));

            // Choosing a value replaces the selection the list had (a drop-down list with two
            // selected items cannot be drawn).
            var list = new DropDownList();
            list.Items.Add("a");
            list.Items.Add("b");
            list.SelectedIndex = 0;
            OCHtmlProperties.SelectDropDownItemByValue(list, "b");
            Assert.Equal(new[] { "b" }, list.Items.Cast<ListItem>().Where(i => i.Selected).Select(i => i.Value));
        }
    }
}
