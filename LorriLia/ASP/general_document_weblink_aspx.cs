/*
 * Builds in code the control tree of a page where a user attaches a web link, either by picking a
 * file in the Dropbox Chooser or by typing a URL and a name. BuildPage adds literal markup and
 * controls in output order: a head with the Dropbox script and an inline chooser script, a
 * resource control, then a form. The chooser script is written at render time and embeds the
 * session user and group ids plus EntityId and PrimaryKey. When a file is chosen, it posts them as
 * JSON to the UpdateWebLink page method, which the script manager exposes.
 */
using System.Web;
using System.Web.Profile;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using Telerik.Web.UI;
using LorriLia.Component.Web.UI;
using LorriLia.CustomControl;
using LorriLia.General.Document;
using LorriLia.Utils;

namespace ASP
{
    /// <summary>
    /// IRequiresSessionState is a marker interface that gives this request read-write session
    /// state.
    /// </summary>
    public class general_document_weblink_aspx : WebLink, IRequiresSessionState
    {
        private const string PagePath = "~/General/Document/WebLink.aspx";
        /// <summary>
        /// Shared by both required-field validators and the Create Web Link button, so only that
        /// button checks the URL and name fields; the Dropbox button has no group and skips them.
        /// </summary>
        private const string ValidationGroupName = "validatePage";

        public general_document_weblink_aspx()
        {
            AppRelativeVirtualPath = PagePath;
        }

        protected DefaultProfile Profile
        {
            // A direct cast, so a profile of any other type throws InvalidCastException instead of
            // returning null.
            get { return (DefaultProfile)this.Context.Profile; }
        }

        /// <summary>
        /// Returning false turns off wiring of handlers such as Page_Load by method name, so any
        /// page events must be attached explicitly.
        /// </summary>
        protected override bool SupportAutoEvents
        {
            get
            {
                return false;
            }
        }

        protected global_asax ApplicationInstance
        {
            get
            {
                return (global_asax)this.Context.ApplicationInstance;
            }
        }

        /// <summary>
        /// The framework calls this before Init, so every control and inherited field assigned in
        /// BuildPage exists by the time lifecycle events run.
        /// </summary>
        protected override void FrameworkInitialize()
        {
            base.FrameworkInitialize();
            BuildPage();
            // The markup turns request validation off for this page (ValidateRequestMode, which Mono
            // lacks); web.config turns it off for the whole site instead.
        }

        /// <summary>
        /// Goes through the parser hook so each container treats the child as if it came from
        /// markup, rather than calling Controls.Add directly.
        /// </summary>
        private static void AddParsed(Control parent, object child)
        {
            ((IParserAccessor)parent).AddParsedSubObject(child);
        }

        private static void AddText(Control parent, string text)
        {
            AddParsed(parent, new LiteralControl(text));
        }

        private void BuildPage()
        {
            // Runs before any control is created, so culture-dependent setup sees the request
            // culture.
            InitializeCulture();
            // The order of these calls is the order of the rendered output; swapping two of them
            // moves that block in the HTML.
            AddText(this, "\r\n\r\n<!DOCTYPE html>\r\n<html xmlns=\"http://www.w3.org/1999/xhtml\">\r\n");
            AddParsed(this, BuildHead());
            AddText(this, "\r\n<body id=\"Body\">\r\n    ");
            AddParsed(this, BuildWebResource());
            AddText(this, "\r\n    ");
            AddParsed(this, BuildForm());
            AddText(this, "\r\n\r\n</body>\r\n</html>\r\n");
        }

        private HtmlHead BuildHead()
        {
            var head = new HtmlHead("head");
            // Stores the head in the inherited field so base-class code can reach it.
            Head1 = head;
            head.ID = "Head1";
            AddText(head,
                "\r\n    <!-- See: https://www.dropbox.com/developers/chooser -->\r\n" +
                "    <script type=\"text/javascript\" src=\"https://www.dropbox.com/static/api/2/dropins.js\" id=\"dropboxjs\" data-app-key=\"YOUR_DROPBOX_APP_KEY\"></script>\r\n" +
                "    ");

            // A render delegate defers writing the script until render time, so EntityId,
            // PrimaryKey and the session values are read then and not when the tree is built.
            var scriptBlock = new OCCodeBlock();
            scriptBlock.SetRenderMethodDelegate(RenderChooserScript);
            AddParsed(head, scriptBlock);
            return head;
        }

