namespace ASP
{
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using global::LorriLia.Component.Web.UI;

    /// <summary>
    /// The frame of the CRM pages written for code-behinds that no part holds a compiled class for:
    /// the html around the head (with its title) and the body, and the form in the body. The page
    /// adds its controls to the form: the resource control and the script manager where its
    /// code-behind declares them, then its own.
    /// </summary>
    internal sealed class PageFrame
    {
        private readonly Page page;
        internal readonly HtmlForm Form;

        /// <summary>Builds the frame and hands its parts to the page's fields.</summary>
        internal PageFrame(Page page, out HtmlHead head, out HtmlForm form, out HtmlGenericControl body, string formId = "ocform")
        {
            this.page = page;
            head = new HtmlHead("head") { ID = "head" };
            ParsedContent.Add(head, new HtmlTitle());
            Form = form = new HtmlForm { ID = formId };
            body = new HtmlGenericControl("body") { ID = "Body" };
            ParsedContent.Add(body, form);
            ParsedContent.Add(page, "<!DOCTYPE html>\r\n<html xmlns=\"http://www.w3.org/1999/xhtml\">\r\n", head, "\r\n", body, "\r\n</html>\r\n");
        }

        /// <summary>The script manager of the page, added to the form.</summary>
        internal OCScriptManager ScriptManager()
        {
            var scriptManager = new OCScriptManager { ID = "ScriptManager1" };
            Add(scriptManager, "\r\n");
            return scriptManager;
        }

        /// <summary>The resource control of the page, added to the form.</summary>
        internal global::LorriLia.CustomControl.ZenreNoResource Resources()
        {
            var resources = ParsedContent.Zenre();
            Add(resources, "\r\n");
            return resources;
        }

        /// <summary>A user control of the page, bound to it and given its ID.</summary>
        internal T Control<T>(T control, string id) where T : UserControl
        {
            return ParsedContent.Uc(page, control, id);
        }

        /// <summary>Adds text and controls to the form, after those already in it.</summary>
        internal void Add(params object[] parts)
        {
            ParsedContent.Add(Form, parts);
        }
    }
}
