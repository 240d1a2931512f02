/*
 * Builds the control tree of the settings page that edits the login page's header, three
 * administrator messages and footer, then writes that tree out as HTML. FrameworkInitialize sets
 * the master page and registers BuildContent as the template for the master's detailContent
 * placeholder. BuildContent creates the controls in a fixed order and assigns the fields the
 * code-behind works with. It then hands rendering to RenderContent, which reads the children back
 * by index and wraps them in table markup and an inline client script. Each section is assembled
 * from small creation helpers, and every child is attached through AddParsed.
 */
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using LorriLia.Component.Web.UI;
using Telerik.Web.UI;

namespace ASP
{
    /// <summary>
    /// Login page details: header, footer and administrator messages shown on the login page.
    /// </summary>
    public class setup_site_logindetails_aspx : LorriLia.Setup.Site.LoginDetails, System.Web.SessionState.IRequiresSessionState, System.Web.IHttpHandler
    {
        /// <summary>
        /// The constructor sets AppRelativeVirtualPath from its own literal rather than from this
        /// constant, so the two must be changed together.
        /// </summary>
        private const string PagePath = "~/Setup/Site/LoginDetails.aspx";
        // The code-behind works with the Setting master (its heading and buttons).
        private const string MasterPath = "~/Setup/master/Setting.master";

        /// <summary>
        /// Whitespace written between neighbouring controls in the rendered markup, and also used
        /// as the initial content of each preview div.
        /// </summary>
        private const string CellSeparator = "\r\n                                ";

        /// <summary>
        /// The same help text is shared by all three administrator-message tooltips.
        /// </summary>
        private const string WelcomeHelp = "\r\n                                    This message will be shown next to the Login Prompt. It is useful for\r\n                                    communicating important events to the user community.\r\n                                ";

        /// <summary>
        /// Static, so the first instance builds the dependency list and every later instance of the
        /// page reuses it.
        /// </summary>
        private static bool initialized;
        private static object stringResource;
        /// <summary>
        /// The wrapped list of page, master and user-control files, added to each instance's
        /// dependencies in FrameworkInitialize.
        /// </summary>
        private static object fileDependencies;

        // Controls of the markup that the code-behind does not declare.
        protected Label lblHeader;
        protected Label lblWelcome2;
        protected Label lblWelcome3;
        protected Label lblFooter;
        protected HtmlImage imgHeader;
        protected HtmlImage imgWelcome;
        protected HtmlImage imgWelcome2;
        protected HtmlImage imgWelcome3;
        protected HtmlImage imgFooter;
        protected HtmlImage imgLoginUrl;
        /// <summary>
        /// Each tooltip is tied by TargetControlID to the help icon whose click opens it.
        /// </summary>
        protected OCToolTip OCTTHeader;
        protected OCToolTip OCTTWelcome;
        protected OCToolTip OCTTWelcome2;
        protected OCToolTip OCTTWelcome3;
        protected OCToolTip OCTTFooter;
        /// <summary>
        /// This is the tooltip of the login URL icon inside cellLogin, not of the header section.
        /// </summary>
        protected OCToolTip OCIUHeader;
        protected Localize loc51;

        public setup_site_logindetails_aspx()
        {
            AppRelativeVirtualPath = "~/Setup/Site/LoginDetails.aspx";
            // Only the first constructed instance enters this branch; later instances skip
            // straight past it.
            if (!initialized)
            {
                fileDependencies = GetWrappedFileDependencies(new string[]
                {
                    PagePath,
                    MasterPath,
                    "~/UserControl/FloMenu.ascx",
                    "~/UserControl/Notify.ascx",
                    "~/UserControl/GuardWarning.ascx"
                });
                initialized = true;
            }
        }

        /// <summary>
        /// Returning false means handlers such as Page_Load are not wired up by name, so events
        /// must be hooked explicitly.
        /// </summary>
        protected override bool SupportAutoEvents
        {
            get { return false; }
        }

        protected override void FrameworkInitialize()
        {
            base.FrameworkInitialize();
            // This has to run before rendering, because RenderContent writes fragments of this
            // resource by offset and length.
            SetStringResourcePointer(stringResource, 0);
            BuildPage();
            AddWrappedFileDependencies(fileDependencies);
            // Turns on ASP.NET request validation, so form, query string and cookie values are
            // checked when they are read.
            Request.ValidateInput();
        }

