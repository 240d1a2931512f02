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
    /// The builder steps that the compiled TE expense and punch clock pages written for this build
    /// share: the html around the ocform form, user controls bound to their page, icon buttons, the
    /// sticky bar of the admin pages and data-bound text of their templates.
    /// </summary>
    internal static class ExpensePages
    {
        /// <summary>The page's html: the head with its title, and the body around the ocform form that holds the parts.</summary>
        internal static HtmlForm Frame(Page page, out HtmlHead head, out HtmlGenericControl body, params object[] parts)
        {
            head = new HtmlHead("head") { ID = "head" };
            Add(head, new HtmlTitle());
            var form = new HtmlForm { ID = "ocform" };
            Add(form, parts);
            body = new HtmlGenericControl("body") { ID = "Body" };
            Add(body, form);
            Add(page, "<!DOCTYPE html>\r\n<html xmlns=\"http://www.w3.org/1999/xhtml\">\r\n", head, "\r\n", body, "\r\n</html>\r\n");
            return form;
        }

        /// <summary>A user control bound to its page, with its ID.</summary>
        internal static T Bound<T>(this T control, Page page, string id) where T : System.Web.UI.UserControl
        {
            control.InitializeAsUserControl(page);
            control.ID = id;
            return control;
        }

        internal static OCScriptManager Scripts()
        {
            return new OCScriptManager { ID = "ScriptManager1" };
        }

        /// <summary>A button (without view state) whose content is an icon and its caption.</summary>
        internal static OcButton IconButton(string id, string icon, string caption, string commandName = null, bool primary = false)
        {
            var button = new OcButton { ID = id, ButtonType = RadButtonType.StandardButton, CommandName = commandName, Primary = primary, EnableViewState = false };
            button.ContentTemplate = new CompiledTemplateBuilder(c => Add(c, "<i class=\"" + icon + " buttonIcon\"></i>" + caption));
            return button;
        }

        /// <summary>A button that only navigates (to the url its code-behind sets): no postback.</summary>
        internal static OcButton Link(this OcButton button)
        {
            button.AutoPostBack = false;
            return button;
        }

        /// <summary>The back arrow of the sticky bar.</summary>
        internal static OcButton BackButton()
        {
            OcButton back = IconButton("btnBack", "icon-oc-arrow-back", string.Empty);
            back.ButtonType = RadButtonType.LinkButton;
            back.ToolTip = "Back to List";
            back.CssClass = "ocTransparentButton";
            return back;
        }

        /// <summary>The bar at the top of the admin pages: the back button and the title, the buttons on the right.</summary>
        internal static Control StickyBar(OcButton back, object title, params object[] buttons)
        {
            var bar = new PlaceHolder();
            Add(bar, "\r\n<fieldset class=\"stickyBar\">\r\n<div>\r\n<div class=\"d-inline-block\">\r\n", back,
                "\r\n<div class=\"d-inline-block oc-header p-t-2\">\r\n", title, "\r\n</div>\r\n</div>\r\n<div class=\"d-inline-block f-right\">\r\n");
            Add(bar, buttons);
            Add(bar, "\r\n</div>\r\n</div>\r\n</fieldset>\r\n");
            return bar;
        }

        /// <summary>The cancel link of a form's last row.</summary>
        internal static HyperLink CancelLink(string id)
        {
            return new HyperLink { ID = id, Text = "Cancel", CssClass = "cancel-link", EnableViewState = false };
        }

        /// <summary>Text a template binds from a field of its item's data (as &lt;%# Eval(field) %&gt;).</summary>
        internal static Literal Field(string field)
        {
            var literal = new Literal();
            literal.DataBinding += (s, e) => literal.Text = Convert.ToString(DataBinder.Eval(((Control)s).NamingContainer, "DataItem." + field));
            return literal;
        }

        /// <summary>A grid column of the given template.</summary>
        internal static GridTemplateColumn Column(BuildTemplateMethod build)
        {
            return new GridTemplateColumn { ItemTemplate = new CompiledTemplateBuilder(build) };
        }
    }
}
