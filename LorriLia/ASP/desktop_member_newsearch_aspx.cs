/*
 * Builds the member search page's control tree in code, in the order the markup reads: a doctype
 * and html literal, then a head with a title, then a body holding a single form.
 * FrameworkInitialize first points the page at its string resource and then calls BuildPage, which
 * descends through BuildHead, BuildBody and BuildForm. Each builder creates a control, stores it
 * in the matching base-class field, sets its ID and properties, and appends it to its parent.
 * Literal markup strings between the controls open and close the layout table, so children must be
 * appended in exactly this sequence for the HTML to nest correctly.
 */
using System.Web;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using LorriLia.CustomControl;
using LorriLia.Component.Web.UI;

namespace ASP
{
    public class desktop_member_newsearch_aspx : LorriLia.Desktop.Member.NewSearch, IRequiresSessionState, IHttpHandler
    {
        /// <summary>
        /// Shared by every instance of the page; the constructor sets it on the first construction
        /// and nothing else here reads it.
        /// </summary>
        private static bool initialized;
        private static object stringResource;

        public desktop_member_newsearch_aspx()
        {
            AppRelativeVirtualPath = "~/Desktop/Member/newSearch.aspx";
            if (!initialized)
            {
                initialized = true;
            }
        }

        protected System.Web.Profile.DefaultProfile Profile
        {
            get { return (System.Web.Profile.DefaultProfile)this.Context.Profile; }
        }

        /// <summary>
        /// Returning false means handlers such as Page_Load are not wired up automatically by
        /// method name, so events must be attached explicitly.
        /// </summary>
        protected override bool SupportAutoEvents
        {
            get
            {
                return false;
            }
        }

        /// <summary>
        /// Casting throws InvalidCastException if the running application object is not a
        /// global_asax.
        /// </summary>
        protected global_asax ApplicationInstance
        {
            get
            {
                return (global_asax)this.Context.ApplicationInstance;
            }
        }

        /// <summary>
        /// The resource pointer must be set before BuildPage, because the resource-based literals
        /// in BuildForm read slices of that resource.
        /// </summary>
        protected override void FrameworkInitialize()
        {
            base.FrameworkInitialize();
            SetStringResourcePointer(stringResource, 0);
            BuildPage();
        }

        /// <summary>
        /// Parsed sub-objects render in the order they are added, so each call fixes where the text
        /// appears among its siblings.
        /// </summary>
        private static void AddLiteral(IParserAccessor parent, string text)
        {
            parent.AddParsedSubObject(new LiteralControl(text));
        }

        /// <summary>
        /// The head and body are appended between literals holding the opening and closing html
        /// tags, so moving any of these calls breaks the document structure.
        /// </summary>
        private void BuildPage()
        {
            InitializeCulture();
            IParserAccessor page = this;
            AddLiteral(page, "\r\n<!DOCTYPE html PUBLIC \"-//W3C//DTD XHTML 1.1//EN\" \"http://www.w3.org/TR/xhtml11/DTD/xhtml11.dtd\">\r\n<html xmlns=\"http://www.w3.org/1999/xhtml\">\r\n");
            page.AddParsedSubObject(BuildHead());
            AddLiteral(page, "\r\n");
            page.AddParsedSubObject(BuildBody());
            AddLiteral(page, "\r\n</html>\r\n");
        }

        private HtmlHead BuildHead()
        {
            HtmlHead pageHead = new HtmlHead("head");
            // The control is stored in the base-class field before being returned, so code in the
            // base class can reach it later.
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
            IParserAccessor bodyParser = body;
            AddLiteral(bodyParser, "\r\n    ");
            bodyParser.AddParsedSubObject(BuildForm());
            AddLiteral(bodyParser, "\r\n");
            return body;
        }

