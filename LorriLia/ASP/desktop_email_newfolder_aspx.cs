/*
 * Builds the fixed control tree for a page with a form for creating a new email folder. The tree
 * holds a heading, a required-field note, a hidden notice, a folder-name text box with a
 * required-field validator, and Save and Cancel buttons. FrameworkInitialize first registers the
 * string resource, then calls BuildControlTree. BuildControlTree calls BuildHead and BuildBody,
 * and BuildBody calls BuildForm, which in turn calls the smaller Build methods. Each builder
 * creates one control, stores it in the member of the same name so page code can reach it, sets
 * its ID, and returns it so its caller can add it in document order.
 */
using System.Web;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.Profile;
using System.Web.Security;
using System.Web.SessionState;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using LorriLia.General;
using LorriLia.CustomControl;
using LorriLia.Component.Web.UI;

namespace ASP
{
    /// <summary>
    /// Request handler that serves the page at the path set in the constructor and uses session
    /// state.
    /// </summary>
    public class desktop_email_newfolder_aspx : LorriLia.Desktop.Email.newFolder, IRequiresSessionState, IHttpHandler
    {
        protected Localize loc2;
        /// <summary>
        /// Static, so its value is shared by every instance of the page; the first constructor to
        /// run sets it to true.
        /// </summary>
        private static bool initialized;
        private static object stringResource;

        public desktop_email_newfolder_aspx()
        {
            AppRelativeVirtualPath = "~/Desktop/Email/newFolder.aspx";
            if (!initialized)
            {
                initialized = true;
            }
        }

        /// <summary>
        /// Casts the current profile, so this throws InvalidCastException if Context.Profile is not
        /// a DefaultProfile.
        /// </summary>
        protected DefaultProfile Profile
        {
            get { return (DefaultProfile)Context.Profile; }
        }

        protected new global_asax ApplicationInstance
        {
            get
            {
                return (global_asax)Context.ApplicationInstance;
            }
        }

        /// <summary>
        /// False means handlers such as Page_Load are not wired up by their names, so any handler
        /// must be attached explicitly.
        /// </summary>
        protected override bool SupportAutoEvents
        {
            get
            {
                return false;
            }
        }

        private HtmlTitle BuildTitle()
        {
            return new HtmlTitle();
        }

        /// <summary>
        /// Also stores the head in the head member before it gets children, so that member is set
        /// even while the title is being added.
        /// </summary>
        private HtmlHead BuildHead()
        {
            HtmlHead pageHead = new HtmlHead("head");
            head = pageHead;
            pageHead.ID = "head";
            ((IParserAccessor)pageHead).AddParsedSubObject(BuildTitle());
            return pageHead;
        }