        /// <summary>
        /// ASP.NET uses this value in its view state checks for the page type, so it must stay
        /// constant.
        /// </summary>
        public override int GetTypeHashCode()
        {
            return -821056696;
        }

        private void BuildPage()
        {
            // The value is set during FrameworkInitialize, before PreInit, which is the last point
            // at which the master page may be changed.
            MasterPageFile = MasterPath;
            InitializeCulture();
            // The template only runs when the master instantiates its detailContent placeholder,
            // and that is when BuildContent is called.
            AddContentTemplate("detailContent", new CompiledTemplateBuilder(BuildContent));
            AddParsed(this, new LiteralControl("\r\n"));
        }

        private void BuildContent(Control container)
        {
            // Children must keep this order, because RenderContent reads them back by position.
            // The code-behind hands this warning a Capability, which only GuardWarning takes.
            usercontrol_guardwarning_ascx warning = new usercontrol_guardwarning_ascx();
            // Both user controls are stored in fields the code-behind reads, and they are
            // initialised against the page before being added as children 0 and 1.
            free = warning;
            warning.InitializeAsUserControl(Page);
            warning.ID = "free";
            AddParsed(container, warning);

            usercontrol_notify_ascx notify = new usercontrol_notify_ascx();
            success = notify;
            notify.InitializeAsUserControl(Page);
            notify.ID = "success";
            AddParsed(container, notify);

            // The login cell is child 2. It starts hidden, so it renders nothing unless its
            // Visible property is switched on.
            AddParsed(container, BuildLoginCell());

            // Header
            AddParsed(container, lblHeader = CreateCaption("lblHeader", "Login Header"));
            AddParsed(container, imgHeader = CreateHelpIcon("imgHeader"));
            OCToolTip headerHelp = CreateToolTip("OCTTHeader", "imgHeader", "\r\n                                    The header will be seen at the top of the Login page.\r\n                                ");
            // Only the header tooltip gets a fixed 250px width and a close-button text; the other
            // tooltips keep whatever their skin gives them.
            headerHelp.Width = Unit.Pixel(250);
            headerHelp.ManualCloseButtonText = "X";
            OCTTHeader = headerHelp;
            AddParsed(container, headerHelp);
            AddParsed(container, txtHeader = CreateEditor("txtHeader"));
            AddParsed(container, divHeader = CreatePreview("divHeader"));
            // Edit links pass no command name. Reset links carry HeaderReset, MessageReset,
            // Message2Reset, Message3Reset or FooterReset so that commands can tell them apart.
            AddParsed(container, lbHeaderEdit = CreateLink("lbHeaderEdit", "Edit", null));
            AddParsed(container, lbHeaderReset = CreateLink("lbHeaderReset", "Reset", "HeaderReset"));

            // Administrator message 1
            AddParsed(container, lblWelcome = CreateCaption("lblWelcome", "Administrator Message-1"));
            AddParsed(container, imgWelcome = CreateHelpIcon("imgWelcome"));
            AddParsed(container, OCTTWelcome = CreateToolTip("OCTTWelcome", "imgWelcome", WelcomeHelp));
            AddParsed(container, txtWelcome = CreateEditor("txtWelcome"));
            AddParsed(container, divWelcome = CreatePreview("divWelcome"));
            AddParsed(container, lbWelcomeEdit = CreateLink("lbWelcomeEdit", "Edit", null));
            AddParsed(container, lbMessageReset = CreateLink("lbMessageReset", "Reset", "MessageReset"));

            // Administrator message 2
            AddParsed(container, lblWelcome2 = CreateCaption("lblWelcome2", "Administrator Message - 2"));
            AddParsed(container, imgWelcome2 = CreateHelpIcon("imgWelcome2"));
            AddParsed(container, OCTTWelcome2 = CreateToolTip("OCTTWelcome2", "imgWelcome2", WelcomeHelp));
            AddParsed(container, txtWelcome2 = CreateEditor("txtWelcome2"));
            AddParsed(container, divWelcome2 = CreatePreview("divWelcome2"));
            AddParsed(container, lnkWelcome2Edit = CreateLink("lnkWelcome2Edit", "Edit", null));
            AddParsed(container, lbMessage2Reset = CreateLink("lbMessage2Reset", "Reset", "Message2Reset"));

            // Administrator message 3
            AddParsed(container, lblWelcome3 = CreateCaption("lblWelcome3", "Administrator Message - 3"));
            AddParsed(container, imgWelcome3 = CreateHelpIcon("imgWelcome3"));
            AddParsed(container, OCTTWelcome3 = CreateToolTip("OCTTWelcome3", "imgWelcome3", WelcomeHelp));
            AddParsed(container, txtWelcome3 = CreateEditor("txtWelcome3"));
            AddParsed(container, divWelcome3 = CreatePreview("divWelcome3"));
            AddParsed(container, lnkWelcome3Edit = CreateLink("lnkWelcome3Edit", "Edit", null));
            AddParsed(container, lbMessage3Reset = CreateLink("lbMessage3Reset", "Reset", "Message3Reset"));

            // Footer
            AddParsed(container, lblFooter = CreateCaption("lblFooter", "Login Footer"));
            AddParsed(container, imgFooter = CreateHelpIcon("imgFooter"));
            AddParsed(container, OCTTFooter = CreateToolTip("OCTTFooter", "imgFooter", "\r\n                                    The footer will be seen at the bottom of the Login page.\r\n                                "));
            AddParsed(container, txtFooter = CreateEditor("txtFooter"));
            AddParsed(container, divFooter = CreatePreview("divFooter"));
            AddParsed(container, lbFooterEdit = CreateLink("lbFooterEdit", "Edit", null));
            AddParsed(container, lbFooterReset = CreateLink("lbFooterReset", "Reset", "FooterReset"));

            // Buttons
            OcSmallButton save = Themed(new OcSmallButton(), "btnUpdate");
            save.CommandName = "SaveInfo";
            save.EnableViewState = false;
            save.Icon.PrimaryIconUrl = "~/images/icons/Small/save.gif";
            save.Text = "Save";
            btnUpdate = save;
            AddParsed(container, save);

            // The Cancel button is index 39.
            OcSmallButton cancel = Themed(new OcSmallButton(), "hypCancel");
            cancel.EnableViewState = false;
            cancel.Icon.PrimaryIconUrl = "~/images/icons/Small/cancel.gif";
            // Clicking it causes no postback; the click only runs the client function
            // transferWindow.
            cancel.AutoPostBack = false;
            cancel.OnClientClicking = "transferWindow";
            cancel.Text = "Cancel";
            hypCancel = cancel;
            AddParsed(container, cancel);

            // This replaces normal child rendering. The children are drawn only by RenderContent,
            // so a child added here without a matching index there is never rendered.
            container.SetRenderMethodDelegate(RenderContent);
        }

