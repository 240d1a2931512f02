/*
 * Builds the control tree of the forum-editing page. The constructor records the page's virtual
 * path, and when ASP.NET calls FrameworkInitialize the page registers a string resource, then
 * assembles html, head, body and form as nested controls. Each Build helper creates one control,
 * stores it in the matching protected field of EditForum so base-class code can reach it, sets its
 * ID and options, and returns it to the parent that adds it. Literal markup and label controls
 * that render localized text through ocr fill the gaps between the server controls, in document
 * order.
 */
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using LorriLia.Component.Web.UI;
using LorriLia.CustomControl;
using LorriLia.OfficePortal.BB;

namespace ASP
{
    /// <summary>
    /// Implementing IRequiresSessionState makes ASP.NET give the page read-write session state for
    /// the request.
    /// </summary>
    public class officeportal_bb_editforum_aspx : EditForum, IRequiresSessionState
    {
        #region Fields
        private static bool initialized;
        private static object stringResource;
        #endregion Fields

        #region Constructor
        public officeportal_bb_editforum_aspx()
        {
            // This app-relative path ties the class to editForum.aspx, and ASP.NET resolves ~ URLs
            // against it, such as the button icon paths below.
            AppRelativeVirtualPath = "~/OfficePortal/bb/editForum.aspx";
            if (!initialized)
            {
                initialized = true;
            }
        }
        #endregion Constructor

        #region Properties
        /// <summary>
        /// Returning false stops ASP.NET from wiring Page_Load-style methods by name. Handlers must
        /// therefore be attached explicitly, as BuildForumDescriptionCustom does for
        /// ServerValidate.
        /// </summary>
        protected override bool SupportAutoEvents
        {
            get { return false; }
        }
        #endregion Properties

        #region Methods
        /// <summary>
        /// The resource pointer is set before BuildControlTree because the resource-based literals
        /// added in BuildForm read their markup from it by offset and length.
        /// </summary>
        protected override void FrameworkInitialize()
        {
            base.FrameworkInitialize();
            SetStringResourcePointer(stringResource, 0);
            BuildControlTree();
        }

        private void BuildControlTree()
        {
            // Culture is set for the request before any child control is created.
            InitializeCulture();
            IParserAccessor page = this;
            // Controls are added in the order they render, so each call's position matches its
            // place in the HTML output.
            page.AddParsedSubObject(new LiteralControl("\r\n<!DOCTYPE html PUBLIC \"-//W3C//DTD XHTML 1.1//EN\" \"http://www.w3.org/TR/xhtml11/DTD/xhtml11.dtd\">\r\n<html xmlns=\"http://www.w3.org/1999/xhtml\">\r\n"));
            page.AddParsedSubObject(BuildHead());
            page.AddParsedSubObject(new LiteralControl("\r\n"));
            page.AddParsedSubObject(BuildBody());
            page.AddParsedSubObject(new LiteralControl("\r\n</html>\r\n"));
        }

        private HtmlHead BuildHead()
        {
            HtmlHead pageHead = new HtmlHead("head");
            // Assigning the inherited field lets EditForum code reach the head. Every Build helper
            // below repeats this pattern for its own control.
            head = pageHead;
            pageHead.ID = "head";
            ((IParserAccessor)pageHead).AddParsedSubObject(new HtmlTitle());
            return pageHead;
        }

        private HtmlGenericControl BuildBody()
        {
            HtmlGenericControl body = new HtmlGenericControl("body");
            Body = body;
            body.ID = "Body";
            IParserAccessor parser = body;
            parser.AddParsedSubObject(new LiteralControl("\r\n    "));
            parser.AddParsedSubObject(BuildForm());
            parser.AddParsedSubObject(new LiteralControl("\r\n"));
            return body;
        }

