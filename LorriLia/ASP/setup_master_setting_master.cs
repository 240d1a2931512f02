/*
 * Builds this setup master page's control tree in code. FrameworkInitialize wraps a head and a
 * body in the doctype and html markup. The body's form holds a script manager, a sticky bar with a
 * back button, a heading and three action buttons, and a placeholder for page content. Each Build
 * method creates one control, stores it in an inherited member such as head, Body or form1, sets
 * its ID and returns it, so the order of the Add calls sets the markup order. The body is rendered
 * by a delegate that writes an inline script before its form.
 */
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;


namespace ASP
{
    public class setup_master_setting_master : LorriLia.Setup.master.Setting
    {
        /// <summary>
        /// Whitespace literals placed before and after each action button's icon and label, keeping
        /// the button content's markup indentation.
        /// </summary>
        private const string ButtonContentIndent = "\r\n                \t\t        ";
        private const string ButtonContentEnd = "\r\n                \t        ";

        /// <summary>
        /// Registering the placeholder name lets content pages target it. The virtual path ties
        /// this class to its .master file.
        /// </summary>
        public setup_master_setting_master()
        {
            AppRelativeVirtualPath = "~/Setup/master/Setting.master";
            ContentPlaceHolders.Add("detailcontent");
        }

        /// <summary>
        /// With false, handlers such as Page_Load are not bound by their names, so any event
        /// handling must be attached explicitly.
        /// </summary>
        protected override bool SupportAutoEvents
        {
            // Disable support for automatic events
            get { return false; }
        }

        protected override void FrameworkInitialize()
        {
            // The base setup runs before any children are added. The Adds below then emit, in
            // order: the doctype and opening html tag, the head, a newline, the body and the
            // closing tag.
            base.FrameworkInitialize();
            Controls.Add(new LiteralControl("\r\n\r\n<!DOCTYPE html>\r\n\r\n<html>\r\n"));
            Controls.Add(BuildHead());
            Controls.Add(new LiteralControl("\r\n"));
            Controls.Add(BuildBody());
            Controls.Add(new LiteralControl("\r\n</html>\r\n"));
        }

        private HtmlHead BuildHead()
        {
            HtmlHead pageHead = new HtmlHead("head");
            head = pageHead;
            pageHead.ID = "head";
            return pageHead;
        }

        private HtmlGenericControl BuildBody()
        {
            HtmlGenericControl pageBody = new HtmlGenericControl("body");
            Body = pageBody;
            pageBody.ID = "Body";
            pageBody.Controls.Add(BuildForm());
            // The delegate replaces the body's default rendering of its children, so RenderBody
            // must render the form itself.
            pageBody.SetRenderMethodDelegate(RenderBody);
            return pageBody;
        }

        private void RenderBody(HtmlTextWriter writer, Control container)
        {
            writer.Write("\r\n    <script language=\"javascript\" type=\"text/javascript\">\r\n        var vDirPath = \"");
            // The configured path is written between the quotes of the client-side vDirPath
            // variable.
            writer.Write(LorriLia.Utils.AppSettings.VDirPath);
            writer.Write("\";\r\n" +
                "        function setDocumentTitle() {\r\n" +
                "            return;\r\n" +
                "        }\r\n\r\n" +
                "        function CloseMe() {\r\n" +
                "            if (opener != null)\r\n" +
                "                opener.focus();\r\n" +
                "            if (parent != null)\r\n" +
                "                parent.close();\r\n" +
                "        }\r\n" +
                "        function refreshMain() {\r\n" +
                "            if (top.window.opener != null) {\r\n" +
                "                top.window.opener.location.reload(true);\r\n" +
                "            }\r\n" +
                "        }\r\n\r\n" +
                "        function refreshFrame() {\r\n" +
                "            if (top.window.opener != null) {\r\n" +
                "                top.opener.history.go(0);\r\n" +
                "            }\r\n" +
                "        }\r\n\r\n" +
                "    </script>\r\n    ");
            // Controls[0] is the form, the only child BuildBody adds. Only that child is rendered,
            // so any control added to the body would not appear unless this line changed too.
            container.Controls[0].RenderControl(writer);
            writer.Write("\r\n");
        }

        private HtmlForm BuildForm()
        {
            HtmlForm form = new HtmlForm();
            form1 = form;
            form.ID = "form1";
            form.Controls.Add(new LiteralControl("\r\n        "));
            form.Controls.Add(BuildScriptManager());
            form.Controls.Add(new LiteralControl("\r\n        <fieldset class=\"stickyBar\">\r\n            <div>\r\n                <div class=\"d-inline-block\">\r\n                    "));
            form.Controls.Add(BuildBackButton());
            form.Controls.Add(new LiteralControl("\r\n                    <div class=\"d-inline-block oc-header p-t-2\">\r\n                        "));
            form.Controls.Add(BuildHeader());
            form.Controls.Add(new LiteralControl("\r\n                    </div>\r\n                </div>\r\n                <div class=\"d-inline-block f-right\">\r\n                    "));

            // The three action buttons share one builder and differ only in their IDs. They appear
            // left to right as tertiary, secondary and submit inside the right-floated div.
            LorriLia.Component.Web.UI.OcButton tertiary = BuildActionButton("btnTertiary", "litTertiaryIcon", "lblTertiaryBtn");
            btnTertiary = tertiary;
            form.Controls.Add(tertiary);
            form.Controls.Add(new LiteralControl("\r\n                    "));

            LorriLia.Component.Web.UI.OcButton secondary = BuildActionButton("btnSecondary", "litSecondaryIcon", "lblSecondryBtn");
            btnSecondary = secondary;
            form.Controls.Add(secondary);
            form.Controls.Add(new LiteralControl("\r\n                    "));

            LorriLia.Component.Web.UI.OcButton submit = BuildActionButton("btnSubmit", "litPrimaryIcon", "lblPrimaryBtn");
            // Only the submit button is marked Primary.
            submit.Primary = true;
            btnSubmit = submit;
            form.Controls.Add(submit);

            form.Controls.Add(new LiteralControl("\r\n                </div>\r\n            </div>\r\n        </fieldset>\r\n        <div>\r\n            "));
            form.Controls.Add(BuildDetailContent());
            form.Controls.Add(new LiteralControl("\r\n        </div>\r\n    "));
            return form;
        }

