namespace ASP
{
    using System;
    using System.Linq;
    using System.Web.UI;
    using System.Web.UI.WebControls;
    using global::Telerik.Web.UI;

    /// <summary>
    /// The builder steps of the compiled markup written for the General pages and controls: data-bound
    /// template parts and check-box trees.
    /// </summary>
    internal static class ParsedGeneral
    {
        /// <summary>A control that bind fills from its row (the fields by name) when the row binds.</summary>
        internal static T Bound<T>(T control, Action<T, Func<string, object>> bind) where T : Control
        {
            control.DataBinding += (s, e) =>
            {
                object row = DataBinder.GetDataItem(control.NamingContainer);
                bind(control, field => DataBinder.Eval(row, field));
            };
            return control;
        }

        /// <summary>A literal that shows what text makes of its row when the row binds.</summary>
        internal static Literal Text(Func<Func<string, object>, string> text)
        {
            return Bound(new Literal(), (literal, eval) => literal.Text = text(eval));
        }

        /// <summary>A grid column whose cells hold the controls made for each row.</summary>
        internal static GridTemplateColumn Column(params Func<Control>[] controls)
        {
            return new GridTemplateColumn { ItemTemplate = new CompiledTemplateBuilder(c => ParsedContent.Add(c, controls.Select(make => make()).ToArray())) };
        }

        /// <summary>A tree of check boxes, a parent's box checking its children (the report filters).</summary>
        internal static RadTreeView CheckTree(string id, params RadTreeNode[] nodes)
        {
            var tree = new RadTreeView { ID = id, CheckBoxes = true, TriStateCheckBoxes = true, CheckChildNodes = true };
            tree.Nodes.AddRange(nodes);
            return tree;
        }

        /// <summary>A tree node, its text the name its filter finds it by, whose child holds the fields.</summary>
        internal static RadTreeNode FieldsNode(string text, BuildTemplateMethod fields)
        {
            var node = new RadTreeNode(text) { Expanded = true, Checked = true };
            node.Nodes.Add(new RadTreeNode { Checkable = false, NodeTemplate = new CompiledTemplateBuilder(fields) });
            return node;
        }
    }
}
