/*
 * Builds the calendar organisation-preferences page entirely in code: a head, then a body holding
 * one form with settings pickers, a work-day repeater and Save/Cancel controls.
 * FrameworkInitialize drives construction by calling BuildControlTree, which nests BuildHead and
 * BuildBody, BuildBody calls BuildForm, and BuildForm calls one builder per control in the order
 * the markup renders. Each builder also stores its control in the matching base-class field, so
 * the inherited page logic can reach it. The dependency list is wrapped once and kept in static
 * fields that every instance shares.
 */
using System.Globalization;
using System.Web;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using LorriLia.Component.Web.UI;
using LorriLia.CustomControl;

namespace ASP
{
    public class desktop_calendar_admin_orgpreferences_aspx : LorriLia.Desktop.Calendar.Admin.OrgPreferences, IRequiresSessionState, IHttpHandler
    {
        /// <summary>
        /// Set after the first constructor run, so later page instances in the same app domain
        /// reuse the wrapped list instead of building it again.
        /// </summary>
        private static bool initialized;
        /// <summary>
        /// Wrapped form of the page's file dependencies, filled by the first constructor and passed
        /// to AddWrappedFileDependencies on every request.
        /// </summary>
        private static object fileDependencies;

        public desktop_calendar_admin_orgpreferences_aspx()
        {
            AppRelativeVirtualPath = "~/Desktop/Calendar/Admin/OrgPreferences.aspx";
            if (!initialized)
            {
                // The page itself plus the three user controls it uses, as app-relative paths.
                string[] dependencies = new string[]
                {
                    "~/Desktop/Calendar/Admin/OrgPreferences.aspx",
                    "~/desktop/calendar/Menus.ascx",
                    "~/UserControl/Framework/Buttonbar.ascx",
                    "~/UserControl/FloMenu.ascx"
                };
                fileDependencies = GetWrappedFileDependencies(dependencies);
                initialized = true;
            }
        }

        #region Properties

        /// <summary>
        /// Casts the current context's profile, so it throws InvalidCastException if the configured
        /// profile is some other type.
        /// </summary>
        protected new System.Web.Profile.DefaultProfile Profile
        {
            get { return ((System.Web.Profile.DefaultProfile)HttpContext.Current.Profile); }
        }

        /// <summary>
        /// Returning false means handlers such as Page_Load are not hooked up by name, so event
        /// wiring has to be done explicitly.
        /// </summary>
        protected override bool SupportAutoEvents
        {
            get { return false; }
        }

        /// <summary>
        /// Casts the running application object to global_asax, which throws if the application is
        /// of another type.
        /// </summary>
        protected global_asax ApplicationInstance
        {
            get { return (global_asax)HttpContext.Current.ApplicationInstance; }
        }
        #endregion Properties

        #region Control Tree

        private HtmlHead BuildHead()
        {
            // The head's ID is set, so it is created as a server control, and the base class's
            // head field is assigned before any children are added.
            HtmlHead pageHead = new HtmlHead("head");
            head = pageHead;
            pageHead.ID = "head";
            IParserAccessor parser = pageHead;
            // An empty title element is added so the head always renders a title tag.
            parser.AddParsedSubObject(new HtmlTitle());
            return pageHead;
        }

        /// <summary>
        /// Builds the resource control with IsBasicFunctions on. It is the first control added to
        /// the form.
        /// </summary>
        private ZenreNoResource BuildWebResource()
        {
            ZenreNoResource resource = new ZenreNoResource();
            ZenreNoResource1 = resource;
            resource.ApplyStyleSheetSkin(this);
            resource.ID = "ZenreNoResource1";
            resource.IsBasicFunctions = true;
            return resource;
        }

        private OCScriptManager BuildScriptManager()
        {
            OCScriptManager scriptManager = new OCScriptManager();
            ScriptManager1 = scriptManager;
            scriptManager.ID = "ScriptManager1";
            return scriptManager;
        }

        /// <summary>
        /// The user control must be initialised against this page before it gets its ID and is
        /// added, so that its own child tree is built.
        /// </summary>
        private desktop_calendar_menus_ascx BuildMenu()
        {
            desktop_calendar_menus_ascx menu = new desktop_calendar_menus_ascx();
            menuup = menu;
            menu.InitializeAsUserControl(Page);
            menu.ID = "menuup";
            return menu;
        }

