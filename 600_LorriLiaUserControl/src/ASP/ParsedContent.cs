namespace ASP
{
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using LorriLia.Component.Web.UI;

    /// <summary>The builder steps of the compiled markup written for pages no part holds.</summary>
    internal static class ParsedContent
    {
        /// <summary>Adds text (as literals) and controls to a parent, in order.</summary>
        internal static void Add(Control parent, params object[] parts)
        {
            foreach (object part in parts)
                ((IParserAccessor)parent).AddParsedSubObject(part as Control ?? new LiteralControl((string)part));
        }

        /// <summary>A table row with one cell for each control.</summary>
        internal static HtmlTableRow Row(params Control[] cells)
        {
            var row = new HtmlTableRow();
            foreach (Control content in cells)
            {
                var cell = new HtmlTableCell();
                cell.Controls.Add(content);
                row.Cells.Add(cell);
            }
            return row;
        }

        /// <summary>A button with its text and icon, without view state.</summary>
        internal static OcButton Button(string id, string text, string icon)
        {
            var button = new OcButton { ID = id, Text = text, EnableViewState = false };
            button.Icon.PrimaryIconUrl = icon;
            return button;
        }

        /// <summary>A literal of a template that shows the text its data item gives when bound.</summary>
        internal static System.Web.UI.WebControls.Literal Bound(System.Func<object, string> text)
        {
            var literal = new System.Web.UI.WebControls.Literal();
            literal.DataBinding += (sender, e) => literal.Text = text(DataBinder.GetDataItem(literal.NamingContainer));
            return literal;
        }
    }
}
