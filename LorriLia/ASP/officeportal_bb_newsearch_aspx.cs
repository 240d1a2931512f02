/*
 * Builds the control tree for a forum search page whose behaviour comes from its base class
 * NewSearch. When the page initializes, it assembles a head, a body and one form. The form holds a
 * resource control, a script manager, a menu and a forum-group user control, a search box with a
 * required-field check, AND/OR match radios, forum and date combo boxes, a search button and a
 * cancel link. Every control is stored in a field declared in NewSearch or its bases, which is how
 * the base class reaches them. Literal markup is added between controls in document order, so the
 * order of the AddParsedSubObject calls is the order of the rendered HTML.
 */
using System.Drawing;
using System.Web;
using System.Web.Profile;
using System.Web.Security;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using LorriLia.Component.Web.UI;
using LorriLia.CustomControl;
using LorriLia.General;
using LorriLia.OfficePortal.BB;
using Telerik.Web.UI;

namespace ASP
{
    // ASPX: OfficePortal/bb/newSearch.aspx
    public class officeportal_bb_newsearch_aspx : NewSearch, IRequiresSessionState, IHttpHandler
    {
        /// <summary>
        /// Sets the app-relative path so relative URLs and resource lookups on this page resolve
        /// against newSearch.aspx's folder.
        /// </summary>
        public officeportal_bb_newsearch_aspx()
        {
            AppRelativeVirtualPath = "~/OfficePortal/bb/newSearch.aspx";
        }

        /// <summary>
        /// Casts the request's profile to DefaultProfile, so reading this property throws
        /// InvalidCastException when the configured profile is of another type.
        /// </summary>
        protected DefaultProfile Profile
        {
            get { return (DefaultProfile)Context.Profile; }
        }

        /// <summary>
        /// Returning false means handlers such as Page_Load are not bound by method name, so page
        /// events must be subscribed explicitly.
        /// </summary>
        protected override bool SupportAutoEvents => false;

        /// <summary>
        /// Casts the running HttpApplication to global_asax, so it throws if the application object
        /// is of another type.
        /// </summary>
        protected global_asax ApplicationInstance
        {
            get { return (global_asax)Context.ApplicationInstance; }
        }

        /// <summary>
        /// The tree is built here, after the base setup and before Init, so every control exists
        /// before view state and postback data are applied to it.
        /// </summary>
        protected override void FrameworkInitialize()
        {
            base.FrameworkInitialize();
            BuildControlTree();
            // The markup turns request validation off for this page (ValidateRequestMode, which Mono
            // lacks); web.config turns it off for the whole site instead.
        }

        /// <summary>
        /// Wraps raw markup in a LiteralControl and adds it as the next child of parent, keeping it
        /// in document order with the server controls.
        /// </summary>
        private static void AddLiteral(IParserAccessor parent, string text)
        {
            parent.AddParsedSubObject(new LiteralControl(text));
        }

        private void BuildControlTree()
        {
            // Runs before any control is created, so a culture the page sets is already in force
            // while the tree is constructed.
            InitializeCulture();
            IParserAccessor page = this;
            AddLiteral(page, "\r\n<!DOCTYPE html>\r\n<html xmlns=\"http://www.w3.org/1999/xhtml\">\r\n");
            page.AddParsedSubObject(BuildHead());
            AddLiteral(page, "\r\n");
            page.AddParsedSubObject(BuildBody());
            AddLiteral(page, "\r\n</html>\r\n");
        }

        private HtmlHead BuildHead()
        {
            HtmlHead pageHead = new HtmlHead("head");
            // The HtmlHead is stored in the head field and given the ID "head". An empty HtmlTitle
            // is added so the page can set a title later.
            head = pageHead;
            pageHead.ID = "head";
            IParserAccessor parser = pageHead;
            parser.AddParsedSubObject(new HtmlTitle());
            return pageHead;
        }

        private HtmlGenericControl BuildBody()
        {
            HtmlGenericControl body = new HtmlGenericControl("body");
            // The body element becomes a server control with ID "Body", so code can change its
            // attributes when the page renders.
            Body = body;
            body.ID = "Body";
            IParserAccessor parser = body;
            AddLiteral(parser, "\r\n    ");
            parser.AddParsedSubObject(BuildForm());
            AddLiteral(parser, "\r\n");
            return body;
        }