        /// <summary>
        /// Shared factory for every dropdown on the form. It applies the skin before setting the ID
        /// and fixes each box at 180px wide through a raw style attribute.
        /// </summary>
        private OCCombobox CreateCombobox(string id)
        {
            OCCombobox combobox = new OCCombobox();
            combobox.ApplyStyleSheetSkin(this);
            combobox.ID = id;
            ((IAttributeAccessor)combobox).SetAttribute("Style", "width: 180px;");
            return combobox;
        }

        /// <summary>
        /// The displayed text and the posted value are kept separate, so the dropdowns show labels
        /// but submit numbers.
        /// </summary>
        private OCComboBoxItem CreateItem(string text, string value)
        {
            OCComboBoxItem item = new OCComboBoxItem();
            item.ApplyStyleSheetSkin(this);
            item.Text = text;
            item.Value = value;
            return item;
        }

        /// <summary>
        /// Adds 24 entries whose values are the 24-hour number (0 to 23) and whose text is the
        /// 12-hour clock. For example, hour 0 gives "12 AM" with value "0", hour 12 gives "12 PM",
        /// and hour 13 gives 13 % 12 = 1, shown as "01 PM" with value "13".
        /// </summary>
        private void AddHourItems(Telerik.Web.UI.RadComboBoxItemCollection items)
        {
            for (int hour = 0; hour < 24; hour++)
            {
                // Both midnight and noon leave a remainder of 0, and they must show as 12 rather
                // than 00.
                int displayHour = hour % 12 == 0 ? 12 : hour % 12;
                string text = displayHour.ToString("00", CultureInfo.InvariantCulture) + (hour < 12 ? " AM" : " PM");
                items.Add(CreateItem(text, hour.ToString(CultureInfo.InvariantCulture)));
            }
        }

        /// <summary>
        /// No items are added here, unlike the other dropdowns, so this box starts empty when the
        /// tree is built.
        /// </summary>
        private OCCombobox BuildStartOfWeek()
        {
            OCCombobox combobox = CreateCombobox("ddlSow");
            ddlSow = combobox;
            return combobox;
        }

        private OCCombobox BuildStartTime()
        {
            OCCombobox combobox = CreateCombobox("ddlStartTime");
            ddlStartTime = combobox;
            AddHourItems(combobox.Items);
            return combobox;
        }

        /// <summary>
        /// Uses the same 24 hourly entries as the start time, so a start later than the end can be
        /// chosen. Nothing here checks the order.
        /// </summary>
        private OCCombobox BuildEndTime()
        {
            OCCombobox combobox = CreateCombobox("ddlEndTime");
            ddlEndTime = combobox;
            AddHourItems(combobox.Items);
            return combobox;
        }

        private OCCombobox BuildDefaultEvent()
        {
            OCCombobox combobox = CreateCombobox("ddlDefaultEvent");
            ddlDefaultEvent = combobox;
            // "-1" marks the choice of no default event type. The real types use 1, 2 and 3.
            combobox.Items.Add(CreateItem("None", "-1"));
            combobox.Items.Add(CreateItem("Group Event", "1"));
            combobox.Items.Add(CreateItem("Meeting", "2"));
            combobox.Items.Add(CreateItem("Personal Event", "3"));
            return combobox;
        }

        /// <summary>
        /// Template instantiated once per repeater item. Each item gets its own checkbox with ID
        /// "chk", and the repeater item acts as the naming container, so the IDs do not clash on
        /// the page.
        /// </summary>
        private void BuildWorkdayTemplate(Control container)
        {
            IParserAccessor parser = container;
            parser.AddParsedSubObject(new LiteralControl("\r\n                                            "));
            CheckBox checkBox = new CheckBox();
            checkBox.TemplateControl = this;
            checkBox.ApplyStyleSheetSkin(this);
            checkBox.ID = "chk";
            parser.AddParsedSubObject(checkBox);
            parser.AddParsedSubObject(new LiteralControl("\r\n                                            &nbsp;\r\n                                        "));
        }

