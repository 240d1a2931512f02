namespace ASP
{
    using System.Web.UI;
    using System.Web.UI.WebControls;
    using global::LorriLia.Component.Web.UI;
    using global::LorriLia.CustomControl;
    using global::LorriLia.UserControl;
    using static global::ASP.ParsedContent;

    /// <summary>
    /// The content the quick-create pop-ups written for pages no part holds share: the script
    /// resources, the closing literal, the notice, the page's own fields, and the submit button and
    /// cancel link, in the popup master's content.
    /// </summary>
    internal static class QuickCreateContent
    {
        internal static void Build(Page page, Control container, out ZenreNoResource scripts, out Literal closeWindow, out Notify error,
            out OcButton submit, string submitText, out LinkButton cancel, params object[] fields)
        {
            scripts = new ZenreNoResource { ID = "ZenreNoResource1", IsBasicFunctions = true };
            closeWindow = new Literal { ID = "litCloseWindow" };
            var notify = new usercontrol_notify_ascx();
            error = notify;
            notify.InitializeAsUserControl(page);
            notify.ID = "error";
            notify.Visible = false;
            submit = new OcButton { ID = "btnSubmit", Text = submitText, Primary = true, EnableViewState = false };
            cancel = new LinkButton { ID = "hypCancel", Text = "Cancel", CssClass = "cancel-link" };
            Add(container, scripts, closeWindow, "\r\n<div class=\"topgap\">\r\n", notify, "\r\n");
            Add(container, fields);
            Add(container, "\r\n", submit, "\r\n", cancel, "\r\n</div>\r\n");
        }
    }
}