        private HtmlTableCell BuildLoginCell()
        {
            HtmlTableCell cell = new HtmlTableCell("td");
            cellLogin = cell;
            cell.TemplateControl = this;
            cell.ID = "cellLogin";
            cell.Visible = false;

            AddParsed(cell, new LiteralControl("\r\n                            <b>"));

            Localize caption = new Localize();
            loc51 = caption;
            caption.ID = "loc51";
            caption.Text = "Login Url:";
            AddParsed(cell, caption);

            AddParsed(cell, new LiteralControl("</b>\r\n                            "));

            HyperLink link = new HyperLink();
            hypLogin = link;
            link.ApplyStyleSheetSkin(this);
            link.ID = "hypLogin";
            // The login URL link opens in a new browser window.
            link.Target = "_blank";
            AddParsed(cell, link);

            AddParsed(cell, new LiteralControl("\r\n                               "));

            HtmlImage icon = new HtmlImage();
            imgLoginUrl = icon;
            icon.ID = "imgLoginUrl";
            ((IAttributeAccessor)icon).SetAttribute("style", "cursor: pointer;");
            AddParsed(cell, icon);

            AddParsed(cell, new LiteralControl("\r\n                                "));

            OCToolTip help = new OCToolTip();
            OCIUHeader = help;
            help.ApplyStyleSheetSkin(this);
            help.ID = "OCIUHeader";
            // Clicking the icon opens this tooltip, which works the same way as those made by
            // CreateToolTip but is built inline.
            help.TargetControlID = "imgLoginUrl";
            help.ShowEvent = ToolTipShowEvent.OnClick;
            help.OnClientBeforeShow = "ShowToolTip";
            AddParsed(help, new LiteralControl("\r\n                                    Your users will need to login to LorriLia using this Url to see all the\r\n                                    changes made in this page.\r\n                                "));
            AddParsed(cell, help);

            AddParsed(cell, new LiteralControl("\r\n                            <br /><br />\r\n                        "));
            return cell;
        }