        private void RenderChooserScript(HtmlTextWriter writer, Control container)
        {
            writer.Write(
                "\r\n    <script type=\"text/javascript\">\r\n" +
                "        options = {\r\n" +
                "            // Required. Called when a user selects an item in the Chooser. \r\n" +
                "            success: function (files) {\r\n" +
                "                var webLinkInfo = new Object();\r\n" +
                "                webLinkInfo.userId = ");
            // Values are written without quotes, so each must render as a JavaScript literal; for
            // example, a user id of 42 yields "webLinkInfo.userId = 42;".
            writer.Write(SessionSettings.UserId);
            writer.Write(";\r\n                webLinkInfo.groupId = ");
            writer.Write(SessionSettings.GroupId);
            writer.Write(";\r\n                webLinkInfo.entityId = ");
            writer.Write(EntityId);
            writer.Write(";\r\n                webLinkInfo.primaryKey = ");
            writer.Write(PrimaryKey);
            // With multiselect false the chooser passes one file. A failed call only alerts. A
            // successful call alerts and then closes the enclosing RadWindow and reloads its
            // opener. GetRadWindow looks for the window on the page itself first, then on its
            // frame element.
            writer.Write(
                ";\r\n                webLinkInfo.files = files;\r\n" +
                "                PageMethods.UpdateWebLink(JSON.stringify(webLinkInfo), WebLinkAjaxSuccess, WebLinkAjaxFailed, null);\r\n" +
                "            },\r\n" +
                "\r\n" +
                "            // Optional. Called when the user closes the dialog without selecting a file\r\n" +
                "            // and does not include any parameters.\r\n" +
                "            cancel: function () {\r\n" +
                "\r\n" +
                "            },\r\n" +
                "\r\n" +
                "            // Optional. \"preview\" (default) is a preview link to the document for sharing,\r\n" +
                "            // \"direct\" is an expiring link to download the contents of the file. For more\r\n" +
                "            // information about link types, see Link types below.\r\n" +
                "            linkType: \"preview\", // or \"direct\"\r\n" +
                "\r\n" +
                "            // Optional. A value of false (default) limits selection to a single file, while\r\n" +
                "            // true enables multiple file selection.\r\n" +
                "            multiselect: false, // or true\r\n" +
                "\r\n" +
                "            // Optional. This is a list of file extensions. If specified, the user will\r\n" +
                "            // only be able to select files with these extensions. You may also specify\r\n" +
                "            // file types, such as \"video\" or \"images\" in the list. For more information,\r\n" +
                "            // see File types below. By default, all extensions are allowed.\r\n" +
                "            //extensions: ['.pdf', '.doc', '.docx'],\r\n" +
                "        };\r\n" +
                "\r\n" +
                "        function ChooseFromDropbox() {\r\n" +
                "            Dropbox.choose(options);\r\n" +
                "            return false;\r\n" +
                "        }\r\n" +
                "        function WebLinkAjaxSuccess(res, tcellId) {\r\n" +
                "            alert(\"Success: \" + res);\r\n" +
                "            ////@@CR: REVIEWER - Remove all unnecessary comments--Done\r\n" +
                "            TransferClose();\r\n" +
                "        }\r\n" +
                "        function WebLinkAjaxFailed(res, tcellId) {\r\n" +
                "            alert(\"Failed: \" + res);\r\n" +
                "        }\r\n" +
                "        function TransferClose() {\r\n" +
                "            GetRadWindow().Close();\r\n" +
                "            GetRadWindow().BrowserWindow.location.reload();\r\n" +
                "        }\r\n" +
                "\r\n" +
                "        function GetRadWindow() {\r\n" +
                "            var oWindow = null;\r\n" +
                "            if (window.radWindow)\r\n" +
                "                oWindow = window.radWindow;\r\n" +
                "            else if (window.frameElement.radWindow)\r\n" +
                "                oWindow = window.frameElement.radWindow;\r\n" +
                "            return oWindow;\r\n" +
                "        }\r\n" +
                "    </script>\r\n" +
                "    ");
        }