        private Repeater BuildWorkdays()
        {
            Repeater repeater = new Repeater();
            rptWorkdays = repeater;
            // The template is applied only when items are created, so no checkboxes exist until
            // the repeater gets a data source and is bound.
            repeater.ItemTemplate = new CompiledTemplateBuilder(BuildWorkdayTemplate);
            repeater.ID = "rptWorkdays";
            return repeater;
        }

        private OCCombobox BuildDefaultEventDuration()
        {
            OCCombobox combobox = CreateCombobox("ddlDefaultEventDuration");
            ddlDefaultEventDuration = combobox;
            // Values are durations in minutes, so "1.5 Hour" posts 90.
            combobox.Items.Add(CreateItem("30 Minutes", "30"));
            combobox.Items.Add(CreateItem("1 Hour", "60"));
            combobox.Items.Add(CreateItem("1.5 Hour", "90"));
            combobox.Items.Add(CreateItem("2 Hour", "120"));
            return combobox;
        }

        private OCCombobox BuildCalendarResolution()
        {
            OCCombobox combobox = CreateCombobox("ddlCalendarResolution");
            ddlCalendarResolution = combobox;
            // Values are slot sizes in minutes, either 15 or 30.
            combobox.Items.Add(CreateItem("15 Minutes", "15"));
            combobox.Items.Add(CreateItem("30 Minutes", "30"));
            return combobox;
        }

        private void BuildSaveContent(Control container)
        {
            IParserAccessor parser = container;
            // Button content is an icon element followed by the word Save, rendered as literal
            // markup inside the button.
            parser.AddParsedSubObject(new LiteralControl("\r\n                            <i class=\"icon-oc-save buttonIcon\"></i>Save&nbsp;\r\n                        "));
        }

        private OcButton BuildSaveButton()
        {
            OcButton button = new OcButton();
            btnSave = button;
            button.ApplyStyleSheetSkin(this);
            button.ContentTemplate = new CompiledTemplateBuilder(BuildSaveContent);
            button.ID = "btnSave";
            // View state is off for the button, so its settings are rebuilt from this code on
            // every request instead of being restored from postback.
            button.EnableViewState = false;
            button.ButtonType = Telerik.Web.UI.RadButtonType.StandardButton;
            button.Primary = true;
            return button;
        }

        private HyperLink BuildCancelLink()
        {
            // Only text and styling are set here. No NavigateUrl is assigned, so where the link
            // leads depends on code outside this builder.
            HyperLink link = new HyperLink();
            hypCancel = link;
            link.ApplyStyleSheetSkin(this);
            link.ID = "hypCancel";
            link.CssClass = "cancel-link";
            link.Text = "Cancel";
            return link;
        }

