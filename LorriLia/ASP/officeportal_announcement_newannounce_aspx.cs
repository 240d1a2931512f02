/*
 * Builds the control tree of the new-announcement page in code by creating each control, storing
 * it in its inherited field and appending it to its parent among literal HTML, so the order of the
 * append calls is the render order. FrameworkInitialize runs BuildPage, which nests the web
 * resource, head and body, and the body's builders go down through the form, toolbar, input table
 * and bottom buttons. The form's inline script defines client functions that the editor and the
 * expiration radio buttons name as strings. It also finds elements by the ids "manual", "auto" and
 * "divDate", so those server IDs must keep rendering unchanged.
 */
using System.Drawing;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using LorriLia.CustomControl;
using LorriLia.OfficePortal.Announcement;

namespace ASP
{
    public class officeportal_announcement_newannounce_aspx : NewAnnounce, IRequiresSessionState, System.Web.IHttpHandler
    {
        /// <summary>
        /// Shared markup for the Save buttons. CreateSaveButton uses it as the template for both
        /// btnTopSend and btnSend, so editing it changes both.
        /// </summary>
        private const string SaveButtonContent = "\r\n                \t\t<i class=\"icon-oc-save buttonIcon\"></i>Save&nbsp;\r\n                \t";

        /// <summary>
        /// BuildHead emits this block into the page head, right after the empty title.
        /// </summary>
        private const string HeadStyle = "\r\n    <style type=\"text/css\">\r\n        /*.reTool_text .Images {\r\n            background-position: -366px center;\r\n        }\r\n\r\n        .Default .reToolbar .reTool_text:hover {\r\n            border: 0 !important;\r\n        }\r\n\r\n        .reTool_text .Images {\r\n            background-position: -366px center;\r\n        }\r\n\r\n        .reButton_text {\r\n            color: inherit !important;\r\n        }*/\r\n    </style>\r\n\r\n";

        /// <summary>
        /// Emitted as the form's first child, so these functions exist before the editor and radio
        /// buttons render. OnClientEditorLoad, OnClientPasteHtml and editorCommandExecuted are
        /// wired by name in BuildMessageEditor, and HideDatePicker by the radio buttons' onClick.
        /// On load the script hides divDate, which matches the manual option being checked by
        /// default. The paste handler strips img tags with data:image sources, and the drop handler
        /// cancels every drop into the editor.
        /// </summary>
        private const string FormScript = "\r\n        <script type=\"text/javascript\">\r\n           \r\n            Telerik.Web.UI.Editor.CommandList[\"Images\"] = function (commandName, editor, args) {\r\n                editor.fire(\"ImageManager\");\r\n            };\r\n\r\n            window.onload = function hideDatePickerDIv() {\r\n                document.getElementById('divDate').style.display = 'none';\r\n            }\r\n            function editorCommandExecuted(editor, args) {\r\n                if (!$telerik.isChrome)\r\n                    return;\r\n                var dialogName = args.get_commandName();\r\n                var dialogWin = editor.get_dialogOpener()._dialogContainers[dialogName];\r\n                if (dialogWin) {\r\n                    var cellEl = dialogWin.get_contentElement() || dialogWin.ui.contentCell || dialogWin.ui.content,\r\n                        frame = dialogWin.get_contentFrame();\r\n                    frame.onload = function () {\r\n                        cellEl.style.cssText = \"\";\r\n                        dialogWin.autoSize();\r\n                    }\r\n                }\r\n            }\r\n\r\n            function OnClientEditorLoad(editor, args) {\r\n                var element = document.all ? editor.get_document().body : editor.get_document();\r\n                var eventHandler = \"drop\";\r\n                var selElem = editor.getSelectedElement();\r\n                $telerik.addExternalHandler(element, eventHandler, function (e) {\r\n                    $telerik.cancelRawEvent(e);\r\n                    alert(\"Drag and drop images are disabled. \\nyou can upload them from the button \\\"Images\\\" \\nin toolbar and use them here.\");\r\n                    return false;\r\n                });\r\n            }\r\n\r\n            function OnClientPasteHtml(editor, args) {\r\n                var value = args.get_value();\r\n                var strippedContent = value.replace(new RegExp(/<img\\s+.+data:image.+?(\\/>|<\\/img>)/ig), \"\");\r\n                if (value != strippedContent) {\r\n                    args.set_value(strippedContent);\r\n                    alert(\"Copy and paste images are disabled. \\nyou can upload them from the button \\\"Images\\\" \\nin toolbar and use them here.\");\r\n                }\r\n            }\r\n\r\n            function HideDatePicker() {\r\n                var dateDiv = document.getElementById(\"divDate\");\r\n                var manualDate = document.getElementById(\"manual\");\r\n                var autoDate = document.getElementById(\"auto\");\r\n\r\n                if (manualDate.checked) {\r\n                    document.getElementById('divDate').style.display = 'none';\r\n                }\r\n                else {\r\n                    document.getElementById('divDate').style.display = 'block';\r\n                }\r\n            }\r\n        </script>\r\n        ";