        private HtmlForm BuildForm()
        {
            HtmlForm form = new HtmlForm();
            ocform = form;
            form.ID = "ocform";
            IParserAccessor parser = form;
            parser.AddParsedSubObject(new LiteralControl("\r\n    "));
            parser.AddParsedSubObject(BuildWebResource());
            parser.AddParsedSubObject(new LiteralControl("\r\n    "));
            parser.AddParsedSubObject(BuildScriptManager());
            parser.AddParsedSubObject(new LiteralControl("\r\n    "));
            parser.AddParsedSubObject(BuildMenu());
            parser.AddParsedSubObject(new LiteralControl("\r\n    <table width=\"100%\" cellpadding=\"0\" cellspacing=\"0\" border=\"0\" class=\"topgap\">\r\n        <tr>\r\n            <td>\r\n                &nbsp;"));
            // The label's text is produced by its render delegate, so the ocr lookup runs at
            // render time, not while the tree is built.
            parser.AddParsedSubObject(CreateLabel((writer, container) => writer.Write(ocr["All Fields marked * are required"])));
            parser.AddParsedSubObject(new LiteralControl("\r\n                "));
            parser.AddParsedSubObject(BuildErrorMessage());
            parser.AddParsedSubObject(new LiteralControl("\r\n            </td>\r\n        </tr>\r\n        <tr>\r\n            <td>\r\n                <table class=\"mt5 rfdTable\" cellspacing=\"2\" cellpadding=\"2\">\r\n                    <tr>\r\n                        <td>\r\n                          "));
            parser.AddParsedSubObject(CreateLabel((writer, container) => writer.Write(ocr["Group"])));
            parser.AddParsedSubObject(new LiteralControl("  \r\n                            :\r\n                        </td>\r\n                        <td>\r\n                            "));
            parser.AddParsedSubObject(BuildGroupName());
            parser.AddParsedSubObject(new LiteralControl("\r\n                        </td>\r\n                    </tr>\r\n                    <tr>\r\n                        <td>\r\n                            *"));
            parser.AddParsedSubObject(CreateLabel((writer, container) =>
            {
                writer.Write(ocr["Forum Name"]);
                writer.Write(":");
            }));
            parser.AddParsedSubObject(new LiteralControl("\r\n                        </td>\r\n                        <td>\r\n                            "));
            parser.AddParsedSubObject(BuildForumName());
            parser.AddParsedSubObject(new LiteralControl("\r\n                            "));
            parser.AddParsedSubObject(BuildForumNameRequired());
            parser.AddParsedSubObject(new LiteralControl("\r\n                        </td>\r\n                    </tr>\r\n                    <tr>\r\n                        <td>\r\n                            *"));
            parser.AddParsedSubObject(CreateLabel((writer, container) =>
            {
                writer.Write(ocr["Forum Description"]);
                writer.Write(":");
            }));
            // The span wraps the limit line, which the next label completes with the maxDescLen
            // value and the localized word read at render time.
            parser.AddParsedSubObject(new LiteralControl(" <span>\r\n                                <br />\r\n                                (up to\r\n                                "));
            parser.AddParsedSubObject(CreateLabel((writer, container) =>
            {
                writer.Write(maxDescLen);
                writer.Write("\r\n                                ");
                writer.Write(ocr["Characters"]);
            }));
            parser.AddParsedSubObject(new LiteralControl("\r\n                                )</span>\r\n                            <br />\r\n                            "));
            parser.AddParsedSubObject(BuildSpeller());
            parser.AddParsedSubObject(new LiteralControl("\r\n                            \r\n                        </td>\r\n                        <td>\r\n                            "));
            parser.AddParsedSubObject(BuildForumDescription());
            parser.AddParsedSubObject(new LiteralControl("\r\n                            "));
            parser.AddParsedSubObject(BuildForumDescriptionRequired());
            parser.AddParsedSubObject(new LiteralControl("\r\n                            "));
            parser.AddParsedSubObject(BuildForumDescriptionCustom());
            // Inserts a slice of the registered string resource as literal markup, from offset 0
            // with length 257. The flag tells ASP.NET the slice holds only ASCII characters.
            parser.AddParsedSubObject(CreateResourceBasedLiteralControl(0, 257, true));
            parser.AddParsedSubObject(BuildForumNotify());
            parser.AddParsedSubObject(new LiteralControl("\r\n                            "));
            parser.AddParsedSubObject(CreateLabel((writer, container) =>
            {
                writer.Write(ocr["Inform organization members about this Forum"]);
                writer.Write("\r\n                            .");
            }));
            // This slice starts at 257, right where the previous 257-character slice ended, and
            // takes the next 22 characters.
            parser.AddParsedSubObject(CreateResourceBasedLiteralControl(257, 22, true));
            parser.AddParsedSubObject(BuildUpdateButton());
            parser.AddParsedSubObject(new LiteralControl("\r\n                "));
            parser.AddParsedSubObject(BuildCancelButton());
            parser.AddParsedSubObject(new LiteralControl("\r\n            </td>\r\n        </tr>\r\n    </table>\r\n    "));
            return form;
        }

