namespace ASP
{
    using System;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using static global::ASP.ParsedContent;
    using global::LorriLia.Component.Web.UI;
    using global::Telerik.Web.UI;

    /// <summary>
    /// The builder steps shared by the TE pages and controls (timesheet, time-off, expense and punch
    /// clock) written for code-behinds that no part serves.
    /// </summary>
    internal static class TimesheetPageParts
    {
        /// <summary>A standard button whose content (icon and text) is a template.</summary>
        internal static OcButton Templated(string id, string content)
        {
            var button = new OcButton { ID = id, EnableViewState = false, ButtonType = RadButtonType.StandardButton };
            button.ContentTemplate = new CompiledTemplateBuilder(c => Add(c, content));
            return button;
        }

        /// <summary>The back arrow at the head of a page.</summary>
        internal static OcButton Back(string toolTip)
        {
            OcButton button = Templated("btnBack", "<i class=\"icon-oc-arrow-back\"></i>");
            button.ButtonType = RadButtonType.LinkButton;
            button.ToolTip = toolTip;
            button.CssClass = "ocTransparentButton";
            return button;
        }

        /// <summary>The cancel link of a form's last row.</summary>
        internal static HyperLink CancelLink(string id)
        {
            return new HyperLink { ID = id, Text = "Cancel", CssClass = "cancel-link", EnableViewState = false };
        }

        /// <summary>A date box without its time part.</summary>
        internal static global::LorriLia.UserControl.Datetimeui Date(Page page, string id)
        {
            datetimeui date = Uc(page, new datetimeui(), id);
            date.showTime = false;
            date.CrtlId = id;
            return date;
        }

        /// <summary>The page around its form: the head with its title, and the body.</summary>
        internal static HtmlForm Frame(Page page, string formId, out HtmlHead head, out HtmlGenericControl body, params object[] content)
        {
            head = new HtmlHead("head") { ID = "head" };
            Add(head, new HtmlTitle());
            HtmlForm form = Form(formId, content);
            body = new HtmlGenericControl("body") { ID = "Body" };
            Add(body, form);
            Add(page, "<!DOCTYPE html>\r\n<html xmlns=\"http://www.w3.org/1999/xhtml\">\r\n", head, "\r\n", body, "\r\n</html>\r\n");
            return form;
        }

        /// <summary>
        /// The template editor of the timesheet and expense preview pop-ups (customTemplate.aspx, as
        /// LorriLia/TE/Timesheet/customtemplate.aspx lays it out): the edition warning, Close, the template, Reset, Save
        /// and Cancel.
        /// </summary>
        internal static void TemplateEditor(Page page, Control container, out global::LorriLia.UserControl.FreeGuardWarning free, out OcButton close,
            out TextBox template, out LinkButton reset, out OcButton save, out HyperLink cancel)
        {
            free = Uc(page, new usercontrol_freeguardwarning_ascx(), "free");
            free.Visible = false;
            close = Templated("hypClose", "<i class=\"icon-oc-close buttonIcon\"></i>Close&nbsp;");
            close.AutoPostBack = false;
            close.OnClientClicking = "transferWindow";
            template = new TextBox { ID = "txtTemplate", TextMode = TextBoxMode.MultiLine, Rows = 25, Width = Unit.Pixel(800) };
            reset = new LinkButton { ID = "lnkReset", Text = "Reset" };
            save = Templated("btnSave", "<i class=\"icon-oc-save buttonIcon\"></i>Save&nbsp;");
            save.CommandName = "Save";
            cancel = CancelLink("hypCancel");
            Add(container, free, Rows(new Control[] { close }, new Control[] { template }, new Control[] { reset, save, cancel }));
        }

        /// <summary>A repeater of table cells, one an item (a day of a preview), each holding a label of the given ID.</summary>
        internal static Repeater LabelCells(string id, string label)
        {
            return new Repeater { ID = id, ItemTemplate = new CompiledTemplateBuilder(c => Add(c, "<td>", new Label { ID = label }, "</td>")) };
        }

        /// <summary>A label showing a value of its grid row's data item.</summary>
        internal static Label Bound(string id, Func<object, string> text)
        {
            var label = new Label { ID = id };
            label.DataBinding += (s, e) => label.Text = text(DataBinder.GetDataItem(label.NamingContainer));
            return label;
        }

        /// <summary>A grid column of an item template.</summary>
        internal static GridTemplateColumn Column(string header, BuildTemplateMethod item)
        {
            return new GridTemplateColumn { HeaderText = header, ItemTemplate = new CompiledBindableTemplateBuilder(item, null) };
        }

        /// <summary>A grid column of an item template and an edit template.</summary>
        internal static OCGridTemplateColumn Column(string header, BuildTemplateMethod item, BuildTemplateMethod edit)
        {
            var column = new OCGridTemplateColumn { HeaderText = header };
            column.ItemTemplate = new CompiledBindableTemplateBuilder(item, null);
            column.EditItemTemplate = new CompiledBindableTemplateBuilder(edit, null);
            return column;
        }

        private static ImageButton Action(string id, string commandName, string icon)
        {
            return new ImageButton { ID = id, CommandName = commandName, ImageUrl = "~/images/icons/medium/" + icon };
        }

        /// <summary>
        /// The actions of an editable grid: edit and delete a row; save a new row, update an edited
        /// one, or cancel.
        /// </summary>
        internal static OCGridTemplateColumn Actions(OCGrid grid, string deleteConfirm)
        {
            return Column("Actions", c =>
            {
                ImageButton delete = Action("btnDelete", "Delete", "delete.gif");
                delete.OnClientClick = "return confirm('" + deleteConfirm + "');";
                Add(c, Action("btnEdit", "Edit", "edit.gif"), delete);
            }, c =>
            {
                ImageButton save = Action("btnSave", "PerformInsert", "save.gif");
                save.DataBinding += (s, e) => save.Visible = save.BindingContainer is IGridInsertItem;
                ImageButton update = Action("btnUpdate", "Update", "save.gif");
                update.DataBinding += (s, e) => update.Visible = !(update.BindingContainer is IGridInsertItem);
                Add(c, save, update, Action("btnCancel", "Cancel", "cancel.gif"));
            });
        }

        /// <summary>The grid's command row: the button that opens a new row.</summary>
        internal static ITemplate NewRow(string id, string text)
        {
            return new CompiledTemplateBuilder(c =>
            {
                var button = new RadButton { ID = id, Text = text, CommandName = "InitInsert", EnableViewState = false };
                button.Icon.PrimaryIconUrl = "~/images/icons/Small/add.png";
                Add(c, button);
            });
        }

        /// <summary>A table with a row for each group of controls, one cell a control.</summary>
        internal static HtmlTable Rows(params Control[][] rows)
        {
            var table = new HtmlTable();
            table.Attributes["class"] = "topgap";
            foreach (Control[] cells in rows)
                table.Rows.Add(Row(cells));
            return table;
        }
    }
}
