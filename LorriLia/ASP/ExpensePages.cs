namespace ASP
{
    using System;
    using System.Web.UI;
    using System.Web.UI.WebControls;
    using static global::ASP.ParsedContent;
    using static global::ASP.TimesheetPageParts;
    using global::LorriLia.Component.Web.UI;

    /// <summary>
    /// The builder steps that the compiled TE expense and punch clock pages written for this build
    /// share beyond <see cref="TimesheetPageParts"/>: the script manager, icon buttons, the sticky bar
    /// of the admin pages and data-bound text of their templates.
    /// </summary>
    internal static class ExpensePages
    {
        internal static OCScriptManager Scripts()
        {
            return new OCScriptManager { ID = "ScriptManager1" };
        }

        /// <summary>A button (without view state) whose content is an icon and its caption.</summary>
        internal static OcButton IconButton(string id, string icon, string caption, string commandName = null, bool primary = false)
        {
            OcButton button = Templated(id, "<i class=\"" + icon + " buttonIcon\"></i>" + caption);
            button.CommandName = commandName;
            button.Primary = primary;
            return button;
        }

        /// <summary>A button that only navigates (to the url its code-behind sets): no postback.</summary>
        internal static OcButton Link(this OcButton button)
        {
            button.AutoPostBack = false;
            return button;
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

        /// <summary>Text a template binds from a field of its item's data (as &lt;%# Eval(field) %&gt;).</summary>
        internal static Literal Field(string field)
        {
            return ParsedContent.Bound(item => Convert.ToString(DataBinder.Eval(item, field)));
        }
    }
}