        private void RenderContent(HtmlTextWriter writer, Control container)
        {
            // The two arrays are paired by index, so the i-th editor and i-th preview land in the
            // same script case. For example, at i = 0 the code writes txtHeader's ClientID, then
            // divHeader's, then the text that opens case '2', which therefore receives txtFooter
            // and divFooter.
            Control[] editors = { txtHeader, txtFooter, txtWelcome, txtWelcome2, txtWelcome3 };
            Control[] previews = { divHeader, divFooter, divWelcome, divWelcome2, divWelcome3 };
            string[] nextCases =
            {
                "').innerHTML = val;\r\n                    break;\r\n                case '2':\r\n                    $find('",
                "').innerHTML = val;\r\n                    break;\r\n                case '3':                    \r\n                    $find('",
                "').innerHTML = val;\r\n                    break;\r\n                case '4':\r\n                    $find('",
                "').innerHTML = val;\r\n                    break;\r\n                case '5':\r\n                    $find('"
            };

            // The first resource fragment opens the script, so the first editor's ID completes the
            // $find(' call it ends with.
            WriteUTF8ResourceString(writer, 0, 377, true);
            for (int i = 0; i < editors.Length; i++)
            {
                writer.Write(editors[i].ClientID);
                writer.Write("').set_html(val);\r\n                    $get('");
                writer.Write(previews[i].ClientID);
                // nextCases has one entry fewer than the editors. After the last editor (i = 4)
                // nothing is written, and the following resource fragment closes that case.
                if (i < nextCases.Length)
                    writer.Write(nextCases[i]);
            }
            WriteUTF8ResourceString(writer, 377, 396, true);

            // Children 0 to 2 are the warning, the notification and the login cell; their indices
            // must match the creation order in BuildContent.
            container.Controls[0].RenderControl(writer);
            writer.Write("\r\n                            ");
            container.Controls[1].RenderControl(writer);
            writer.Write("\r\n                        </td>\r\n                    </tr>\r\n                    <tr>\r\n                        ");
            container.Controls[2].RenderControl(writer);
            writer.Write("\r\n                    </tr>\r\n                    \r\n                    <tr>\r\n                            <td class=\"theme1-m1\" style=\"font-weight: bold;\">\r\n                                ");

            // Each call renders seven children starting at the given index, and the resource
            // fragments in between supply the table rows that separate the sections.
            RenderSection(writer, container, 3, "text-align: right;");
            WriteUTF8ResourceString(writer, 773, 285, true);
            RenderSection(writer, container, 10, "text-align: right");
            WriteUTF8ResourceString(writer, 1058, 281, true);
            RenderSection(writer, container, 17, "text-align: right");
            WriteUTF8ResourceString(writer, 1339, 281, true);
            RenderSection(writer, container, 24, "text-align: right");
            WriteUTF8ResourceString(writer, 1620, 280, true);
            RenderSection(writer, container, 31, "text-align: right");

            writer.Write("\r\n                            </td>\r\n                        </tr>\r\n                </table>\r\n            </td>\r\n        </tr>\r\n        <tr>\r\n            <td nowrap=\"nowrap\">\r\n                ");
            // The Save and Cancel buttons are the last two children, at indices 38 and 39.
            container.Controls[38].RenderControl(writer);
            writer.Write("\r\n                ");
            container.Controls[39].RenderControl(writer);
            writer.Write("\r\n            </td>\r\n        </tr>\r\n    </table>\r\n");
        }