        private HtmlForm BuildForm()
        {
            HtmlForm form = new HtmlForm();
            ocform = form;
            form.ID = "ocform";
            IParserAccessor formParser = form;

            AddLiteral(formParser, "\r\n    ");
            // Each control has its stylesheet skin applied before its own properties are set, so
            // the values assigned afterwards take precedence over the theme.
            ZenreNoResource webResource = new ZenreNoResource();
            ZenreNoResource1 = webResource;
            webResource.ApplyStyleSheetSkin(this);
            webResource.ID = "ZenreNoResource1";
            webResource.IsBasicFunctions = true;
            formParser.AddParsedSubObject(webResource);

            AddLiteral(formParser, "\r\n    ");
            OCScriptManager scriptManager = new OCScriptManager();
            ScriptManager1 = scriptManager;
            scriptManager.ID = "ScriptManager1";
            formParser.AddParsedSubObject(scriptManager);

            AddLiteral(formParser, "\r\n    ");
            // InitializeAsUserControl attaches the user control to this page before it is added,
            // so it can build its own contents.
            desktop_member_menus_ascx menu = new desktop_member_menus_ascx();
            menuup = menu;
            menu.InitializeAsUserControl(Page);
            menu.ID = "menuup";
            formParser.AddParsedSubObject(menu);

            AddLiteral(formParser, "\r\n    <table class=\"topgap\">\r\n        <tr>\r\n            <td>\r\n                ");
            usercontrol_notify_ascx notify = new usercontrol_notify_ascx();
            errorLabel = notify;
            notify.InitializeAsUserControl(Page);
            notify.ID = "errorLabel";
            formParser.AddParsedSubObject(notify);

            AddLiteral(formParser, "\r\n            </td>\r\n        </tr>\r\n        <tr>\r\n            <td>\r\n                ");
            HtmlGenericControl introLabel = new HtmlGenericControl("label");
            loc1 = introLabel;
            introLabel.ID = "loc1";
            ((IParserAccessor)introLabel).AddParsedSubObject(CreateResourceBasedLiteralControl(0, 470, true));
            formParser.AddParsedSubObject(introLabel);

            AddLiteral(formParser, "\r\n                <br />\r\n                <br />\r\n            </td>\r\n        </tr>\r\n        <tr>\r\n            <td>\r\n                ");
            HtmlGenericControl noteLabel = new HtmlGenericControl("label");
            Label1 = noteLabel;
            noteLabel.ID = "Label1";
            // The text is added as a child of the label element, so it renders inside it rather
            // than next to it.
            AddLiteral(noteLabel, "**Note: Searches only internal users.");
            formParser.AddParsedSubObject(noteLabel);

            // Adds markup from the next part of the string resource, starting at offset 470,
            // directly after the first slice; this markup sits between the note label and the
            // search-text caption.
            formParser.AddParsedSubObject(CreateResourceBasedLiteralControl(470, 296, true));
            Localize searchTextCaption = new Localize();
            loc2 = searchTextCaption;
            searchTextCaption.ID = "loc2";
            searchTextCaption.Text = "Search Text:";
            formParser.AddParsedSubObject(searchTextCaption);

            AddLiteral(formParser, "\r\n                        </td>\r\n                        <td >\r\n                            ");
            TextBox searchBox = new TextBox();
            txtSearch = searchBox;
            searchBox.ApplyStyleSheetSkin(this);
            searchBox.ID = "txtSearch";
            // The browser limits typed input to 50 characters, while the size attribute sets the
            // visible width to about 40 characters.
            searchBox.MaxLength = 50;
            searchBox.Attributes["size"] = "40";
            formParser.AddParsedSubObject(searchBox);

            AddLiteral(formParser, "\r\n                        </td>\r\n                    </tr>\r\n                    <tr>\r\n                        <td >\r\n                            ");
            Localize searchByCaption = new Localize();
            loc3 = searchByCaption;
            searchByCaption.ID = "loc3";
            searchByCaption.Text = "Search By";
            formParser.AddParsedSubObject(searchByCaption);

            AddLiteral(formParser, ":\r\n                        </td>\r\n                        <td >\r\n                            ");
            LorriLia.Component.Web.UI.OCCombobox criteriaList = new LorriLia.Component.Web.UI.OCCombobox();
            ddlSearchCriteria = criteriaList;
            criteriaList.ApplyStyleSheetSkin(this);
            criteriaList.ID = "ddlSearchCriteria";
            formParser.AddParsedSubObject(criteriaList);

            AddLiteral(formParser, "\r\n                        </td>\r\n                    </tr>\r\n                </table>\r\n            </td>\r\n        </tr>\r\n        <tr>\r\n            <td>\r\n                ");
            OcSmallButton searchButton = new OcSmallButton();
            btnSearch = searchButton;
            searchButton.ApplyStyleSheetSkin(this);
            searchButton.ID = "btnSearch";
            // Clicking posts back carrying this command name, which server-side command handling
            // can use to tell the search apart from other commands.
            searchButton.CommandName = "commandSearch";
            // With view state off, the button keeps no changes between postbacks, so it shows the
            // values set here on every request.
            searchButton.EnableViewState = false;
            searchButton.Attributes["AlternateText"] = "Send Message";
            searchButton.Icon.PrimaryIconUrl = "~/images/icons/Small/Search.png";
            searchButton.Text = "Search";
            formParser.AddParsedSubObject(searchButton);

            AddLiteral(formParser, "\r\n                ");
            OcSmallButton cancelButton = new OcSmallButton();
            hypCancel = cancelButton;
            cancelButton.ApplyStyleSheetSkin(this);
            cancelButton.ID = "hypCancel";
            cancelButton.EnableViewState = false;
            cancelButton.Icon.PrimaryIconUrl = "~/images/icons/Small/cancel.png";
            // With postback disabled, clicking runs only the client-side function named in
            // OnClientClicking and sends no request to the server.
            cancelButton.AutoPostBack = false;
            cancelButton.OnClientClicking = "transferWindow";
            cancelButton.Attributes["AlternateText"] = "Back to Group List";
            cancelButton.Text = "Cancel";
            formParser.AddParsedSubObject(cancelButton);

            // This closing literal ends the layout table opened earlier in the form, so no control
            // can follow it inside that table.
            AddLiteral(formParser, "\r\n            </td>\r\n        </tr>\r\n    </table>\r\n    ");
            return form;
        }
    }
}
