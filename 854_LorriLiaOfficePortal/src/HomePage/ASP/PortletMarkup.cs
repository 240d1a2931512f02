namespace ASP
{
    using System;
    using System.Web;
    using System.Web.UI;
    using System.Web.UI.WebControls;

    /// <summary>The parts that the compiled markup written for the home page portlets shares.</summary>
    internal static class PortletMarkup
    {
        /// <summary>A repeater whose items render as the markup that row gives for each data item
        /// (row reads the item's columns by name).</summary>
        internal static Repeater Repeater(string id, Func<Func<string, object>, string> row)
        {
            return new Repeater { ID = id, ItemTemplate = new RowTemplate(row) };
        }

        /// <summary>The list portlets' layout: a table with a header row and the repeater's rows,
        /// then the "View all" link and the notice shown when there is nothing to list.</summary>
        internal static void List(Control owner, string header, Literal litNothing, Repeater rpt, HyperLink hypViewAll, Literal litNoEntry)
        {
            hypViewAll.Text = "View all";
            ParsedContent.Add(owner, litNothing,
                "<table style=\"width: 100%; border: solid 1px #EEEEEE\" cellspacing=\"1\" cellpadding=\"1\"><tr style=\"background: buttonface none repeat scroll 0%;\">" + header + "</tr>",
                rpt, "</table><div style=\"width:100%; text-align:center; font-weight: bold\">", hypViewAll, "</div>", litNoEntry);
        }

        /// <summary>A table cell holding text, HTML encoded.</summary>
        internal static string Cell(object text)
        {
            return "<td>" + HttpUtility.HtmlEncode(Convert.ToString(text)) + "</td>";
        }

        /// <summary>A table cell holding a link.</summary>
        internal static string LinkCell(string url, object text)
        {
            return "<td><a href=\"" + HttpUtility.HtmlAttributeEncode(url) + "\">" + HttpUtility.HtmlEncode(Convert.ToString(text)) + "</a></td>";
        }

        private sealed class RowTemplate : ITemplate
        {
            private readonly Func<Func<string, object>, string> row;

            internal RowTemplate(Func<Func<string, object>, string> row)
            {
                this.row = row;
            }

            public void InstantiateIn(Control container)
            {
                var literal = new Literal();
                literal.DataBinding += delegate
                {
                    object item = ((IDataItemContainer)container).DataItem;
                    literal.Text = row(column => DataBinder.Eval(item, column));
                };
                container.Controls.Add(literal);
            }
        }
    }
}