        public officeportal_announcement_newannounce_aspx()
        {
            // Ties the instance to its markup path, which ASP.NET uses to resolve relative URLs
            // and the page's virtual path.
            AppRelativeVirtualPath = "~/OfficePortal/Announcement/newAnnounce.aspx";
            // ScriptTimeout is in seconds, so 30,000,000 is about 347 days.
            Server.ScriptTimeout = 30000000;
        }

        /// <summary>
        /// Returning false turns off name-based wiring such as Page_Load, so handlers only run if
        /// code attaches them explicitly, as BuildTitleLength does for sLenTitle.
        /// </summary>
        protected override bool SupportAutoEvents
        {
            get { return false; }
        }

        protected override void FrameworkInitialize()
        {
            // The base call comes first so the page's own setup is done before BuildPage starts
            // adding children.
            base.FrameworkInitialize();
            BuildPage();
            // The markup turns request validation off for this page (ValidateRequestMode, which Mono
            // lacks); web.config turns it off for the whole site instead.
        }

        /// <summary>
        /// Wraps raw HTML in a LiteralControl so it renders verbatim between the real controls.
        /// Every static piece of markup on the page goes through here.
        /// </summary>
        private static void AddLiteral(IParserAccessor parent, string html)
        {
            parent.AddParsedSubObject(new LiteralControl(html));
        }

        private void BuildPage()
        {
            // Called before any control is built, so any culture it sets is already in place while
            // the tree is created.
            InitializeCulture();
            IParserAccessor page = this;
            // The resource control is the page's first child, ahead of even the doctype literal,
            // so it renders before the html element.
            page.AddParsedSubObject(BuildWebResource());
            AddLiteral(page, "\r\n<!DOCTYPE html>\r\n<html xmlns=\"http://www.w3.org/1999/xhtml\">\r\n");
            page.AddParsedSubObject(BuildHead());
            AddLiteral(page, "\r\n");
            page.AddParsedSubObject(BuildBody());
            AddLiteral(page, "\r\n</html>\r\n");
        }

        private ZenreNoResource BuildWebResource()
        {
            ZenreNoResource resource = new ZenreNoResource();
            // Each builder stores its control in the field of the same name on the base class
            // before configuring it, which is how the code-behind reaches these controls.
            ZenreNoResource1 = resource;
            // Skins are applied before the explicit property settings, so the values set below
            // override anything the theme supplies.
            resource.ApplyStyleSheetSkin(this);
            resource.ID = "ZenreNoResource1";
            resource.IsBasicFunctions = true;
            return resource;
        }

        private HtmlHead BuildHead()
        {
            HtmlHead pageHead = new HtmlHead("head");
            head = pageHead;
            pageHead.ID = "head";
            IParserAccessor parent = pageHead;
            // An empty title control is added so that a title element exists in the head.
            parent.AddParsedSubObject(new HtmlTitle());
            AddLiteral(parent, HeadStyle);
            return pageHead;
        }

        private HtmlGenericControl BuildBody()
        {
            HtmlGenericControl body = new HtmlGenericControl("body");
            Body = body;
            body.ID = "Body";
            IParserAccessor parent = body;
            AddLiteral(parent, "\r\n    ");
            parent.AddParsedSubObject(BuildForm());
            AddLiteral(parent, "\r\n");
            return body;
        }