        private ZenreNoResource BuildWebResource()
        {
            ZenreNoResource resource = new ZenreNoResource();
            ZenreNoResource1 = resource;
            // Skin is applied before ID and the other properties, so values set below override
            // anything the skin supplies.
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

        private desktop_email_menus_ascx BuildMenu()
        {
            desktop_email_menus_ascx menu = new desktop_email_menus_ascx();
            menuup = menu;
            // Must be initialized against the owning page before use, because the menu is created
            // directly here.
            menu.InitializeAsUserControl(Page);
            menu.ID = "menuup";
            return menu;
        }

        private Localize BuildHeading()
        {
            Localize text = new Localize();
            loc1 = text;
            text.ID = "loc1";
            text.Text = "Create a new Folder";
            return text;
        }

        private Localize BuildRequiredNote()
        {
            Localize text = new Localize();
            loc2 = text;
            text.ID = "loc2";
            text.Text = "All Fields marked * are required";
            return text;
        }

        private usercontrol_notify_ascx BuildNotify()
        {
            // Starts hidden with its message preset, and renders nothing until something sets
            // Visible to true.
            usercontrol_notify_ascx notify = new usercontrol_notify_ascx();
            notifyMsg = notify;
            notify.InitializeAsUserControl(Page);
            notify.ID = "notifyMsg";
            notify.Text = "Folder already exists.";
            notify.Visible = false;
            return notify;
        }

        private Localize BuildFolderNameLabel()
        {
            Localize text = new Localize();
            loc3 = text;
            text.ID = "loc3";
            text.Text = "Folder Name";
            return text;
        }

        private TextBox BuildFolderName()
        {
            TextBox box = new TextBox();
            txtFolderName = box;
            box.ApplyStyleSheetSkin(this);
            box.ID = "txtFolderName";
            // Columns sets the display width and MaxLength caps input at 50 characters, so names
            // longer than 50 characters cannot be typed in the browser.
            box.Columns = 50;
            box.MaxLength = 50;
            return box;
        }

        private RequiredFieldValidator BuildFolderNameValidator()
        {
            RequiredFieldValidator validator = new RequiredFieldValidator();
            valFolderNameReq = validator;
            validator.ApplyStyleSheetSkin(this);
            validator.ID = "valFolderNameReq";
            // This string must match the ID given in BuildFolderName, or validation cannot find
            // the text box.
            validator.ControlToValidate = "txtFolderName";
            validator.Display = ValidatorDisplay.Dynamic;
            // With client script off, an empty name is only caught on the server after a postback,
            // and Display Dynamic makes the message take up space only while it is shown.
            validator.EnableClientScript = false;
            return validator;
        }

        private OcSmallButton BuildCreateButton()
        {
            OcSmallButton button = new OcSmallButton();
            btnCreate = button;
            button.ApplyStyleSheetSkin(this);
            button.ID = "btnCreate";
            // View state is off, so Text and Icon are rebuilt from these assignments on every
            // request rather than restored from a postback.
            button.EnableViewState = false;
            button.Icon.PrimaryIconUrl = "~/images/icons/Small/save.gif";
            button.Text = "Save";
            return button;
        }

        private OcSmallButton BuildCancelButton()
        {
            OcSmallButton button = new OcSmallButton();
            hypCancel = button;
            button.ApplyStyleSheetSkin(this);
            button.ID = "hypCancel";
            button.EnableViewState = false;
            button.Icon.PrimaryIconUrl = "~/images/icons/Small/cancel.gif";
            // AutoPostBack false together with OnClientClicking means a click runs the named
            // client-side function and does not submit the form.
            button.AutoPostBack = false;
            button.OnClientClicking = "transferWindow";
            button.Text = "Cancel";
            return button;
        }

        /// <summary>
        /// Children are added in output order; the literal strings supply the HTML table markup
        /// around each control, so moving a call moves that control within the rendered layout.
        /// </summary>
        private HtmlForm BuildForm()
        {
            HtmlForm form = new HtmlForm();
            ocform = form;
            form.ID = "ocform";
            IParserAccessor parser = form;
            parser.AddParsedSubObject(new LiteralControl("\r\n     "));
            parser.AddParsedSubObject(BuildWebResource());
            parser.AddParsedSubObject(new LiteralControl("\r\n    "));
            parser.AddParsedSubObject(BuildScriptManager());
            parser.AddParsedSubObject(new LiteralControl("\r\n    "));
            parser.AddParsedSubObject(BuildMenu());
            parser.AddParsedSubObject(new LiteralControl("\r\n    <table class=\"topgap\">\r\n        <tr>\r\n            <td class=\"heading\">\r\n                "));
            parser.AddParsedSubObject(BuildHeading());
            parser.AddParsedSubObject(new LiteralControl("\r\n            </td>\r\n        </tr>\r\n        <tr>\r\n            <td class=\"clear-s1\">\r\n                &nbsp;"));
            parser.AddParsedSubObject(BuildRequiredNote());
            parser.AddParsedSubObject(new LiteralControl("\r\n                <br />\r\n                "));
            parser.AddParsedSubObject(BuildNotify());
            // Takes 267 characters from offset 0 of the string resource registered in
            // FrameworkInitialize, which places that markup between the notice and the folder-name
            // label.
            parser.AddParsedSubObject(CreateResourceBasedLiteralControl(0, 267, true));
            parser.AddParsedSubObject(BuildFolderNameLabel());
            parser.AddParsedSubObject(new LiteralControl(":\r\n                        </td>\r\n                        <td class=\"light1-m1\">\r\n                            "));
            parser.AddParsedSubObject(BuildFolderName());
            parser.AddParsedSubObject(new LiteralControl("\r\n                            "));
            parser.AddParsedSubObject(BuildFolderNameValidator());
            parser.AddParsedSubObject(new LiteralControl("\r\n                        </td>\r\n                    </tr>\r\n                </table>\r\n            </td>\r\n        </tr>\r\n        <tr>\r\n            <td>\r\n                "));
            parser.AddParsedSubObject(BuildCreateButton());
            parser.AddParsedSubObject(new LiteralControl("\r\n                "));
            parser.AddParsedSubObject(BuildCancelButton());
            parser.AddParsedSubObject(new LiteralControl("\r\n            </td>\r\n        </tr>\r\n    </table>\r\n    "));
            return form;
        }

        private HtmlGenericControl BuildBody()
        {
            HtmlGenericControl pageBody = new HtmlGenericControl("body");
            // Kept in the Body member so page code can reach the body element after the tree is
            // built.
            Body = pageBody;
            pageBody.ID = "Body";
            IParserAccessor parser = pageBody;
            parser.AddParsedSubObject(new LiteralControl("\r\n    "));
            parser.AddParsedSubObject(BuildForm());
            parser.AddParsedSubObject(new LiteralControl("\r\n"));
            return pageBody;
        }

        private void BuildControlTree(desktop_email_newfolder_aspx page)
        {
            // Called first so the culture is in place before any controls or localized text are
            // created.
            InitializeCulture();
            IParserAccessor parser = page;
            // The doctype and opening html tag are sent as plain text ahead of the head, and the
            // closing tag is added last.
            parser.AddParsedSubObject(new LiteralControl("\r\n<!DOCTYPE html PUBLIC \"-//W3C//DTD XHTML 1.1//EN\" \"http://www.w3.org/TR/xhtml11/DTD/xhtml11.dtd\">\r\n<html xmlns=\"http://www.w3.org/1999/xhtml\">\r\n"));
            parser.AddParsedSubObject(BuildHead());
            parser.AddParsedSubObject(new LiteralControl("\r\n"));
            parser.AddParsedSubObject(BuildBody());
            parser.AddParsedSubObject(new LiteralControl("\r\n</html>\r\n"));
        }

        protected override void FrameworkInitialize()
        {
            base.FrameworkInitialize();
            // This must come before BuildControlTree, because CreateResourceBasedLiteralControl
            // reads from the resource set here.
            SetStringResourcePointer(stringResource, 0);
            BuildControlTree(this);
            // Turns on request validation after the tree is built, so that reading form, query
            // string or cookie values later checks them for potentially dangerous input.
            Request.ValidateInput();
        }
    }
}
