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

        /// <summary>A user control of the page, initialized against it and given its ID.</summary>
        internal static T Uc<T>(Page page, T control, string id) where T : UserControl
        {
            control.InitializeAsUserControl(page);
            control.ID = id;
            return control;
        }

        /// <summary>The page's resource control, with the basic script functions.</summary>
        internal static LorriLia.CustomControl.ZenreNoResource Zenre()
        {
            return new LorriLia.CustomControl.ZenreNoResource { ID = "ZenreNoResource1", IsBasicFunctions = true };
        }

        /// <summary>A form with its ID, holding the parts in order.</summary>
        internal static HtmlForm Form(string id, params object[] parts)
        {
            var form = new HtmlForm { ID = id };
            Add(form, parts);
            return form;
        }

        /// <summary>The page's document: a plain head, and the body around its form; returns the body.</summary>
        internal static HtmlGenericControl Document(Page page, HtmlForm form)
        {
            var head = new HtmlHead("head") { ID = "head" };
            Add(head, new HtmlTitle());
            var body = new HtmlGenericControl("body") { ID = "Body" };
            Add(body, form);
            Add(page, "<!DOCTYPE html>\r\n<html xmlns=\"http://www.w3.org/1999/xhtml\">\r\n", head, "\r\n", body, "\r\n</html>\r\n");
            return body;
        }
    }
}