        /// <summary>
        /// Builds the form in three parts: a sticky toolbar with the back button, header label and
        /// top Save button; the input table; and a bottom row with the second Save button and
        /// Cancel link. Both Save buttons come from the same helper and differ only in ID and
        /// field.
        /// </summary>
        private HtmlForm BuildForm()
        {
            HtmlForm form = new HtmlForm();
            ocform = form;
            form.ID = "ocform";
            IParserAccessor parent = form;
            AddLiteral(parent, FormScript);
            // The script manager goes in first among the form's controls, ahead of the menu,
            // decorator, editor and buttons below.
            parent.AddParsedSubObject(BuildScriptManager());
            AddLiteral(parent, "\r\n        ");
            parent.AddParsedSubObject(BuildMenu());
            AddLiteral(parent, "\r\n        ");
            parent.AddParsedSubObject(BuildFormDecorator());
            AddLiteral(parent, "\r\n        <fieldset class=\"stickyBar\">\r\n            <div>\r\n                <div class=\"d-inline-block\">\r\n                    ");
            parent.AddParsedSubObject(BuildBackButton());
            AddLiteral(parent, "\r\n                    <div class=\"d-inline-block oc-header\">\r\n                        ");
            parent.AddParsedSubObject(BuildHeaderLabel());
            AddLiteral(parent, "\r\n                    </div>\r\n                </div>\r\n                <div class=\"d-inline-block f-right\">\r\n                    ");
            LorriLia.Component.Web.UI.OcButton topSend = CreateSaveButton("btnTopSend");
            btnTopSend = topSend;
            parent.AddParsedSubObject(topSend);
            AddLiteral(parent, "\r\n                </div>\r\n            </div>\r\n        </fieldset>\r\n        <table class=\"topgap\">\r\n            <tr>\r\n                <td>\r\n                    ");
            parent.AddParsedSubObject(BuildNotify());
            AddLiteral(parent, "\r\n                </td>\r\n            </tr>\r\n            ");
            parent.AddParsedSubObject(BuildContentRow());
            AddLiteral(parent, "\r\n            <tr>\r\n                <td>\r\n                    ");
            LorriLia.Component.Web.UI.OcButton send = CreateSaveButton("btnSend");
            btnSend = send;
            parent.AddParsedSubObject(send);
            AddLiteral(parent, "\r\n                    ");
            parent.AddParsedSubObject(BuildCancelLink());
            AddLiteral(parent, "\r\n                </td>\r\n            </tr>\r\n        </table>\r\n    ");
            return form;
        }

        private LorriLia.Component.Web.UI.OCScriptManager BuildScriptManager()
        {
            LorriLia.Component.Web.UI.OCScriptManager manager = new LorriLia.Component.Web.UI.OCScriptManager();
            ScriptManager1 = manager;
            manager.ID = "ScriptManager1";
            return manager;
        }

        private officeportal_announcement_menus_ascx BuildMenu()
        {
            officeportal_announcement_menus_ascx menu = new officeportal_announcement_menus_ascx();
            menuup = menu;
            // The user control is created with new, not loaded from a file, so this call is what
            // ties it to this page and lets it set itself up before it is added to the tree.
            menu.InitializeAsUserControl(Page);
            menu.ID = "menuup";
            return menu;
        }

        private LorriLia.Component.Web.UI.OCFormDecorator BuildFormDecorator()
        {
            LorriLia.Component.Web.UI.OCFormDecorator decorator = new LorriLia.Component.Web.UI.OCFormDecorator();
            frmDecorater = decorator;
            decorator.ApplyStyleSheetSkin(this);
            decorator.ID = "frmDecorater";
            // All: the decorator styles every kind of form control it supports inside the form,
            // not a chosen subset.
            decorator.DecoratedControls = Telerik.Web.UI.FormDecoratorDecoratedControls.All;
            return decorator;
        }