        /// <summary>
        /// The delegate replaces the label's child rendering, so the label tag is still written but
        /// its content comes only from the delegate, evaluated when the page renders, after
        /// code-behind has run.
        /// </summary>
        private HtmlGenericControl CreateLabel(RenderMethod render)
        {
            HtmlGenericControl label = new HtmlGenericControl("label");
            label.SetRenderMethodDelegate(render);
            return label;
        }

        private ZenreNoResource BuildWebResource()
        {
            ZenreNoResource resource = new ZenreNoResource();
            ZenreNoResource1 = resource;
            // The page's style sheet theme is applied first, so the explicit properties set
            // afterwards override any skin values.
            resource.ApplyStyleSheetSkin(this);
            resource.ID = "ZenreNoResource1";
            resource.IsBasicFunctions = true;
            return resource;
        }

        private OCScriptManager BuildScriptManager()
        {
            OCScriptManager manager = new OCScriptManager();
            ScriptManager1 = manager;
            manager.ID = "ScriptManager1";
            return manager;
        }

        private officeportal_bb_menus_ascx BuildMenu()
        {
            officeportal_bb_menus_ascx menu = new officeportal_bb_menus_ascx();
            menuup = menu;
            // A user control created in code needs this call to attach it to the page and run its
            // own initialization before it is added to the tree.
            menu.InitializeAsUserControl(Page);
            menu.ID = "menuup";
            return menu;
        }

        private Label BuildErrorMessage()
        {
            Label label = new Label();
            lblErrorMsg = label;
            label.ApplyStyleSheetSkin(this);
            label.ID = "lblErrorMsg";
            label.ForeColor = System.Drawing.Color.Red;
            label.CssClass = "mt5 mb5";
            return label;
        }

        private Label BuildGroupName()
        {
            Label label = new Label();
            lblGroupName = label;
            label.ApplyStyleSheetSkin(this);
            label.ID = "lblGroupName";
            return label;
        }

        private TextBox BuildForumName()
        {
            TextBox textBox = new TextBox();
            txtForumName = textBox;
            textBox.ApplyStyleSheetSkin(this);
            textBox.ID = "txtForumName";
            // MaxLength only becomes a browser attribute; the server does not enforce the
            // 100-character cap.
            textBox.MaxLength = 100;
            textBox.Columns = 58;
            // The required-field validator for this box is built next and finds it by its ID.
            textBox.Text = "<%=forumName%>";
            return textBox;
        }

