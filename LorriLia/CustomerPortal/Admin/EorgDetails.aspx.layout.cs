/*
 * Builds the settings page's control tree in code: the form, its labelled setting controls and the
 * Update, Cancel and Reset controls, laid out in an HTML table. FrameworkInitialize calls
 * BuildControlTree, which nests head, body and form. BuildForm creates each control, stores it in
 * the field the code-behind reads, and gives it its starting state. AddContent appends a mixed
 * list of markup strings and controls in order, which fixes both the control tree and the rendered
 * HTML. The small Create helpers give repeated controls the same skin, ID and sizing.
 */
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using LorriLia.Component.Web.UI;

namespace LorriLia.CustomerPortal.Admin
{
    /// <summary>
    /// Page layout of the customer portal settings page.
    /// </summary>
    public partial class EorgDetails : LorriLia.Extranet.Admin.EorgDetails, IRequiresSessionState
    {
        /// <summary>
        /// Creates the page and extends the script timeout.
        /// </summary>
        public EorgDetails()
        {
            // Gives the page the app-relative virtual path of its .aspx file.
            AppRelativeVirtualPath = "~/CustomerPortal/Admin/EorgDetails.aspx";
            // ScriptTimeout is in seconds, so 30000000 lets a request run for about 347 days
            // (30000000 / 86400).
            Server.ScriptTimeout = 30000000;
        }

        /// <summary>
        /// Page events are not wired up automatically.
        /// </summary>
        protected override bool SupportAutoEvents
        {
            get
            {
                // With automatic event wiring off, ASP.NET does not bind handlers such as
                // Page_Load by method name for this page.
                return false;
            }
        }

        /// <summary>
        /// Builds the control tree of the page.
        /// </summary>
        protected override void FrameworkInitialize()
        {
            // The base call runs first, then the tree is built, so every control field exists
            // before later page stages such as Load use it.
            base.FrameworkInitialize();
            BuildControlTree();
        }

        private void BuildControlTree()
        {
            // Culture setup runs before any control is created.
            InitializeCulture();
            // The doctype and html element are plain literals around the head and body controls;
            // the order of the arguments is the order in which they render.
            AddContent(this,
                "\r\n<!DOCTYPE html>\r\n<html xmlns=\"http://www.w3.org/1999/xhtml\">\r\n",
                BuildHead(),
                "\r\n",
                BuildBody(),
                "\r\n</html>\r\n");
        }

        private HtmlHead BuildHead()
        {
            // Assigning the field lets the code-behind reach the head; the empty HtmlTitle gives
            // it a title element.
            head = new HtmlHead("head");
            head.ID = "head";
            head.Controls.Add(new HtmlTitle());
            return head;
        }

        private HtmlGenericControl BuildBody()
        {
            HtmlGenericControl body = new HtmlGenericControl("body");
            Body = body;
            body.ID = "Body";
            AddContent(body, "\r\n    ", BuildForm(), "\r\n");
            return body;
        }

