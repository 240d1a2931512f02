using System.Data;
using System.IO;
using LorriLia.Component.Web.UI;
using Telerik.Web.UI;
using Xunit;

namespace LorriLia.Tests.Component
{
    public class HouseControlTests
    {
        [Fact]
        public void BoundColumnCloneKeepsTheHouseTypeAndSettings()
        {
            var column = new OCGridBoundColumn { DataField = "Name", HeaderText = "Name", UniqueName = "colName", DataFormatString = "{0:d}" };

            GridColumn clone = column.Clone();

            var copy = Assert.IsType<OCGridBoundColumn>(clone);
            Assert.NotSame(column, copy);
            Assert.Equal(("Name", "Name", "colName", "{0:d}"), (copy.DataField, copy.HeaderText, copy.UniqueName, copy.DataFormatString));
        }

        [Fact]
        public void SelectAndEditColumnClonesKeepTheirSettings()
        {
            var select = new OCGridClientSelectColumn { UniqueName = "colSelect", HeaderText = "Pick" };
            var edit = new OCGridEditCommandColumn { UniqueName = "colEdit", EditText = "Change" };

            var selectCopy = Assert.IsType<OCGridClientSelectColumn>(select.Clone());
            var editCopy = Assert.IsType<OCGridEditCommandColumn>(edit.Clone());

            Assert.Equal(("colSelect", "Pick"), (selectCopy.UniqueName, selectCopy.HeaderText));
            Assert.Equal(("colEdit", "Change"), (editCopy.UniqueName, editCopy.EditText));
        }

        [Fact]
        public void AttributeListsSplitIntoNamesAndValues()
        {
            var attributes = WebParser.ExtractAttributes("class=\"a b\" data-x='1' size=3 class=\"c\"");

            Assert.Equal(3, attributes.Count);
            Assert.Equal("c", attributes["class"]);
            Assert.Equal("1", attributes["data-x"]);
            Assert.Equal("3", attributes["size"]);
            Assert.Empty(WebParser.ExtractAttributes("  "));
        }
    
        [Fact]
        public void RebindGridGoesBackToTheFirstPageOnlyWhenAsked()
        {
            var table = new DataTable();
            table.Columns.Add("name");
            table.Rows.Add("a");
            table.Rows.Add("b");
            var grid = new OCGrid { CurrentPageIndex = 3 };
            grid.Columns.Add(new OCGridBoundColumn { DataField = "name", UniqueName = "n" });

            grid.RebindGrid(table, false);
            Assert.Equal(3, grid.CurrentPageIndex);
            grid.RebindGrid(table, true);
            Assert.Equal(0, grid.CurrentPageIndex);
            Assert.Equal("b", grid.Items[1]["n"].Text);
        }

        [Fact]
        public void FileSystemCopiesFoldersIntoTheTargetAndReportsErrors()
        {
            string root = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
            Directory.CreateDirectory(Path.Combine(root, "src", "sub"));
            File.WriteAllText(Path.Combine(root, "src", "sub", "a.txt"), "x");
            Directory.CreateDirectory(Path.Combine(root, "dest"));
            try
            {
                Assert.Equal(string.Empty, FileSystem.CopyDirectory(Path.Combine(root, "src"), Path.Combine(root, "dest"), "/src/", "/dest/"));
                Assert.True(File.Exists(Path.Combine(root, "dest", "src", "sub", "a.txt")));
                Assert.StartsWith("'/missing.txt': ", FileSystem.MoveFile(Path.Combine(root, "missing.txt"), Path.Combine(root, "b.txt"), "/missing.txt", "/b.txt"));
            }
            finally
            {
                Directory.Delete(root, true);
            }
        }
    }
}