        private LorriLia.Component.Web.UI.OCScriptManager BuildScriptManager()
        {
            LorriLia.Component.Web.UI.OCScriptManager scriptManager = new LorriLia.Component.Web.UI.OCScriptManager();
            ScriptManager1 = scriptManager;
            scriptManager.ID = "ScriptManager1";
            scriptManager.EnablePageMethods = true;
            // The three Telerik scripts come from resources embedded in the Telerik.Web.UI
            // assembly and are registered in this order: Core, jQuery, jQueryInclude.
            scriptManager.Scripts.Add(new ScriptReference("Telerik.Web.UI.Common.Core.js", "Telerik.Web.UI"));
            scriptManager.Scripts.Add(new ScriptReference("Telerik.Web.UI.Common.jQuery.js", "Telerik.Web.UI"));
            scriptManager.Scripts.Add(new ScriptReference("Telerik.Web.UI.Common.jQueryInclude.js", "Telerik.Web.UI"));
            return scriptManager;
        }

        private LorriLia.Component.Web.UI.OcButton BuildBackButton()
        {
            LorriLia.Component.Web.UI.OcButton backButton = new LorriLia.Component.Web.UI.OcButton();
            btnBack = backButton;
            // The skin is applied before the explicit settings below, so ButtonType, ToolTip and
            // CssClass take precedence over skin values.
            backButton.ApplyStyleSheetSkin(Page);
            // Unlike the action buttons, this template adds only a static arrow icon and has no
            // named child controls.
            backButton.ContentTemplate = new CompiledTemplateBuilder(container =>
                container.Controls.Add(new LiteralControl("\r\n                                    <i class=\"icon-oc-arrow-back\"></i>\r\n                            ")));
            backButton.ID = "btnBack";
            backButton.ButtonType = Telerik.Web.UI.RadButtonType.LinkButton;
            backButton.ToolTip = "Back to List";
            backButton.CssClass = "ocTransparentButton";
            return backButton;
        }

        private Localize BuildHeader()
        {
            Localize header = new Localize();
            locHeader = header;
            header.ID = "locHeader";
            return header;
        }

        private LorriLia.Component.Web.UI.OcButton BuildActionButton(string buttonId, string iconId, string labelId)
        {
            LorriLia.Component.Web.UI.OcButton button = new LorriLia.Component.Web.UI.OcButton();
            button.ApplyStyleSheetSkin(Page);
            // The lambda captures iconId and labelId, so every time the template is instantiated
            // it creates controls with those IDs.
            button.ContentTemplate = new CompiledTemplateBuilder(container => BuildButtonContent(container, iconId, labelId));
            button.ID = buttonId;
            // View state is turned off for the action buttons only. The back button keeps the
            // default.
            button.EnableViewState = false;
            button.ButtonType = Telerik.Web.UI.RadButtonType.StandardButton;
            return button;
        }

        private void BuildButtonContent(Control container, string iconId, string labelId)
        {
            container.Controls.Add(new LiteralControl(ButtonContentIndent));

            Literal icon = new Literal();
            // Setting TemplateControl makes this master, not the button, the owning template of
            // the icon and label.
            icon.TemplateControl = this;
            icon.ID = iconId;
            container.Controls.Add(icon);

            Label label = new Label();
            label.TemplateControl = this;
            // As with the buttons, the skin is applied before the ID is set.
            label.ApplyStyleSheetSkin(Page);
            label.ID = labelId;
            container.Controls.Add(label);

            container.Controls.Add(new LiteralControl(ButtonContentEnd));
        }

        private ContentPlaceHolder BuildDetailContent()
        {
            ContentPlaceHolder placeHolder = new ContentPlaceHolder();
            detailContent = placeHolder;
            placeHolder.ID = "detailContent";

            ITemplate template = null;
            // ContentTemplates can be null when no content page supplies content.
            if (ContentTemplates != null)
            {
                template = (ITemplate)ContentTemplates["detailContent"];
            }

            if (template != null)
            {
                // The content page's template is built inside the placeholder.
                InstantiateInContentPlaceHolder(placeHolder, template);
            }
            else
            {
                // When no template is found, the placeholder holds only a whitespace literal, so
                // the detail area renders empty.
                placeHolder.Controls.Add(new LiteralControl("\r\n            "));
            }
            return placeHolder;
        }
    }
}