        private HtmlForm BuildForm()
        {
            HtmlForm form = new HtmlForm();
            // The form holds every input control, so all of them post back together with the
            // search button.
            ocform = form;
            form.ID = "ocform";
            IParserAccessor parser = form;

            AddLiteral(parser, "\r\n        ");
            ZenreNoResource webResource = new ZenreNoResource();
            ZenreNoResource1 = webResource;
            // The skin is applied before the ID and other properties, so values set explicitly
            // here override the skin's values.
            webResource.ApplyStyleSheetSkin(this);
            webResource.ID = "ZenreNoResource1";
            webResource.IsBasicFunctions = true;
            parser.AddParsedSubObject(webResource);

            AddLiteral(parser, "\r\n        ");
            OCScriptManager scriptManager = new OCScriptManager();
            ScriptManager1 = scriptManager;
            scriptManager.ID = "ScriptManager1";
            parser.AddParsedSubObject(scriptManager);

            AddLiteral(parser, "\r\n        ");
            officeportal_bb_menus_ascx menus = new officeportal_bb_menus_ascx();
            menuup = menus;
            // The user control is initialized against this page before it is added, so its own
            // markup and child controls are built in the page's context.
            menus.InitializeAsUserControl(Page);
            menus.ID = "menuup";
            parser.AddParsedSubObject(menus);

            AddLiteral(parser, "\r\n        <div class=\"topgap\">\r\n            <div>\r\n                ");
            allMyGroupsControl groups = new allMyGroupsControl();
            gBar = groups;
            groups.InitializeAsUserControl(Page);
            // Sets the title text that the group control shows for its list of forums.
            groups.Title = "Show Forums:";
            groups.ID = "gBar";
            parser.AddParsedSubObject(groups);

            AddLiteral(parser, "\r\n            </div>\r\n            <table>\r\n                <tr>\r\n                    <td>\r\n                        ");
            HtmlGenericControl errorLabel = new HtmlGenericControl("label");
            lblErrorMsg = errorLabel;
            errorLabel.ID = "lblErrorMsg";
            // forecolor is written as a raw HTML attribute on a label element, not as a CSS style.
            // The label stays hidden until code sets Visible to true.
            errorLabel.Attributes["forecolor"] = "Red";
            errorLabel.Visible = false;
            parser.AddParsedSubObject(errorLabel);

            AddLiteral(parser, "\r\n                    </td>\r\n                </tr>\r\n                <tr>\r\n                    <td class=\"p-t-16\">\r\n                        <fieldset class=\"inputForm\" style=\"width: 440px\">\r\n                            <table>\r\n                                <tr>\r\n                                    <td id=\"toplbl1\">\r\n                                        ");
            lblSearchFor = CreateLabel("lblSearchFor");
            parser.AddParsedSubObject(lblSearchFor);

            AddLiteral(parser, "\r\n                                    </td>\r\n                                    <td>\r\n                                        ");
            OCTextBox searchText = new OCTextBox();
            txtSearchFor = searchText;
            searchText.ApplyStyleSheetSkin(this);
            searchText.ID = "txtSearchFor";
            searchText.Columns = 50;
            searchText.MaxLength = 100;
            parser.AddParsedSubObject(searchText);

            AddLiteral(parser, "\r\n                                        <div>\r\n                                            ");
            RequiredFieldValidator searchRequired = new RequiredFieldValidator();
            valSearchForReq = searchRequired;
            searchRequired.ApplyStyleSheetSkin(this);
            searchRequired.ID = "valSearchForReq";
            // Points at the text box by ID, so this string must match the ID set on txtSearchFor.
            // With client script off, the empty-box check runs only on the server after a
            // postback.
            searchRequired.ControlToValidate = "txtSearchFor";
            searchRequired.Display = ValidatorDisplay.Dynamic;
            searchRequired.EnableClientScript = false;
            searchRequired.ForeColor = Color.Red;
            parser.AddParsedSubObject(searchRequired);

            AddLiteral(parser, "\r\n                                        </div>\r\n                                        <div>\r\n                                            <div class=\"f-left\">\r\n                                                ");
            // Both radios share one group. This call makes AND the default choice, checked on
            // first load, while radMatchAny starts unchecked.
            radMatchAll = CreateRadioButton("radMatchAll", "AND", true);
            parser.AddParsedSubObject(radMatchAll);

            AddLiteral(parser, "&nbsp;\r\n                                            </div>\r\n                                            <div class=\"f-left info-larger m-t-8\">\r\n                                                ");
            lblMatchAllWord = CreateLabel("lblMatchAllWord");
            parser.AddParsedSubObject(lblMatchAllWord);

            AddLiteral(parser, "\r\n                                            </div>\r\n                                            <div class=\"clear\" />\r\n                                        </div>\r\n                                        <div>\r\n                                            <div class=\"f-left\">\r\n                                                ");
            radMatchAny = CreateRadioButton("radMatchAny", "OR", false);
            parser.AddParsedSubObject(radMatchAny);

            AddLiteral(parser, "&nbsp;\r\n                                            </div>\r\n                                            <div class=\"f-left info-larger m-t-8\">\r\n                                                ");
            lblMatchAnyWord = CreateLabel("lblMatchAnyWord");
            parser.AddParsedSubObject(lblMatchAnyWord);

            AddLiteral(parser, "\r\n                                            </div>\r\n                                            <div class=\"clear\" />\r\n                                        </div>\r\n                                    </td>\r\n                                </tr>\r\n                                <tr>\r\n                                    <td>\r\n                                        ");
            lblSearchForum = CreateLabel("lblSearchForum");
            parser.AddParsedSubObject(lblSearchForum);

            AddLiteral(parser, "\r\n                                    </td>\r\n                                    <td>\r\n                                        ");
            OCCombobox forums = new OCCombobox();
            ddlForums = forums;
            forums.ApplyStyleSheetSkin(this);
            forums.ID = "ddlForums";
            // Without postback, a new forum choice does not reload the page. The selected value is
            // read when the search button posts the form.
            forums.AutoPostBack = false;
            forums.DropDownAutoWidth = RadComboBoxDropDownAutoWidth.Enabled;
            // Caps the drop-down height at 260 pixels, so a long forum list scrolls instead of
            // growing the page.
            forums.Height = new Unit(260d, UnitType.Pixel);
            parser.AddParsedSubObject(forums);

            AddLiteral(parser, "\r\n                                    </td>\r\n                                </tr>\r\n                                <tr>\r\n                                    <td>\r\n                                        ");
            lblSearchDate = CreateLabel("lblSearchDate");
            parser.AddParsedSubObject(lblSearchDate);

            AddLiteral(parser, "\r\n                                    </td>\r\n                                    <td>\r\n                                        ");
            OCCombobox searchByDate = new OCCombobox();
            ddlSearchByDate = searchByDate;
            searchByDate.ApplyStyleSheetSkin(this);
            searchByDate.ID = "ddlSearchByDate";
            searchByDate.AutoPostBack = false;
            parser.AddParsedSubObject(searchByDate);

            AddLiteral(parser, "\r\n                                    </td>\r\n                                </tr>\r\n                            </table>\r\n                        </fieldset>\r\n                    </td>\r\n                </tr>\r\n                <tr>\r\n                    <td class=\"p-t-16\">\r\n                        ");
            OcButton searchButton = new OcButton();
            btnSearch = searchButton;
            searchButton.ApplyStyleSheetSkin(this);
            // The button's inner markup comes from a template. BuildSearchButtonContent fills the
            // container the button supplies when the template is instantiated.
            searchButton.ContentTemplate = new CompiledTemplateBuilder(BuildSearchButtonContent);
            searchButton.ID = "btnSearch";
            // View state is turned off for the button, so its properties are not carried across
            // postbacks and are rebuilt from this tree on each request.
            searchButton.EnableViewState = false;
            searchButton.ButtonType = RadButtonType.StandardButton;
            searchButton.Primary = true;
            parser.AddParsedSubObject(searchButton);

            AddLiteral(parser, "\r\n                        ");
            HyperLink cancelLink = new HyperLink();
            hypCancel = cancelLink;
            cancelLink.ApplyStyleSheetSkin(this);
            cancelLink.ID = "hypCancel";
            cancelLink.CssClass = "cancel-link";
            // The link text is fixed here. No NavigateUrl is set in this tree.
            cancelLink.Text = "Cancel";
            parser.AddParsedSubObject(cancelLink);

            AddLiteral(parser, "\r\n                    </td>\r\n                </tr>\r\n            </table>\r\n        </div>\r\n    ");
            return form;
        }