        private LorriLia.Component.Web.UI.OcButton BuildBackButton()
        {
            LorriLia.Component.Web.UI.OcButton button = new LorriLia.Component.Web.UI.OcButton();
            btnBack = button;
            button.ApplyStyleSheetSkin(this);
            // The template puts only an icon inside the button; the tooltip below is its only
            // text.
            button.ContentTemplate = new CompiledTemplateBuilder(container =>
                AddLiteral(container, "\r\n                            <i class=\"icon-oc-arrow-back\"></i>\r\n                        "));
            button.ID = "btnBack";
            // LinkButton makes the back control render as a link rather than a standard submit
            // button.
            button.ButtonType = Telerik.Web.UI.RadButtonType.LinkButton;
            button.ToolTip = "Back to List";
            button.CssClass = "ocTransparentButton";
            return button;
        }

        private HtmlGenericControl BuildHeaderLabel()
        {
            // Rendered as an empty label element, since no text is set here.
            HtmlGenericControl label = new HtmlGenericControl("label");
            lblHeader = label;
            label.ID = "lblHeader";
            return label;
        }

        /// <summary>
        /// Makes the two identical Save buttons. The caller must store the result in its own field,
        /// because this helper only sets properties and assigns no field.
        /// </summary>
        private LorriLia.Component.Web.UI.OcButton CreateSaveButton(string id)
        {
            LorriLia.Component.Web.UI.OcButton button = new LorriLia.Component.Web.UI.OcButton();
            button.ApplyStyleSheetSkin(this);
            // Each call creates its own template builder, but both use the same SaveButtonContent
            // string.
            button.ContentTemplate = new CompiledTemplateBuilder(container => AddLiteral(container, SaveButtonContent));
            button.ID = id;
            // With view state off, any property the code-behind changes on these buttons at run
            // time is not kept across postbacks and must be set again on each request.
            button.EnableViewState = false;
            // Set through Attributes, so it is written out unchanged as an HTML attribute.
            button.Attributes["alternatetext"] = "Save Announcement";
            button.ButtonType = Telerik.Web.UI.RadButtonType.StandardButton;
            button.Primary = true;
            return button;
        }

        private usercontrol_notify_ascx BuildNotify()
        {
            usercontrol_notify_ascx notify = new usercontrol_notify_ascx();
            notifyMsg = notify;
            // Same setup as the menu: the notify control is created in code and tied to this page
            // before it is added.
            notify.InitializeAsUserControl(Page);
            notify.ID = "notifyMsg";
            return notify;
        }

        private HtmlTableRow BuildContentRow()
        {
            HtmlTableRow row = new HtmlTableRow();
            trContent = row;
            row.ID = "trContent";
            // The row holds a single cell, and that cell contains the whole input fieldset.
            row.Cells.Add(BuildContentCell());
            return row;
        }

