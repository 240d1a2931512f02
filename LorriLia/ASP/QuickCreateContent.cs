namespace ASP
{
    using System.Web.UI;
    using System.Web.UI.WebControls;
    using global::LorriLia.Component.Web.UI;
    using global::LorriLia.UserControl;
    using static global::ASP.ParsedContent;

    /// <summary>
    /// The content the quick-create pop-ups written for pages no part holds share: the script
    /// resources, the closing literal, the notice, the page's own fields, and the submit button and
    /// cancel link, in the popup master's content.
    /// </summary>
    internal static class QuickCreateContent
    {
        internal static void Build(Page page, Control container, out Literal closeWindow, out Notify error, out OcButton submit, string submitText,
            out LinkButton cancel, params object[] fields)
        {
            closeWindow = new Literal { ID = "litCloseWindow" };
            error = Uc(page, new usercontrol_notify_ascx(), "error");
            error.Visible = false;
            submit = new OcButton { ID = "btnSubmit", Text = submitText, Primary = true, EnableViewState = false };
            cancel = new LinkButton { ID = "hypCancel", Text = "Cancel", CssClass = "cancel-link" };
            Add(container, Zenre(), closeWindow, "\r\n<div class=\"topgap\">\r\n", error, "\r\n");
            Add(container, fields);
            Add(container, "\r\n", submit, "\r\n", cancel, "\r\n</div>\r\n");
        }
    }
}