        private HtmlForm BuildForm()
        {
            // Each control is assigned to its field before it is added, because the code-behind
            // reads these same fields during Load and on save.
            ocform = new HtmlForm();
            ocform.ID = "ocform";

            ScriptManager1 = new OCScriptManager();
            ScriptManager1.ID = "ScriptManager1";

            // User controls come from LoadControl and are cast to their code-behind types; a bad
            // path fails at that call, and a wrong type throws InvalidCastException.
            menuup = (global::LorriLia.Extranet.Admin.Menus)LoadControl("~/CustomerPortal/Admin/Menus.ascx");
            menuup.ID = "menuup";

            notifyMsg = (global::LorriLia.UserControl.Notify)LoadControl("~/UserControl/Notify.ascx");
            notifyMsg.ID = "notifyMsg";

            loc1 = CreateLocalize("loc1", "General Setup");
            loc2 = CreateLocalize("loc2", "Allow User Registration");

            chkRegisterOnline = new CheckBox();
            chkRegisterOnline.ApplyStyleSheetSkin(this);
            chkRegisterOnline.ID = "chkRegisterOnline";
            // The checkbox starts disabled and unchecked; LoadCurrentConfigurations enables it
            // whether or not a configuration row exists, so it stays disabled only when that
            // method is not reached or throws first.
            chkRegisterOnline.Enabled = false;
            chkRegisterOnline.Checked = false;

            loc3 = CreateLocalize("loc3", "Customer Portal Session Timeout");

            ddlTimeout = new DropDownList();
            ddlTimeout.ApplyStyleSheetSkin(this);
            ddlTimeout.ID = "ddlTimeout";

            loc4 = CreateLocalize("loc4", "Header Html");

            txtHeaderHtml = new TextBox();
            txtHeaderHtml.ApplyStyleSheetSkin(this);
            txtHeaderHtml.ID = "txtHeaderHtml";
            // The header box is multi-line and, unlike boxes from CreateTextBox, gets no
            // MaxLength.
            txtHeaderHtml.TextMode = TextBoxMode.MultiLine;
            txtHeaderHtml.Rows = 6;
            txtHeaderHtml.Columns = 60;

            hdnFooter = new HtmlInputHidden();
            hdnFooter.ID = "hdnFooter";

            loc31 = CreateLocalize("loc31", "Copyright Text");
            txtCopyrightText = CreateTextBox("txtCopyrightText", 60);
            loc32 = CreateLocalize("loc32", "Copyright Url");
            txtCopyrightUrl = CreateTextBox("txtCopyrightUrl", 60);
            loc6 = CreateLocalize("loc6", "Browser Title");
            txtBrowserTitle = CreateTextBox("txtBrowserTitle", 60);
            loc7 = CreateLocalize("loc7", "Home Page Title");
            txtPageTitle = CreateTextBox("txtPageTitle", 60);
            Localize1 = CreateLocalize("Localize1", "Advanced Setup");
            loc10 = CreateLocalize("loc10", "Xsl Stylesheet Url");

            radDefault = new RadioButton();
            radDefault.ApplyStyleSheetSkin(this);
            radDefault.ID = "radDefault";
            // Both radio buttons share the group name xsl, so the browser allows only one of
            // Default and custom to be checked; Default starts checked.
            radDefault.GroupName = "xsl";
            radDefault.Checked = true;

            loc41 = CreateLocalize("loc41", "Default");

            radCustom = new RadioButton();
            radCustom.ApplyStyleSheetSkin(this);
            radCustom.ID = "radCustom";
            radCustom.GroupName = "xsl";
            // Custom and its URL box start disabled; LoadCurrentConfigurations enables custom only
            // when a row exists, and the URL box only when that row selects the custom stylesheet.
            radCustom.Enabled = false;

            txtXslUrl = CreateTextBox("txtXslUrl", 55);
            txtXslUrl.Enabled = false;

            // The content string is raw HTML, an icon element plus the label, rendered as a
            // literal inside the button through CreateButton's template.
            btnUpdate = CreateButton("btnUpdate", "SaveInfo",
                "\r\n                \t\t<i class=\"icon-oc-save buttonIcon\"></i>Update&nbsp;\r\n                \t");
            btnUpdate.Primary = true;

            hypCancel = new HyperLink();
            hypCancel.ApplyStyleSheetSkin(this);
            hypCancel.ID = "hypCancel";
            hypCancel.CssClass = "cancel-link";
            hypCancel.Text = "Cancel";

            btnReset = CreateButton("btnReset", "Reset",
                "\r\n                \t\t<i class=\"icon-oc-reset buttonIcon\"></i>Reset&nbsp;\r\n                \t");

            AddContent(ocform,
                "\r\n    ", ScriptManager1,
                "\r\n    ", menuup,
                "\r\n    <table style=\"width: 100%\" cellspacing=\"0\" cellpadding=\"2\" border=\"0\" class=\"topgap\">\r\n        <tr>\r\n            <td>\r\n                ",
                notifyMsg,
                "\r\n            </td>\r\n        </tr>\r\n        <tr>\r\n            <td>\r\n                <table border=\"0\" cellspacing=\"2\" cellpadding=\"2\" class=\"boxBorder\">\r\n                    <tr>\r\n                        <td colspan=\"2\">\r\n                            ",
                loc1,
                "\r\n                        </td>\r\n                    </tr>\r\n                    <tr>\r\n                        <td style=\"white-space: nowrap\">\r\n                            ",
                loc2,
                ":\r\n                        </td>\r\n                        <td >\r\n                            ",
                chkRegisterOnline,
                "\r\n                        </td>\r\n                    </tr>\r\n                    <tr>\r\n                        <td style=\"white-space: nowrap\">\r\n                            ",
                loc3,
                ":\r\n                        </td>\r\n                        <td >\r\n                            ",
                ddlTimeout,
                "\r\n                        </td>\r\n                    </tr>\r\n                    <tr>\r\n                        <td  nowrap=\"nowrap\" valign=\"top\">\r\n                            ",
                loc4,
                ":\r\n                        </td>\r\n                        <td style=\"width: 220px\" >\r\n                            ",
                txtHeaderHtml,
                "\r\n                            ",
                hdnFooter,
                "\r\n                        </td>\r\n                    </tr>\r\n                    <tr>\r\n                        <td  nowrap=\"nowrap\" valign=\"top\">\r\n                            ",
                loc31,
                ":\r\n                        </td>\r\n                        <td >\r\n                            ",
                txtCopyrightText,
                "\r\n                        </td>\r\n                    </tr>\r\n                    <tr>\r\n                        <td  nowrap=\"nowrap\" valign=\"top\">\r\n                            ",
                loc32,
                ":\r\n                        </td>\r\n                        <td >\r\n                            ",
                txtCopyrightUrl,
                "\r\n                        </td>\r\n                    </tr>\r\n                    <tr>\r\n                        <td nowrap=\"nowrap\"  valign=\"top\">\r\n                            ",
                loc6,
                ":\r\n                        </td>\r\n                        <td >\r\n                            ",
                txtBrowserTitle,
                "\r\n                        </td>\r\n                    </tr>\r\n                    <tr>\r\n                        <td nowrap=\"nowrap\"  valign=\"top\">\r\n                            ",
                loc7,
                ":\r\n                        </td>\r\n                        <td >\r\n                            ",
                txtPageTitle,
                "\r\n                        </td>\r\n                    </tr>\r\n                    <tr>\r\n                        <td colspan=\"2\">\r\n                        </td>\r\n                    </tr>\r\n                    <tr>\r\n                        <td colspan=\"2\">\r\n                            ",
                Localize1,
                "\r\n                        </td>\r\n                    </tr>\r\n                    <tr>\r\n                        <td nowrap=\"nowrap\"  valign=\"top\">\r\n                            ",
                loc10,
                ":\r\n                        </td>\r\n                        <td >\r\n                            ",
                radDefault,
                "\r\n                            ",
                loc41,
                "<br />\r\n                            ",
                radCustom,
                "\r\n                            ",
                txtXslUrl,
                "\r\n                        </td>\r\n                    </tr>\r\n                </table>\r\n            </td>\r\n        </tr>\r\n        <tr>\r\n            <td style=\"white-space: nowrap\">\r\n                ",
                btnUpdate,
                "\r\n                ",
                hypCancel,
                "\r\n                ",
                btnReset,
                "\r\n            </td>\r\n        </tr>\r\n    </table>\r\n    ");

            return ocform;
        }