        /// <summary>
        /// Lays out four label and input rows: title with its two validators, the announcement
        /// editor, the expiration choice with its date area, and email notification. Labels are
        /// named Literal controls so their text can be changed from the base class.
        /// </summary>
        private HtmlTableCell BuildContentCell()
        {
            HtmlTableCell cell = new HtmlTableCell("td");
            IParserAccessor parent = cell;
            AddLiteral(parent, "\r\n                    <fieldset class=\"inputForm\">\r\n                        <table>\r\n                            <tr>\r\n                                <td>\r\n                                    <span class=\"required\">\r\n                                        ");
            Literal titleLabel = new Literal();
            lit10 = titleLabel;
            titleLabel.ID = "lit10";
            titleLabel.Text = "*Title";
            parent.AddParsedSubObject(titleLabel);
            AddLiteral(parent, "\r\n                                    </span>\r\n                                </td>\r\n                                <td>\r\n                                    ");
            parent.AddParsedSubObject(BuildTitleInput());
            AddLiteral(parent, "\r\n                                    ");
            parent.AddParsedSubObject(BuildTitleRequired());
            AddLiteral(parent, "\r\n                                    ");
            parent.AddParsedSubObject(BuildTitleLength());
            AddLiteral(parent, "\r\n                                </td>\r\n                            </tr>\r\n                            <tr>\r\n                                <td>\r\n                                    <span class=\"required\">\r\n                                        ");
            Literal messageLabel = new Literal();
            lit11 = messageLabel;
            messageLabel.ID = "lit11";
            messageLabel.Text = "*Announcement";
            parent.AddParsedSubObject(messageLabel);
            AddLiteral(parent, "\r\n                                    </span>\r\n                                </td>\r\n                                <td>\r\n                                    ");
            parent.AddParsedSubObject(BuildMessageEditor());
            AddLiteral(parent, "\r\n                                </td>\r\n                            </tr>\r\n                            <tr>\r\n                                <td class=\"p-t-12\">\r\n                                    ");
            Literal expirationLabel = new Literal();
            lit12 = expirationLabel;
            expirationLabel.ID = "lit12";
            expirationLabel.Text = "Expiration:";
            parent.AddParsedSubObject(expirationLabel);
            AddLiteral(parent, "\r\n                                </td>\r\n                                <td>\r\n                                    <div>\r\n                                        ");
            parent.AddParsedSubObject(BuildManualOption());
            AddLiteral(parent, "\r\n                                    </div>\r\n                                    <div>\r\n                                        ");
            parent.AddParsedSubObject(BuildAutoOption());
            AddLiteral(parent, "\r\n                                    </div>\r\n                                    ");
            parent.AddParsedSubObject(BuildDateDiv());
            AddLiteral(parent, "\r\n                                </td>\r\n                            </tr>\r\n                            <tr>\r\n                                <td class=\"p-t-12\">\r\n                                    ");
            Literal notifyLabel = new Literal();
            lit15 = notifyLabel;
            notifyLabel.ID = "lit15";
            notifyLabel.Text = "\r\n                                Notify by Email:\r\n                                    ";
            parent.AddParsedSubObject(notifyLabel);
            AddLiteral(parent, "\r\n                                </td>\r\n                                <td>\r\n                                    ");
            parent.AddParsedSubObject(BuildNotifyCheckBox());
            AddLiteral(parent, "\r\n                                </td>\r\n                            </tr>\r\n                        </table>\r\n                    </fieldset>\r\n                ");
            return cell;
        }

        private HtmlInputText BuildTitleInput()
        {
            HtmlInputText input = new HtmlInputText();
            annTitle = input;
            input.Attributes["type"] = "text";
            input.ID = "annTitle";
            input.Attributes["style"] = "width: 800px;";
            // MaxLength only limits typing in the browser; posted values are checked on the server
            // by the lenTitle validator.
            input.MaxLength = 100;
            // Written out unchanged as an attribute on the input element.
            input.Attributes["unselectable"] = "off";
            return input;
        }

        private RequiredFieldValidator BuildTitleRequired()
        {
            RequiredFieldValidator validator = new RequiredFieldValidator();
            reqTitle = validator;
            validator.ApplyStyleSheetSkin(this);
            validator.ID = "reqTitle";
            // Must match the title input's ID set in BuildTitleInput, or the validator fails to
            // find its control when it validates.
            validator.ControlToValidate = "annTitle";
            validator.Display = ValidatorDisplay.Dynamic;
            // No client script, so an empty title is only caught during server validation on
            // postback; Dynamic display takes up no space until the message shows.
            validator.EnableClientScript = false;
            validator.ForeColor = Color.Red;
            return validator;
        }

        private CustomValidator BuildTitleLength()
        {
            CustomValidator validator = new CustomValidator();
            lenTitle = validator;
            validator.ApplyStyleSheetSkin(this);
            validator.ID = "lenTitle";
            // Like reqTitle, this must name the title input's ID.
            validator.ControlToValidate = "annTitle";
            validator.Display = ValidatorDisplay.Dynamic;
            validator.ForeColor = Color.Red;
            // The length rule lives in sLenTitle on the base class; this line attaches it to the
            // validator's server event.
            validator.ServerValidate += sLenTitle;
            return validator;
        }

