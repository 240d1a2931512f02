namespace ASP
{
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using global::LorriLia.Component.Web.UI;
    using Telerik.Web.UI;

    /// <summary>The steps that the compiled classes written for the office portal and mobile
    /// screens share: the forms of the two kinds of page, the grids, lists and validators.</summary>
    internal static class ScreenMarkup
    {
        /// <summary>An office portal page: the form ocform with the script manager and the content;
        /// returns the body.</summary>
        internal static HtmlGenericControl Portal(Page page, params object[] content)
        {
            HtmlForm form = ParsedContent.Form("ocform", new OCScriptManager { ID = "ScriptManager1" });
            ParsedContent.Add(form, content);
            return ParsedContent.Document(page, form);
        }

        /// <summary>A mobile page: the form with the header bar (headpart, in which the code-behinds
        /// find their title and links) above the content; returns the header bar.</summary>
        internal static UserControl Mobile(Page page, string formId, params object[] content)
        {
            var headPart = ParsedContent.Uc(page, new mobile_control_headpart_ascx(), "headPart");
            HtmlForm form = ParsedContent.Form(formId, headPart);
            ParsedContent.Add(form, content);
            ParsedContent.Document(page, form);
            return headPart;
        }

        /// <summary>An HTML element with its ID, holding the given controls.</summary>
        internal static HtmlGenericControl Element(string tag, string id, params object[] content)
        {
            var element = new HtmlGenericControl(tag) { ID = id };
            ParsedContent.Add(element, content);
            return element;
        }

        /// <summary>A link holding the given controls (its text).</summary>
        internal static HyperLink Link(string id, params object[] content)
        {
            var link = new HyperLink { ID = id };
            ParsedContent.Add(link, content);
            return link;
        }

        /// <summary>A link to the mobile list page of one timesheet or expense state (its Ttype),
        /// holding the state's text and count.</summary>
        internal static HyperLink State(string id, string list, global::LorriLia.Mobile.Utils.TEType state, Literal text, Label count)
        {
            HyperLink link = Link(id, text, count);
            link.NavigateUrl = list + "?Ttype=" + (int)state;
            return link;
        }

        /// <summary>A grid of as many template columns as the code-behind reads header texts of: the
        /// first holds what row builds in each data item, the others are empty.</summary>
        internal static OCGrid Grid(string id, int columns, BuildTemplateMethod row)
        {
            var grid = new OCGrid { ID = id, AutoGenerateColumns = false };
            grid.Columns.Add(new GridTemplateColumn { ItemTemplate = new CompiledTemplateBuilder(row) });
            for (int i = 1; i < columns; i++)
                grid.Columns.Add(new GridTemplateColumn());
            return grid;
        }

        /// <summary>A table of the given rows (the rows a code-behind shows or hides).</summary>
        internal static HtmlTable Table(params HtmlTableRow[] rows)
        {
            var table = new HtmlTable();
            foreach (HtmlTableRow row in rows)
                table.Rows.Add(row);
            return table;
        }

        /// <summary>A repeater whose items hold what item builds.</summary>
        internal static Repeater Repeater(string id, BuildTemplateMethod item)
        {
            return new Repeater { ID = id, ItemTemplate = new CompiledTemplateBuilder(item) };
        }

        /// <summary>A repeater footer of the mobile lists: the item liFooter with the button that
        /// shows 20 more rows (the code-behind's more handler).</summary>
        internal static CompiledTemplateBuilder MoreFooter(CommandEventHandler more)
        {
            return new CompiledTemplateBuilder(footer =>
            {
                var button = new LinkButton { ID = "lnkMoreItems", Text = "Load 20 more items..." };
                button.Command += more;
                var item = new HtmlGenericControl("li") { ID = "liFooter" };
                ParsedContent.Add(item, button);
                ParsedContent.Add(footer, item);
            });
        }

        /// <summary>A hidden input that holds the given column of its row's data item.</summary>
        internal static HtmlInputHidden Hidden(string id, string column)
        {
            var hidden = new HtmlInputHidden { ID = id };
            hidden.DataBinding += (s, e) => hidden.Value = System.Convert.ToString(DataBinder.Eval(DataBinder.GetDataItem(hidden.NamingContainer), column));
            return hidden;
        }

        /// <summary>A link button of a grid row that posts its command with the row's index.</summary>
        internal static LinkButton RowCommand(string id, string command)
        {
            var button = new LinkButton { ID = id, CommandName = command };
            button.DataBinding += (s, e) => button.CommandArgument = ((GridItem)button.NamingContainer).ItemIndex.ToString();
            return button;
        }

        /// <summary>A link of a grid row whose address url gives for the given column of the row.</summary>
        internal static HyperLink RowLink(string id, string column, System.Func<object, string> url)
        {
            var link = new HyperLink { ID = id };
            link.DataBinding += (s, e) => link.NavigateUrl = url(DataBinder.Eval(DataBinder.GetDataItem(link.NamingContainer), column));
            return link;
        }

        /// <summary>A required-field validator of the named control.</summary>
        internal static RequiredFieldValidator Required(string id, string control)
        {
            return new RequiredFieldValidator { ID = id, ControlToValidate = control, Display = ValidatorDisplay.Dynamic };
        }

        /// <summary>A validator of the named control that runs the code-behind's check.</summary>
        internal static CustomValidator Custom(string id, string control, ServerValidateEventHandler check)
        {
            var validator = new CustomValidator { ID = id, ControlToValidate = control, Display = ValidatorDisplay.Dynamic };
            validator.ServerValidate += check;
            return validator;
        }
    }
}