        /// <summary>
        /// Localize controls render the given text as is; unlike the other helpers, this one
        /// applies no skin.
        /// </summary>
        private static Localize CreateLocalize(string id, string text)
        {
            Localize localize = new Localize();
            localize.ID = id;
            localize.Text = text;
            return localize;
        }

        private TextBox CreateTextBox(string id, int columns)
        {
            TextBox textBox = new TextBox();
            textBox.ApplyStyleSheetSkin(this);
            textBox.ID = id;
            textBox.Columns = columns;
            // MaxLength 255 limits typing in the browser for every single-line box made here,
            // including the XSL URL box.
            textBox.MaxLength = 255;
            return textBox;
        }

        private OcButton CreateButton(string id, string commandName, string content)
        {
            OcButton button = new OcButton();
            button.ApplyStyleSheetSkin(this);
            // The template adds a new LiteralControl with the same content each time it is
            // instantiated, so the button's inner markup comes from this string rather than from
            // posted data.
            button.ContentTemplate = new CompiledTemplateBuilder(
                container => container.Controls.Add(new LiteralControl(content)));
            button.ID = id;
            button.CommandName = commandName;
            // View state is off for the buttons, so their settings come from this builder on each
            // request rather than being restored from the previous one.
            button.EnableViewState = false;
            button.ButtonType = Telerik.Web.UI.RadButtonType.StandardButton;
            return button;
        }

        private static void AddContent(System.Web.UI.Control parent, params object[] parts)
        {
            foreach (object part in parts)
            {
                // Controls are added as they are; any other part is cast to string and wrapped in
                // a LiteralControl, so "\r\n" becomes a literal, while a part that is neither
                // throws InvalidCastException.
                System.Web.UI.Control control = part as System.Web.UI.Control;
                parent.Controls.Add(control ?? new LiteralControl((string)part));
            }
        }
    }
}
