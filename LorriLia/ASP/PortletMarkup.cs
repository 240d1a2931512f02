namespace ASP
{
    using System;
    using System.Web;
    using System.Web.UI;
    using System.Web.UI.WebControls;
    using LorriLia.Component.Web.UI;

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

        /// <summary>The list portlets' four controls, made with their IDs (the repeater's rows as row
        /// gives them) and laid out as above.</summary>
        private static void List(Control owner, string header, Func<Func<string, object>, string> row, out Literal litNothing, out Repeater rpt, out HyperLink hypViewAll, out Literal litNoEntry)
        {
            litNothing = new Literal { ID = "litNothing" };
            rpt = Repeater("rpt", row);
            hypViewAll = new HyperLink { ID = "hypViewAll" };
            litNoEntry = new Literal { ID = "litNoEntry" };
            List(owner, header, litNothing, rpt, hypViewAll, litNoEntry);
        }

        /// <summary>A list of accounts: each one's name (linked) and entry date.</summary>
        internal static void Accounts(Control owner, Func<object, string> url, Func<object, string> date, out Literal litNothing, out Repeater rpt, out HyperLink hypViewAll, out Literal litNoEntry)
        {
            List(owner, "<td>Name</td><td>Entered</td>", c => "<tr>" + LinkCell(url(c("accountId")), c("accountName")) + Cell(date(c("createdTimestamp"))) + "</tr>",
                out litNothing, out rpt, out hypViewAll, out litNoEntry);
        }

        /// <summary>A list of contacts: each one's name (linked), phone, e-mail and entry date.</summary>
        internal static void Contacts(Control owner, Func<object, string> url, Func<object, object, string> name, Func<object, string> date, out Literal litNothing, out Repeater rpt, out HyperLink hypViewAll, out Literal litNoEntry)
        {
            List(owner, "<td>Name</td><td>Phone</td><td>E-mail</td><td>Entered</td>",
                c => "<tr>" + LinkCell(url(c("contactId")), name(c("lastName"), c("firstName"))) + Cell(c("phone")) + Cell(c("emailAddress")) + Cell(date(c("createdTimestamp"))) + "</tr>",
                out litNothing, out rpt, out hypViewAll, out litNoEntry);
        }

        /// <summary>A list of opportunities: each one's title (linked), estimated close date, next step and entry date.</summary>
        internal static void Opportunities(Control owner, Func<object, string> url, Func<object, string> date, out Literal litNothing, out Repeater rpt, out HyperLink hypViewAll, out Literal litNoEntry)
        {
            List(owner, "<td>Title</td><td>Est. Close Date</td><td>Next Step</td><td>Entered</td>",
                c => "<tr>" + LinkCell(url(c("opportunityId")), c("opportunityTitle")) + Cell(date(c("EstimatedCloseDate"))) + Cell(c("NextStep")) + Cell(date(c("createdTimestamp"))) + "</tr>",
                out litNothing, out rpt, out hypViewAll, out litNoEntry);
        }

        /// <summary>The task portlets' grid: a row's check box, task id and edit link (which the code
        /// behind reads) and its subject and due date linked to the task.</summary>
        internal static OCGrid TaskGrid(Func<object, string> editLink, Func<object, string> subject, Func<object, string> dueDate)
        {
            var grid = new OCGrid { ID = "grdTasks", AutoGenerateColumns = false, AllowPaging = true };
            grid.MasterTableView.Columns.Add(new OCGridTemplateColumn { HeaderText = "Subject", ItemTemplate = new CompiledTemplateBuilder(container =>
            {
                var lblId = new Label { ID = "lblId", Visible = false };
                var hypView = new HyperLink { ID = "hypView" };
                var link = new HyperLink();
                link.DataBinding += delegate
                {
                    object item = DataBinder.GetDataItem(container.NamingContainer);
                    lblId.Text = Convert.ToString(DataBinder.Eval(item, "TaskId"));
                    hypView.NavigateUrl = link.NavigateUrl = editLink(DataBinder.Eval(item, "TaskId"));
                    link.Text = subject(DataBinder.Eval(item, "Subject")) + " " + dueDate(DataBinder.Eval(item, "DueDate"));
                };
                ParsedContent.Add(container, new CheckBox { ID = "chkTask" }, lblId, link, " ", hypView);
            }) });
            return grid;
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
