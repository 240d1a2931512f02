/*
 * Builds the server control tree for the calendar list page on top of the CalendarList base class,
 * and handles requests for it as an HTTP handler that has session state. The constructor prepares
 * the page's file-dependency list once, guarded by a static flag, and FrameworkInitialize then
 * builds the tree and attaches those dependencies. BuildControlTree calls BuildHead and BuildBody,
 * BuildBody calls BuildForm, and BuildForm interleaves literal HTML with the Build methods for
 * each control. Each Build method also stores its control in a field declared outside this class,
 * so the base page can reach it.
 */
using System.Web;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using LorriLia.Component.Web.UI;

namespace ASP
{
    public class desktop_calendar_calendarlist_aspx : LorriLia.Desktop.Calendar.CalendarList, IRequiresSessionState, IHttpHandler
    {
        /// <summary>
        /// Static, so it is shared by every instance of the page; it is set only after
        /// fileDependencies has been filled.
        /// </summary>
        private static bool initialized;
        /// <summary>
        /// Holds the wrapped dependency list that FrameworkInitialize attaches to each new page
        /// instance.
        /// </summary>
        private static object fileDependencies;

        [System.Diagnostics.DebuggerNonUserCode]
        public desktop_calendar_calendarlist_aspx()
        {
            AppRelativeVirtualPath = "~/Desktop/Calendar/calendarList.aspx";
            if (!initialized)
            {
                // Eight user controls used by the markup plus the page's own file, all registered
                // as dependencies of the page.
                string[] dependencies = new string[]
                {
                    "~/general/NewImportButton.ascx",
                    "~/general/calendar/LegendTimeoff.ascx",
                    "~/UserControl/Framework/Buttonbar.ascx",
                    "~/general/ActivitiesStream.ascx",
                    "~/Desktop/Calendar/calendarAllGroups.ascx",
                    "~/desktop/calendar/Menus.ascx",
                    "~/General/Calendar/AppointmentToolTip.ascx",
                    "~/general/calendar/CalendarListCtrl.ascx",
                    "~/Desktop/Calendar/calendarList.aspx"
                };
                fileDependencies = GetWrappedFileDependencies(dependencies);
                initialized = true;
            }
        }

        #region Properties

        /// <summary>
        /// The cast throws InvalidCastException if the context's profile is not a DefaultProfile.
        /// </summary>
        protected new System.Web.Profile.DefaultProfile Profile
        {
            get { return (System.Web.Profile.DefaultProfile)Context.Profile; }
        }

        /// <summary>
        /// False turns off name-based wiring of page event handlers such as Page_Load, so the base
        /// class must attach its handlers explicitly.
        /// </summary>
        protected override bool SupportAutoEvents
        {
            get { return false; }
        }

        /// <summary>
        /// The cast assumes the running application class is global_asax and throws otherwise.
        /// </summary>
        protected new global_asax ApplicationInstance
        {
            get
            {
                return (global_asax)Context.ApplicationInstance;
            }
        }

        #endregion

        #region Control Tree

        [System.Diagnostics.DebuggerNonUserCode]
        private HtmlTitle BuildTitle()
        {
            return new HtmlTitle();
        }

        [System.Diagnostics.DebuggerNonUserCode]
        private HtmlHead BuildHead()
        {
            HtmlHead headControl = new HtmlHead("head");
            // The field is assigned before the ID is set, so base-class code sees the same object
            // that goes into the tree.
            head = headControl;
            headControl.ID = "head";
            IParserAccessor parser = headControl;
            // Adds an empty title element to the head.
            parser.AddParsedSubObject(BuildTitle());
            return headControl;
        }

        [System.Diagnostics.DebuggerNonUserCode]
        private desktop_calendar_menus_ascx BuildMenuUp()
        {
            desktop_calendar_menus_ascx menu = new desktop_calendar_menus_ascx();
            menuup = menu;
            // Ties the user control to this page and initializes it before its ID is set and
            // before it is added to the form.
            menu.InitializeAsUserControl(Page);
            menu.ID = "menuup";
            return menu;
        }

        [System.Diagnostics.DebuggerNonUserCode]
        private OcLargeButton BuildShareButton()
        {
            OcLargeButton button = new OcLargeButton();
            hypShare = button;
            // The page's stylesheet skin is applied first, so each property set below overrides
            // the value from the skin.
            button.ApplyStyleSheetSkin(this);
            button.ID = "hypShare";
            button.Text = "Share Calendar";
            button.EnableViewState = false;
            button.Icon.PrimaryIconUrl = "~/images/icons/Small/Share.png";
            // No postback happens; a click runs only the client-side transferWindow function.
            button.AutoPostBack = false;
            button.OnClientClicking = "transferWindow";
            return button;
        }

        [System.Diagnostics.DebuggerNonUserCode]
        private CalendarAllGroups BuildGroupBar()
        {
            CalendarAllGroups groups = new CalendarAllGroups();
            groupPvtBar = groups;
            groups.InitializeAsUserControl(Page);
            ((IAttributeAccessor)groups).SetAttribute("title", "Show Events:");
            groups.ID = "groupPvtBar";
            return groups;
        }

