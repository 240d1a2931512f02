namespace ASP
{
    using System.Web.UI;
    using global::LorriLia.Component.Web.UI;
    using global::Telerik.Web.UI;

    /// <summary>The grid of the invoice admin lists that no part holds compiled (items, taxes).</summary>
    internal static class invoice_admin_editgrid
    {
        /// <summary>
        /// A grid edited in place and keyed by its data key: the insert command at the top, a row's
        /// edit boxes (built by editBoxes) and the edit and delete commands.
        /// </summary>
        internal static OCGrid AdminGrid(string id, string dataKey, BuildTemplateMethod editBoxes)
        {
            var grid = new OCGrid { ID = id, AutoGenerateColumns = false };
            grid.MasterTableView.DataKeyNames = new[] { dataKey };
            grid.MasterTableView.EditMode = GridEditMode.InPlace;
            grid.MasterTableView.CommandItemDisplay = GridCommandItemDisplay.Top;
            grid.Columns.Add(new GridTemplateColumn { EditItemTemplate = new CompiledTemplateBuilder(editBoxes) });
            grid.Columns.Add(new GridEditCommandColumn());
            grid.Columns.Add(new GridButtonColumn { CommandName = "Delete", Text = "Delete" });
            return grid;
        }
    }
}