        private HtmlForm BuildForm()
        {
            HtmlForm form = new HtmlForm();
            ocform = form;
            form.ID = "ocform";
            IParserAccessor parser = form;
            parser.AddParsedSubObject(new LiteralControl("\r\n        "));
            parser.AddParsedSubObject(BuildWebResource());
            parser.AddParsedSubObject(new LiteralControl("\r\n        "));
            parser.AddParsedSubObject(BuildScriptManager());
            parser.AddParsedSubObject(new LiteralControl("\r\n        "));
            parser.AddParsedSubObject(BuildMenu());
            // The literal markup opens the table and fieldset that the following builders fill.
            // Each literal closes the previous row and opens the next, so the order of these calls
            // must match the label order.
            parser.AddParsedSubObject(new LiteralControl("\r\n        <table class=\"topgap\">\r\n            <tr>\r\n                <td>\r\n                    <fieldset class=\"inputForm w-60\">\r\n                        <table>\r\n                            <tr>\r\n                                <td>First day of week\r\n                                </td>\r\n                                <td>\r\n                                    "));
            parser.AddParsedSubObject(BuildStartOfWeek());
            parser.AddParsedSubObject(new LiteralControl("\r\n                                </td>\r\n                            </tr>\r\n                            <tr>\r\n                                <td>Start Time\r\n                                </td>\r\n                                <td>\r\n                                    "));
            parser.AddParsedSubObject(BuildStartTime());
            parser.AddParsedSubObject(new LiteralControl("\r\n                                </td>\r\n                            </tr>\r\n                            <tr>\r\n                                <td>End Time\r\n                                </td>\r\n                                <td>\r\n                                    "));
            parser.AddParsedSubObject(BuildEndTime());
            parser.AddParsedSubObject(new LiteralControl("\r\n                                </td>\r\n                            </tr>\r\n                            <tr>\r\n                                <td style=\"width: 180px;\">Default for New Events\r\n                                </td>\r\n                                <td>\r\n                                    "));
            parser.AddParsedSubObject(BuildDefaultEvent());
            parser.AddParsedSubObject(new LiteralControl("\r\n                                </td>\r\n                            </tr>\r\n                            <tr>\r\n                                <td style=\"white-space: nowrap\">Work Days\r\n                                </td>\r\n                                <td style=\"white-space: nowrap\">\r\n                                    "));
            parser.AddParsedSubObject(BuildWorkdays());
            parser.AddParsedSubObject(new LiteralControl("\r\n                                </td>\r\n                            </tr>\r\n                            <tr>\r\n                                <td style=\"white-space: nowrap\">Default Event Duration\r\n                                </td>\r\n                                <td style=\"white-space: nowrap\">\r\n                                    "));
            parser.AddParsedSubObject(BuildDefaultEventDuration());
            parser.AddParsedSubObject(new LiteralControl("\r\n                                </td>\r\n                            </tr>\r\n                            <tr>\r\n                                <td>Calendar Resolution\r\n                                </td>\r\n                                <td>\r\n                                    "));
            parser.AddParsedSubObject(BuildCalendarResolution());
            parser.AddParsedSubObject(new LiteralControl("\r\n                                </td>\r\n                            </tr>\r\n                        </table>\r\n                    </fieldset>\r\n                </td>\r\n            </tr>\r\n            <tr>\r\n                <td>\r\n                    "));
            parser.AddParsedSubObject(BuildSaveButton());
            parser.AddParsedSubObject(new LiteralControl("\r\n                    "));
            parser.AddParsedSubObject(BuildCancelLink());
            // Closes the table opened in the earlier literal. Removing or reordering any builder
            // call would break the table's nesting.
            parser.AddParsedSubObject(new LiteralControl("\r\n                </td>\r\n            </tr>\r\n        </table>\r\n    "));
            return form;
        }

        private HtmlGenericControl BuildBody()
        {
            HtmlGenericControl body = new HtmlGenericControl("body");
            // Assigns the base class's Body field so page code can reach the body element, for
            // example to add attributes.
            Body = body;
            body.ID = "Body";
            IParserAccessor parser = body;
            parser.AddParsedSubObject(new LiteralControl("\r\n    "));
            parser.AddParsedSubObject(BuildForm());
            parser.AddParsedSubObject(new LiteralControl("\r\n"));
            return body;
        }

        private void BuildControlTree(desktop_calendar_admin_orgpreferences_aspx page)
        {
            // Runs before any control is created, so the culture is already in place while the
            // tree is built.
            InitializeCulture();
            IParserAccessor parser = page;
            // The doctype and the opening html tag are plain text, and only head, body and their
            // children are server controls.
            parser.AddParsedSubObject(new LiteralControl("\r\n<!DOCTYPE html>\r\n<html xmlns=\"http://www.w3.org/1999/xhtml\">\r\n"));
            parser.AddParsedSubObject(BuildHead());
            parser.AddParsedSubObject(new LiteralControl("\r\n"));
            parser.AddParsedSubObject(BuildBody());
            parser.AddParsedSubObject(new LiteralControl("\r\n</html>\r\n"));
        }
        #endregion Control Tree

        protected override void FrameworkInitialize()
        {
            // The base initialisation must run before the tree is built. The dependencies are
            // registered after it, on each request, from the shared static list.
            base.FrameworkInitialize();
            BuildControlTree(this);
            AddWrappedFileDependencies(fileDependencies);
            // The markup turns request validation off for this page (ValidateRequestMode, which Mono
            // lacks); web.config turns it off for the whole site instead.
        }

        /// <summary>
        /// Returns a fixed constant rather than computing one, so every instance and request
        /// reports the same value.
        /// </summary>
        public override int GetTypeHashCode()
        {
            return -905904759;
        }

        public override void ProcessRequest(HttpContext context)
        {
            // Adds no behaviour of its own. The request is handled entirely by the base page.
            base.ProcessRequest(context);
        }
    }
}