        /// <summary>
        /// Placed at the top of the body, before the form, and skinned from this page's theme.
        /// </summary>
        private ZenreNoResource BuildWebResource()
        {
            var webResource = new ZenreNoResource();
            webResource.ApplyStyleSheetSkin(this);
            webResource.IsBasicFunctions = true;
            return webResource;
        }

        /// <summary>
        /// EnablePageMethods generates the client PageMethods proxy that the chooser script calls.
        /// The manager is added first in the form so it comes before controls that depend on it.
        /// </summary>
        private OCScriptManager BuildScriptManager()
        {
            var scriptManager = new OCScriptManager();
            ScriptManager1 = scriptManager;
            scriptManager.ID = "ScriptManager1";
            // Without this the success handler's PageMethods.UpdateWebLink call would have no
            // proxy to call.
            scriptManager.EnablePageMethods = true;
            return scriptManager;
        }

        /// <summary>
        /// Template callback that fills the Dropbox button with its icon and label when the
        /// template is instantiated.
        /// </summary>
        private void BuildDropboxContent(Control container)
        {
            AddText(container, "\r\n                \t\t<i class=\"icon-oc-dropbox buttonBarIcon\"></i>Choose from Dropbox&nbsp;\r\n                \t");
        }

        /// <summary>
        /// The click only runs ChooseFromDropbox in the browser, and AutoPostBack is off, so the
        /// page is never submitted; the server is reached only through the page method.
        /// </summary>
        private OcButton BuildDropboxButton()
        {
            var button = new OcButton();
            btnDropbox = button;
            button.ApplyStyleSheetSkin(this);
            // The builder calls BuildDropboxContent into the button's container whenever the
            // template is instantiated.
            button.ContentTemplate = new CompiledTemplateBuilder(BuildDropboxContent);
            button.ID = "btnDropbox";
            button.EnableViewState = false;
            button.Attributes["alternatetext"] = "Choose from Dropbox";
            button.OnClientClicked = "ChooseFromDropbox";
            button.AutoPostBack = false;
            button.ButtonType = RadButtonType.StandardButton;
            return button;
        }

        private TextBox BuildUrlTextBox()
        {
            var textBox = new TextBox();
            txtUrl = textBox;
            textBox.ApplyStyleSheetSkin(this);
            textBox.ID = "txtUrl";
            // Two-row multiline box, so long URLs wrap instead of scrolling on one line.
            textBox.TextMode = TextBoxMode.MultiLine;
            textBox.Rows = 2;
            textBox.Width = Unit.Pixel(300);
            return textBox;
        }

        private TextBox BuildNameTextBox()
        {
            var textBox = new TextBox();
            txtName = textBox;
            textBox.ApplyStyleSheetSkin(this);
            textBox.ID = "txtName";
            textBox.Width = Unit.Pixel(300);
            return textBox;
        }

        /// <summary>
        /// ControlToValidate takes the ID string, so it must match the ID set in BuildUrlTextBox or
        /// BuildNameTextBox; renaming one side leaves the validator unable to find its control.
        /// </summary>
        private RequiredFieldValidator BuildRequiredValidator(string controlToValidate, string errorMessage)
        {
            var validator = new RequiredFieldValidator();
            validator.ApplyStyleSheetSkin(this);
            validator.ControlToValidate = controlToValidate;
            validator.ValidationGroup = ValidationGroupName;
            // The message begins with a line break so it shows under the text box, and Dynamic
            // display takes up space only while the message is visible.
            validator.ErrorMessage = errorMessage;
            validator.ForeColor = System.Drawing.Color.Red;
            validator.Display = ValidatorDisplay.Dynamic;
            return validator;
        }

        private void BuildWebLinkContent(Control container)
        {
            AddText(container, "\r\n                            \t\t<i class=\"icon-oc-weblink buttonBarIcon\"></i>Create Web Link&nbsp;\r\n                            \t");
        }

