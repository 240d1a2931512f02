/*
 * Builds the control tree for the page that creates a new calendar event. The constructor records
 * the page's virtual path and, once per process, stores this page's file dependencies in a static
 * field. FrameworkInitialize then builds the markup: a doctype literal, a head with a title, and a
 * body holding the form. The form contains the script manager, the menu control, a label, a
 * required-fields note and the event-editing control. After that it registers the stored
 * dependencies and turns on request validation. Each builder method creates one control, stores it
 * in its field, sets its ID and returns it to its parent builder.
 */
namespace ASP
{
    #region Using Directives
    using System.Diagnostics;
    using System.Web;
    using System.Web.Profile;
    using System.Web.SessionState;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using LorriLia.Component.Web.UI;
    using LorriLia.General;
    #endregion

    /// <summary>
    /// Page handler for the new-event page; IRequiresSessionState gives it read/write session
    /// access during the request.
    /// </summary>
    public class desktop_calendar_newevent_aspx : LorriLia.Desktop.Calendar.NewEvent, IRequiresSessionState, IHttpHandler
    {
        protected Localize loc1;

        protected HtmlHead head;
        protected OCScriptManager ScriptManager1;
        protected HtmlForm ocform;
        /// <summary>
        /// Static guard shared by all instances, so the dependency list below is built only by the
        /// first constructed page.
        /// </summary>
        private static bool __initialized;
        /// <summary>
        /// Set once in the constructor and read by every FrameworkInitialize call.
        /// </summary>
        private static object __fileDependencies;

        [DebuggerNonUserCode]
        public desktop_calendar_newevent_aspx()
        {
            AppRelativeVirtualPath = "~/Desktop/Calendar/newEvent.aspx";
            if (!__initialized)
            {
                string[] dependencies = new string[]
                {
                    "~/UserControl/datetimeui.ascx",
                    "~/general/relation/ocrelation.ascx",
                    "~/general/docattach.ascx",
                    "~/UserControl/testUrl.ascx",
                    "~/UserControl/Notify.ascx",
                    "~/general/Calendar/plannerCtrl.ascx",
                    "~/UserControl/Recurrence.ascx",
                    "~/general/calendar/editEventCrtl.ascx",
                    "~/UserControl/Framework/Buttonbar.ascx",
                    "~/general/dateNavigateBar.ascx",
                    "~/general/calendar/invitebox.ascx",
                    "~/general/calendar/FreeBusy.ascx",
                    "~/UserControl/reminders.ascx",
                    "~/general/calendar/availabilityCell.ascx",
                    "~/Desktop/Calendar/newEvent.aspx",
                    "~/desktop/calendar/Menus.ascx"
                };
                // The list holds fifteen user controls plus the page itself; the wrapped form is
                // what AddWrappedFileDependencies expects later.
                __fileDependencies = GetWrappedFileDependencies(dependencies);
                __initialized = true;
            }
        }

        /// <summary>
        /// Direct cast, so an InvalidCastException is thrown if the context profile is not a
        /// DefaultProfile.
        /// </summary>
        protected DefaultProfile Profile
        {
            get { return (DefaultProfile)Context.Profile; }
        }

        /// <summary>
        /// Returning false means handlers such as Page_Load are not bound by name, so any handler
        /// must be attached explicitly.
        /// </summary>
        protected override bool SupportAutoEvents
        {
            get { return false; }
        }

        protected global_asax ApplicationInstance
        {
            get { return (global_asax)Context.ApplicationInstance; }
        }

        [DebuggerNonUserCode]
        private HtmlTitle __BuildControlTitle()
        {
            HtmlTitle title = new HtmlTitle();
            return title;
        }

        [DebuggerNonUserCode]
        private HtmlHead __BuildControlhead()
        {
            // The field is assigned before the title child is added, so the field and the tree
            // hold the same instance.
            HtmlHead pageHead = new HtmlHead("head");
            head = pageHead;
            pageHead.ID = "head";
            HtmlTitle title = __BuildControlTitle();
            IParserAccessor parser = pageHead;
            parser.AddParsedSubObject(title);
            return pageHead;
        }

        [DebuggerNonUserCode]
        private OCScriptManager __BuildControlScriptManager1()
        {
            OCScriptManager scriptManager = new OCScriptManager();
            ScriptManager1 = scriptManager;
            scriptManager.ID = "ScriptManager1";
            return scriptManager;
        }

        [DebuggerNonUserCode]
        private desktop_calendar_menus_ascx __BuildControlmenuup()
        {
            desktop_calendar_menus_ascx menus = new desktop_calendar_menus_ascx();
            menuup = menus;
            // Binds the user control to this page before its ID is set and before it is placed in
            // the form.
            menus.InitializeAsUserControl(Page);
            menus.ID = "menuup";
            return menus;
        }

