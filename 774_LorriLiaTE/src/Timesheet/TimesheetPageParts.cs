namespace ASP
{
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using static global::ASP.ParsedContent;
    using global::LorriLia.Component.Web.UI;

    /// <summary>
    /// The builder steps shared by the timesheet and time-off pages and controls written for
    /// code-behinds that no part serves.
    /// </summary>
    internal static class TimesheetPageParts
    {
        /// <summary>A user control of the page, initialised and named as compiled markup does.</summary>
        internal static T Child<T>(Page page, string id) where T : System.Web.UI.UserControl, new()
        {
            var control = new T();
            control.InitializeAsUserControl(page);
            control.ID = id;
            return control;
        }

        /// <summary>A standard button whose content (icon and text) is a template.</summary>
        internal static OcButton Templated(string id, string content)
        {
            var button = new OcButton { ID = id, EnableViewState = false, ButtonType = global::Telerik.Web.UI.RadButtonType.StandardButton };
            button.ContentTemplate = new CompiledTemplateBuilder(c => Add(c, content));
            return button;
        }

        /// <summary>The page around its form: the head with its title, and the body.</summary>
        internal static HtmlForm Frame(Page page, string formId, out HtmlHead head, out HtmlGenericControl body, params object[] content)
        {
            head = new HtmlHead("head") { ID = "head" };
            Add(head, new HtmlTitle());
            var form = new HtmlForm { ID = formId };
            Add(form, content);
            body = new HtmlGenericControl("body") { ID = "Body" };
            Add(body, form);
            Add(page, "<!DOCTYPE html>\r\n<html xmlns=\"http://www.w3.org/1999/xhtml\">\r\n", head, "\r\n", body, "\r\n</html>\r\n");
            return form;
        }

        /// <summary>The resource control most pages start their form with.</summary>
        internal static global::LorriLia.CustomControl.ZenreNoResource Zenre()
        {
            return new global::LorriLia.CustomControl.ZenreNoResource { ID = "ZenreNoResource1", IsBasicFunctions = true };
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