        /// <summary>
        /// Adds a search icon element followed by the word Search as the button's content.
        /// </summary>
        private void BuildSearchButtonContent(Control container)
        {
            AddLiteral(container, "\r\n                        \t\t<i class=\"icon-oc-search buttonIcon\"></i>Search&nbsp;\r\n                        \t");
        }

        /// <summary>
        /// Creates a label that has only a skin and an ID. No text is set here, so it renders empty
        /// unless other code fills it.
        /// </summary>
        private Label CreateLabel(string id)
        {
            Label label = new Label();
            label.ApplyStyleSheetSkin(this);
            label.ID = id;
            return label;
        }

        private RadioButton CreateRadioButton(string id, string text, bool isChecked)
        {
            RadioButton radio = new RadioButton();
            radio.ApplyStyleSheetSkin(this);
            radio.ID = id;
            // Using the same group name "LeftBar" for both radios makes them mutually exclusive,
            // so only AND or OR can be posted back.
            radio.GroupName = "LeftBar";
            // Checked is only ever set to true. For example, radMatchAny is created with false and
            // keeps the default unchecked state.
            if (isChecked)
            {
                radio.Checked = true;
            }
            // The text "AND" or "OR" renders as the radio's own caption, beside the longer
            // description label that follows it.
            radio.Text = text;
            return radio;
        }
    }
}