        [DebuggerNonUserCode]
        private Label __BuildControllblProxiedNewEvent()
        {
            Label label = new Label();
            lblProxiedNewEvent = label;
            // The skin is applied before CssClass is set, so the class assigned on the next lines
            // wins over any skin value.
            label.ApplyStyleSheetSkin(this);
            label.ID = "lblProxiedNewEvent";
            label.CssClass = "clear-l1";
            return label;
        }

        [DebuggerNonUserCode]
        private Localize __BuildControlloc1()
        {
            Localize localize = new Localize();
            loc1 = localize;
            localize.ID = "loc1";
            // Default text; the Localize control can replace it with a localized resource.
            localize.Text = "All Fields marked * are required";
            return localize;
        }

        [DebuggerNonUserCode]
        private general_calendar_editeventcrtl_ascx __BuildControleventCrtl()
        {
            general_calendar_editeventcrtl_ascx editControl = new general_calendar_editeventcrtl_ascx();
            eventCrtl = editControl;
            editControl.InitializeAsUserControl(Page);
            editControl.ID = "eventCrtl";
            return editControl;
        }

        [DebuggerNonUserCode]
        private HtmlForm __BuildControlocform()
        {
            HtmlForm form = new HtmlForm();
            ocform = form;
            form.ID = "ocform";
            IParserAccessor parser = form;
            parser.AddParsedSubObject(new LiteralControl("\r\n    "));
            // Parsed order is render order: the script manager comes first, ahead of the menu and
            // event controls that follow.
            parser.AddParsedSubObject(__BuildControlScriptManager1());
            parser.AddParsedSubObject(new LiteralControl("\r\n    "));
            parser.AddParsedSubObject(__BuildControlmenuup());
            // Opens the layout table; the label and note share its first cell and the event editor
            // sits in the second row.
            parser.AddParsedSubObject(new LiteralControl("\r\n    <table class=\"topgap\">\r\n        <tr>\r\n            <td class=\"clear-s1\">\r\n                "));
            parser.AddParsedSubObject(__BuildControllblProxiedNewEvent());
            parser.AddParsedSubObject(new LiteralControl("\r\n                &nbsp;"));
            parser.AddParsedSubObject(__BuildControlloc1());
            parser.AddParsedSubObject(new LiteralControl("\r\n            </td>\r\n        </tr>\r\n        <tr>\r\n            <td>\r\n                \r\n                "));
            parser.AddParsedSubObject(__BuildControleventCrtl());
            parser.AddParsedSubObject(new LiteralControl("\r\n            </td>\r\n        </tr>\r\n    </table>\r\n    "));
            return form;
        }

        [DebuggerNonUserCode]
        private HtmlGenericControl __BuildControlBody()
        {
            HtmlGenericControl body = new HtmlGenericControl("body");
            // Stores the body element in the inherited Body field so base-class code can reach it.
            this.Body = body;
            body.ID = "Body";
            IParserAccessor parser = body;
            parser.AddParsedSubObject(new LiteralControl("\r\n    "));
            parser.AddParsedSubObject(__BuildControlocform());
            parser.AddParsedSubObject(new LiteralControl("\r\n"));
            return body;
        }

        [DebuggerNonUserCode]
        private void __BuildControlTree(desktop_calendar_newevent_aspx page)
        {
            // Turns off postback event validation for this page before any control is added.
            page.EnableEventValidation = false;
            // Culture is set up before any control is built, so controls created below see the
            // request's culture.
            InitializeCulture();
            IParserAccessor parser = page;
            parser.AddParsedSubObject(new LiteralControl("\r\n<!DOCTYPE html PUBLIC \"-//W3C//DTD XHTML 1.1//EN\" \"http://www.w3.org/TR/xhtml11/DTD/xhtml11.dtd\">\r\n<html xmlns=\"http://www.w3.org/1999/xhtml\">\r\n"));
            parser.AddParsedSubObject(__BuildControlhead());
            parser.AddParsedSubObject(new LiteralControl("\r\n"));
            parser.AddParsedSubObject(__BuildControlBody());
            parser.AddParsedSubObject(new LiteralControl("\r\n</html>\r\n"));
        }

        [DebuggerNonUserCode]
        protected override void FrameworkInitialize()
        {
            base.FrameworkInitialize();
            __BuildControlTree(this);
            // Uses the static list filled in the constructor, which must already have run.
            AddWrappedFileDependencies(__fileDependencies);
            // Runs last, after the tree exists; it enables validation of form, query string and
            // cookie values when they are read.
            Request.ValidateInput();
        }

        [DebuggerNonUserCode]
        public override int GetTypeHashCode()
        {
            return 603490307;
        }

        [DebuggerNonUserCode]
        public override void ProcessRequest(HttpContext context)
        {
            // Passes the request straight to the base page pipeline.
            base.ProcessRequest(context);
        }
    }
}