        /// <summary>
        /// Its shared validation group makes both required fields non-empty before the button's
        /// action proceeds; no client handler is set here, unlike the Dropbox button.
        /// </summary>
        private OcButton BuildWebLinkButton()
        {
            var button = new OcButton();
            btnWebLink = button;
            button.ApplyStyleSheetSkin(this);
            // Same template pattern as the Dropbox button, filled by BuildWebLinkContent.
            button.ContentTemplate = new CompiledTemplateBuilder(BuildWebLinkContent);
            button.ID = "btnWebLink";
            button.Primary = true;
            button.ValidationGroup = ValidationGroupName;
            button.EnableViewState = false;
            button.Attributes["alternatetext"] = "Create Web Link";
            button.ButtonType = RadButtonType.StandardButton;
            return button;
        }

        /// <summary>
        /// The click runs the CloseRadWindow script, and NavigateUrl "#" keeps following the link
        /// on the current page.
        /// </summary>
        private HyperLink BuildCancelLink()
        {
            var link = new HyperLink();
            hypCancel = link;
            link.ApplyStyleSheetSkin(this);
            link.ID = "hypCancel";
            link.Text = "Cancel";
            link.CssClass = "cancel-link";
            link.Attributes["onclick"] = "CloseRadWindow()";
            link.NavigateUrl = "#";
            return link;
        }

        /// <summary>
        /// Assigns the form and each built control to inherited fields as it goes, interleaving
        /// literal table markup so each validator sits right after its text box.
        /// </summary>
        private HtmlForm BuildForm()
        {
            var form = new HtmlForm();
            ocform = form;
            form.ID = "ocform";

            AddText(form, "\r\n        ");
            AddParsed(form, BuildScriptManager());
            AddText(form, "\r\n        <div class=\"topgap\">\r\n            <div>\r\n                ");
            AddParsed(form, BuildDropboxButton());
            AddText(form,
                "\r\n            </div>\r\n" +
                "            <hr />\r\n" +
                "            <div>\r\n" +
                "                <h3>Create Web Link</h3>\r\n" +
                "                <fieldset class=\"inputForm\">\r\n" +
                "                <table >\r\n" +
                "                    <tr>\r\n" +
                "                        <td>\r\n" +
                "                            <span class=\"required\" style=\"vertical-align: top\">*Url:</span>\r\n" +
                "                        </td>\r\n" +
                "                        <td>\r\n" +
                "                            ");
            AddParsed(form, BuildUrlTextBox());
            AddText(form, "\r\n                            ");
            // Validator for the URL box added just above, matching it by the "txtUrl" ID.
            AddParsed(form, BuildRequiredValidator("txtUrl", "<br />Url is required"));
            AddText(form,
                "\r\n                        </td>\r\n" +
                "                    </tr>\r\n" +
                "                    <tr>\r\n" +
                "                        <td>\r\n" +
                "                            <span class=\"required\" style=\"vertical-align: top\">*Name:</span>\r\n" +
                "                        </td>\r\n" +
                "                        <td>\r\n" +
                "                            ");
            AddParsed(form, BuildNameTextBox());
            AddText(form, "\r\n                            ");
            // Validator for the name box, matching it by the "txtName" ID.
            AddParsed(form, BuildRequiredValidator("txtName", "<br />Name is required"));
            AddText(form,
                "\r\n                        </td>\r\n" +
                "                    </tr>\r\n" +
                "                </table>\r\n" +
                "                    </fieldset>\r\n" +
                "                <table class=\"p-t-24\">\r\n" +
                "                    <tr>\r\n" +
                "                        <td>\r\n" +
                "                            ");
            // Create Web Link and Cancel sit in the two cells of the bottom table.
            AddParsed(form, BuildWebLinkButton());
            AddText(form,
                "\r\n                        </td>\r\n" +
                "                        <td>\r\n" +
                "                            ");
            AddParsed(form, BuildCancelLink());
            AddText(form,
                "\r\n                        </td>\r\n" +
                "                    </tr>\r\n" +
                "                </table>\r\n" +
                "            </div>\r\n" +
                "\r\n" +
                "\r\n" +
                "        </div>\r\n" +
                "    ");
            return form;
        }
    }
}