        private LorriLia.Component.Web.UI.OCEditor BuildMessageEditor()
        {
            LorriLia.Component.Web.UI.OCEditor editor = new LorriLia.Component.Web.UI.OCEditor();
            annMessage = editor;
            editor.ApplyStyleSheetSkin(this);
            editor.ID = "annMessage";
            // These strings name functions in FormScript, so renaming a function there breaks the
            // matching hook here.
            editor.OnClientLoad = "OnClientEditorLoad";
            editor.OnClientPasteHtml = "OnClientPasteHtml";
            editor.OnClientCommandExecuted = "editorCommandExecuted";
            return editor;
        }

        private RadioButton BuildManualOption()
        {
            RadioButton option = new RadioButton();
            manual = option;
            option.ApplyStyleSheetSkin(this);
            option.ID = "manual";
            // Manual is the default, which matches the script hiding divDate on load. Both options
            // share radGrp, so only one can be checked.
            option.Checked = true;
            option.GroupName = "radGrp";
            // Both radio buttons call HideDatePicker. It hides divDate while manual is checked and
            // shows it otherwise.
            option.Attributes["onClick"] = "HideDatePicker()";
            option.Text = "Manually close (Creator/Group Admin)";
            return option;
        }

        private RadioButton BuildAutoOption()
        {
            RadioButton option = new RadioButton();
            auto = option;
            option.ApplyStyleSheetSkin(this);
            option.ID = "auto";
            option.Attributes["onClick"] = "HideDatePicker()";
            option.GroupName = "radGrp";
            option.Text = "Automatically close Announcement on this date";
            return option;
        }

        private HtmlGenericControl BuildDateDiv()
        {
            HtmlGenericControl div = new HtmlGenericControl("div");
            // The client script finds this div by the id divDate, so changing its ID here breaks
            // the show and hide logic.
            divDate = div;
            div.ID = "divDate";
            div.Attributes["style"] = "margin-left: 30px";
            IParserAccessor parent = div;
            AddLiteral(parent, "\r\n                                        ");
            parent.AddParsedSubObject(BuildDateTimeUi());
            AddLiteral(parent, "\r\n                                        ");
            parent.AddParsedSubObject(BuildDatePicker());
            AddLiteral(parent, "\r\n                                    ");
            return div;
        }

        private datetimeui BuildDateTimeUi()
        {
            datetimeui dateUi = new datetimeui();
            dtui = dateUi;
            dateUi.InitializeAsUserControl(Page);
            dateUi.ID = "dtui";
            // The control is given its own ID as a string, in addition to the ID set above.
            dateUi.CrtlId = "dtui";
            dateUi.formName = "ocForm";
            // The control is still created and stored in dtui but is not rendered; ocdpDate below
            // is the picker that appears in divDate.
            dateUi.Visible = false;
            return dateUi;
        }

        private LorriLia.Component.Web.UI.OCDateTimePicker BuildDatePicker()
        {
            LorriLia.Component.Web.UI.OCDateTimePicker picker = new LorriLia.Component.Web.UI.OCDateTimePicker();
            // This picker is what the user sees inside divDate when the automatic option is
            // chosen.
            ocdpDate = picker;
            picker.ApplyStyleSheetSkin(this);
            picker.ID = "ocdpDate";
            return picker;
        }

        private CheckBox BuildNotifyCheckBox()
        {
            CheckBox checkBox = new CheckBox();
            annNotify = checkBox;
            checkBox.ApplyStyleSheetSkin(this);
            checkBox.Attributes["type"] = "checkbox";
            checkBox.ID = "annNotify";
            // The extra type and value entries go into Attributes and are written out as given,
            // alongside what CheckBox renders itself.
            checkBox.Attributes["value"] = "1";
            checkBox.Text = "Notify Announcement creation to all users";
            return checkBox;
        }

        private HyperLink BuildCancelLink()
        {
            // No NavigateUrl is set here, so the link has no target unless one is assigned
            // elsewhere.
            HyperLink link = new HyperLink();
            hypCancel = link;
            link.ApplyStyleSheetSkin(this);
            link.ID = "hypCancel";
            // Placed after btnSend, so Cancel appears next to the bottom Save button.
            link.CssClass = "cancel-link";
            link.Text = "Cancel";
            return link;
        }
    }
}