        [System.Diagnostics.DebuggerNonUserCode]
        private general_newimportbutton_ascx BuildListButton()
        {
            general_newimportbutton_ascx button = new general_newimportbutton_ascx();
            btnList = button;
            button.InitializeAsUserControl(Page);
            button.ID = "btnList";
            return button;
        }

        [System.Diagnostics.DebuggerNonUserCode]
        private general_activitiesstream_ascx BuildActivityStream()
        {
            general_activitiesstream_ascx stream = new general_activitiesstream_ascx();
            activityStream = stream;
            stream.InitializeAsUserControl(Page);
            stream.ID = "activityStream";
            return stream;
        }

        [System.Diagnostics.DebuggerNonUserCode]
        private general_calendar_calendarlistctrl_ascx BuildListControl()
        {
            general_calendar_calendarlistctrl_ascx list = new general_calendar_calendarlistctrl_ascx();
            listCtrl = list;
            list.InitializeAsUserControl(Page);
            list.ID = "listCtrl";
            ((IAttributeAccessor)list).SetAttribute("style", "width: 100%;");
            return list;
        }

        [System.Diagnostics.DebuggerNonUserCode]
        private HtmlForm BuildForm()
        {
            HtmlForm form = new HtmlForm();
            ocform = form;
            form.ID = "ocform";
            IParserAccessor parser = form;
            // Controls render in the order they are added, so the literals carry the table markup
            // around each control: the share button in the 60% cell, the group bar in the 38%
            // cell, the list button and activity stream in the absolutely positioned cell, and the
            // list control in a second row spanning all three columns.
            parser.AddParsedSubObject(new LiteralControl("\r\n        "));
            parser.AddParsedSubObject(BuildMenuUp());
            parser.AddParsedSubObject(new LiteralControl("\r\n        <table class=\"topgap\">\r\n            <tr>\r\n                <td align=\"left\" style=\"width: 60%;\">\r\n                    "));
            parser.AddParsedSubObject(BuildShareButton());
            parser.AddParsedSubObject(new LiteralControl("\r\n                </td>\r\n                <td style=\"width: 38%;\">\r\n                    "));
            parser.AddParsedSubObject(BuildGroupBar());
            parser.AddParsedSubObject(new LiteralControl("\r\n                </td>\r\n                <td style=\"position:absolute; right:10px; margin-top:7px;\">\r\n                    "));
            parser.AddParsedSubObject(BuildListButton());
            parser.AddParsedSubObject(new LiteralControl("\r\n                    "));
            parser.AddParsedSubObject(BuildActivityStream());
            parser.AddParsedSubObject(new LiteralControl("\r\n                </td>\r\n            </tr>\r\n            <tr>\r\n                <td colspan=\"3\">\r\n                    "));
            parser.AddParsedSubObject(BuildListControl());
            parser.AddParsedSubObject(new LiteralControl("\r\n                </td>\r\n            </tr>\r\n        </table>\r\n\r\n\r\n    "));
            return form;
        }

        [System.Diagnostics.DebuggerNonUserCode]
        private HtmlGenericControl BuildBody()
        {
            HtmlGenericControl body = new HtmlGenericControl("body");
            // Stored in the Body field, which base-class code can use to reach the body element.
            Body = body;
            body.ID = "Body";
            IParserAccessor parser = body;
            parser.AddParsedSubObject(new LiteralControl("\r\n    "));
            parser.AddParsedSubObject(BuildForm());
            parser.AddParsedSubObject(new LiteralControl("\r\n"));
            return body;
        }

        [System.Diagnostics.DebuggerNonUserCode]
        private void BuildControlTree(desktop_calendar_calendarlist_aspx page)
        {
            // Runs before any control is created, so the culture is already in place while the
            // tree is built.
            InitializeCulture();
            IParserAccessor parser = page;
            // The doctype and opening html tag are plain literals, which places the head and body
            // controls inside the html element.
            parser.AddParsedSubObject(new LiteralControl("\r\n\r\n<!DOCTYPE html PUBLIC \"-//W3C//DTD XHTML 1.1//EN\" \"http://www.w3.org/TR/xhtml11/DTD/xhtml11.dtd\">\r\n<html xmlns=\"http://www.w3.org/1999/xhtml\">\r\n"));
            parser.AddParsedSubObject(BuildHead());
            parser.AddParsedSubObject(new LiteralControl("\r\n"));
            parser.AddParsedSubObject(BuildBody());
            parser.AddParsedSubObject(new LiteralControl("\r\n</html>\r\n"));
        }

        #endregion

        [System.Diagnostics.DebuggerNonUserCode]
        protected override void FrameworkInitialize()
        {
            // The base framework is initialized first, then the tree is built, then the
            // dependencies prepared in the constructor are attached.
            base.FrameworkInitialize();
            BuildControlTree(this);
            AddWrappedFileDependencies(fileDependencies);
        }

        [System.Diagnostics.DebuggerNonUserCode]
        public override int GetTypeHashCode()
        {
            // Returns a fixed constant rather than a value computed from the instance, so every
            // instance of the page returns the same number.
            return 22543352;
        }

        [System.Diagnostics.DebuggerNonUserCode]
        public override void ProcessRequest(HttpContext context)
        {
            // Adds no behavior of its own and passes the request to the base handler.
            base.ProcessRequest(context);
        }
    }
}
