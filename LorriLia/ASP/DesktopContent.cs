namespace ASP
{
    using System;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using global::LorriLia.Component.Web.UI;
    using static global::ASP.ParsedContent;

    /// <summary>
    /// The builder steps that the compiled Desktop pages and controls written for this source share,
    /// beside those of ParsedContent.
    /// </summary>
    internal static class DesktopContent
    {
        /// <summary>A table row with its ID and one cell for each control.</summary>
        internal static HtmlTableRow Row(string id, params Control[] cells)
        {
            HtmlTableRow row = ParsedContent.Row(cells);
            row.ID = id;
            return row;
        }

        /// <summary>A table of these rows, with its ID.</summary>
        internal static HtmlTable Table(string id, params HtmlTableRow[] rows)
        {
            var table = new HtmlTable { ID = id };
            foreach (HtmlTableRow row in rows)
                table.Rows.Add(row);
            return table;
        }

        /// <summary>A grid whose columns show these fields of its rows, in order.</summary>
        internal static OCGrid Grid(string id, params string[] dataFields)
        {
            var grid = new OCGrid { ID = id, AutoGenerateColumns = false };
            foreach (string field in dataFields)
                grid.MasterTableView.Columns.Add(new OCGridBoundColumn { DataField = field, UniqueName = field });
            return grid;
        }

        /// <summary>A grid of this many template columns whose content the source does not hold.</summary>
        internal static OCGrid Grid(string id, int columns)
        {
            var grid = new OCGrid { ID = id, AutoGenerateColumns = false };
            for (int i = 0; i < columns; i++)
                grid.MasterTableView.Columns.Add(new OCGridTemplateColumn());
            return grid;
        }

        /// <summary>A grid column whose item cells each hold the controls that build makes.</summary>
        internal static OCGridTemplateColumn Column(Func<object[]> build)
        {
            return new OCGridTemplateColumn { ItemTemplate = Template(build) };
        }

        /// <summary>A template that adds the text and controls that build makes to each container.</summary>
        internal static ITemplate Template(Func<object[]> build)
        {
            return new CompiledTemplateBuilder(c => Add(c, build()));
        }
    }
}