        /// <summary>
        /// Renders the caption, editor/preview box and edit/reset links of one section.
        /// </summary>
        private static void RenderSection(HtmlTextWriter writer, Control container, int first, string linkCellStyle)
        {
            // The offsets follow the creation order. With first = 10, index 10 is lblWelcome, 11
            // imgWelcome, 12 OCTTWelcome, 13 txtWelcome, 14 divWelcome, 15 lbWelcomeEdit and 16
            // lbMessageReset.
            container.Controls[first].RenderControl(writer);
            writer.Write(CellSeparator);
            container.Controls[first + 1].RenderControl(writer);
            writer.Write(CellSeparator);
            container.Controls[first + 2].RenderControl(writer);
            writer.Write("\r\n                            </td>\r\n                        </tr>\r\n                        <tr>\r\n                            <td class=\"boxBorder\">\r\n                                ");
            container.Controls[first + 3].RenderControl(writer);
            writer.Write(CellSeparator);
            container.Controls[first + 4].RenderControl(writer);
            // The link cell style is written into the attribute unescaped, so callers pass only
            // fixed style text.
            writer.Write("\r\n                            </td>\r\n                        </tr>\r\n                        <tr>\r\n                            <td style=\"" + linkCellStyle + "\">\r\n                                ");
            container.Controls[first + 5].RenderControl(writer);
            writer.Write("\r\n                                &nbsp;|&nbsp;");
            container.Controls[first + 6].RenderControl(writer);
        }

        /// <summary>
        /// Gives the control the page as its template control, applies the theme skin and sets the
        /// ID, then returns the same instance so that calls can be chained.
        /// </summary>
        private T Themed<T>(T control, string id) where T : Control
        {
            control.TemplateControl = this;
            control.ApplyStyleSheetSkin(this);
            control.ID = id;
            return control;
        }

        private Label CreateCaption(string id, string text)
        {
            Label caption = Themed(new Label(), id);
            caption.Text = text;
            return caption;
        }

        /// <summary>
        /// No skin is applied to the icon. The pointer cursor shows that it is clickable, because
        /// its tooltip opens on click.
        /// </summary>
        private HtmlImage CreateHelpIcon(string id)
        {
            HtmlImage icon = new HtmlImage();
            icon.TemplateControl = this;
            icon.ID = id;
            ((IAttributeAccessor)icon).SetAttribute("style", "cursor: pointer;");
            return icon;
        }

        /// <summary>
        /// The text becomes the tooltip's content as a literal child, and ShowToolTip runs on the
        /// client before the tooltip is displayed.
        /// </summary>
        private OCToolTip CreateToolTip(string id, string targetId, string text)
        {
            OCToolTip toolTip = Themed(new OCToolTip(), id);
            toolTip.TargetControlID = targetId;
            toolTip.ShowEvent = ToolTipShowEvent.OnClick;
            toolTip.OnClientBeforeShow = "ShowToolTip";
            AddParsed(toolTip, new LiteralControl(text));
            return toolTip;
        }

        /// <summary>
        /// The editor starts hidden by an inline style. The page script fills both the editor
        /// (set_html) and its preview div (innerHTML) with the same value.
        /// </summary>
        private OCEditor CreateEditor(string id)
        {
            OCEditor editor = Themed(new OCEditor(), id);
            ((IAttributeAccessor)editor).SetAttribute("style", "display: none");
            return editor;
        }

        /// <summary>
        /// The preview starts with only whitespace inside it, and the client script later sets its
        /// contents.
        /// </summary>
        private HtmlGenericControl CreatePreview(string id)
        {
            HtmlGenericControl preview = new HtmlGenericControl("div");
            preview.TemplateControl = this;
            preview.ID = id;
            AddParsed(preview, new LiteralControl(CellSeparator));
            return preview;
        }

        /// <summary>
        /// A null commandName leaves the link's CommandName at its default.
        /// </summary>
        private LinkButton CreateLink(string id, string text, string commandName)
        {
            LinkButton link = Themed(new LinkButton(), id);
            link.Text = text;
            if (commandName != null)
                link.CommandName = commandName;
            return link;
        }

        /// <summary>
        /// Attaches the child the way the markup parser would, letting the parent's own
        /// AddParsedSubObject decide how to take it in.
        /// </summary>
        private static void AddParsed(Control parent, object child)
        {
            ((IParserAccessor)parent).AddParsedSubObject(child);
        }
    }
}