        private RequiredFieldValidator BuildForumNameRequired()
        {
            RequiredFieldValidator validator = new RequiredFieldValidator();
            valForumNameReq = validator;
            validator.ApplyStyleSheetSkin(this);
            validator.ID = "valForumNameReq";
            // The target is looked up by ID at validation time, so this string must stay equal to
            // the text box's ID or validation throws.
            validator.ControlToValidate = "txtForumName";
            validator.Display = ValidatorDisplay.Dynamic;
            // With client script off, the check runs only on the server after a postback, and its
            // result is seen through Page.IsValid.
            validator.EnableClientScript = false;
            return validator;
        }

        private OCSpell BuildSpeller()
        {
            OCSpell spell = new OCSpell();
            speller = spell;
            spell.ApplyStyleSheetSkin(this);
            spell.ID = "speller";
            // The spell checker finds the description box by this ID, so renaming either one
            // breaks the link.
            spell.ControlToCheck = "txtForumDesc";
            spell.ButtonType = Telerik.Web.UI.ButtonType.ImageButton;
            return spell;
        }

        private TextBox BuildForumDescription()
        {
            TextBox textBox = new TextBox();
            txtForumDesc = textBox;
            textBox.ApplyStyleSheetSkin(this);
            textBox.ID = "txtForumDesc";
            // A multiline box renders as a textarea, and no MaxLength is set here. The length rule
            // is left to the custom validator's handler.
            textBox.TextMode = TextBoxMode.MultiLine;
            textBox.Rows = 10;
            textBox.Columns = 60;
            textBox.Wrap = true;
            return textBox;
        }

        private RequiredFieldValidator BuildForumDescriptionRequired()
        {
            RequiredFieldValidator validator = new RequiredFieldValidator();
            valForumDescReq = validator;
            validator.ApplyStyleSheetSkin(this);
            validator.ID = "valForumDescReq";
            validator.ControlToValidate = "txtForumDesc";
            validator.Display = ValidatorDisplay.Dynamic;
            validator.EnableClientScript = false;
            return validator;
        }

        private CustomValidator BuildForumDescriptionCustom()
        {
            CustomValidator validator = new CustomValidator();
            valForumDescCustom = validator;
            validator.ApplyStyleSheetSkin(this);
            validator.ID = "valForumDescCustom";
            validator.ControlToValidate = "txtForumDesc";
            validator.Display = ValidatorDisplay.Dynamic;
            validator.EnableClientScript = false;
            // The handler is attached by hand because auto events are off. Empty text never
            // reaches it, since a CustomValidator with ControlToValidate skips empty input; the
            // required validator covers that case.
            validator.ServerValidate += sLenDescription;
            return validator;
        }

        private CheckBox BuildForumNotify()
        {
            CheckBox checkBox = new CheckBox();
            chkForumNotify = checkBox;
            checkBox.ApplyStyleSheetSkin(this);
            checkBox.ID = "chkForumNotify";
            return checkBox;
        }

        private OcSmallButton BuildUpdateButton()
        {
            OcSmallButton button = new OcSmallButton();
            btnUpdate = button;
            button.ApplyStyleSheetSkin(this);
            button.ID = "btnUpdate";
            button.Icon.PrimaryIconUrl = "~/images/icons/Small/Update.png";
            button.Text = "Update";
            // View state is off, but these properties are set again by this builder on every
            // request, so nothing is lost between postbacks.
            button.EnableViewState = false;
            return button;
        }

        private OcSmallButton BuildCancelButton()
        {
            OcSmallButton button = new OcSmallButton();
            hypCancel = button;
            button.ApplyStyleSheetSkin(this);
            button.ID = "hypCancel";
            button.Icon.PrimaryIconUrl = "~/images/icons/Small/cancel.png";
            // With postback off, a click only runs the client-side function named transferWindow
            // from the page's script.
            button.AutoPostBack = false;
            button.OnClientClicking = "transferWindow";
            button.EnableViewState = false;
            button.Text = "Cancel";
            // Written out as a plain HTML attribute on the rendered button.
            button.Attributes["AlternateText"] = "Cancel";
            return button;
        }
        #endregion Methods
    }
}
