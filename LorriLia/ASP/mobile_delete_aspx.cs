/*
 * Builds and serves a mobile delete-confirmation page, with a header control, home and list links,
 * a label, three mutually exclusive radio choices and Yes/No buttons. The constructor prepares a
 * static file-dependency list once and shares it across instances, and it sets the script timeout
 * on every instance. FrameworkInitialize then builds the whole control tree through nested Build
 * methods that add parsed children in render order. Each Build method that creates a named control
 * stores it in the matching field before configuring it, so the page's own code can reach it by
 * field.
 */
using System.Runtime.CompilerServices;
using System.Web;
using System.Web.Profile;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using LorriLia.Mobile;

namespace ASP
{
    [CompilerGlobalScope]
    public class mobile_delete_aspx : Delete, IRequiresSessionState, IHttpHandler
    {
        /// <summary>
        /// Guards the one-time dependency setup, and stays true for the rest of the process once
        /// the first instance has been constructed.
        /// </summary>
        private static bool initialized;
        /// <summary>
        /// Holds the wrapped dependency list that every instance reuses in FrameworkInitialize.
        /// </summary>
        private static object fileDependencies;

        [System.Diagnostics.DebuggerNonUserCode]
        public mobile_delete_aspx()
        {
            AppRelativeVirtualPath = "~/Mobile/Delete.aspx";
            // Only the first instance builds the wrapped list, and later instances skip straight
            // to the timeout assignment.
            if (!initialized)
            {
                string[] dependencies = new string[]
                {
                    "~/Mobile/Delete.aspx",
                    "~/Mobile/header.ascx"
                };
                fileDependencies = GetWrappedFileDependencies(dependencies);
                initialized = true;
            }
            // Runs on every construction, unlike the dependency setup above, and is measured in
            // seconds.
            Server.ScriptTimeout = 30000000;
        }

        protected DefaultProfile Profile
        {
            // Throws InvalidCastException if the context's profile is not a DefaultProfile.
            get { return (DefaultProfile)Context.Profile; }
        }

        protected override bool SupportAutoEvents
        {
            // Returning false turns off name-based wiring of handlers such as Page_Load, so any
            // page events must be attached explicitly.
            get { return false; }
        }

        protected global_asax ApplicationInstance
        {
            get { return (global_asax)Context.ApplicationInstance; }
        }

        [System.Diagnostics.DebuggerNonUserCode]
        private mobile_header_ascx BuildHeader()
        {
            mobile_header_ascx header = new mobile_header_ascx();
            ((UserControl)header).InitializeAsUserControl(Page);
            return header;
        }

        [System.Diagnostics.DebuggerNonUserCode]
        private HyperLink BuildHomeLink()
        {
            HyperLink link = new HyperLink();
            hypHome = link;
            link.ApplyStyleSheetSkin(this);
            link.ID = "hypHome";
            IAttributeAccessor attributes = link;
            attributes.SetAttribute("data-role", "button");
            attributes.SetAttribute("data-icon", "home");
            // The notext position hides the "home" literal added below and shows only the icon,
            // while the text is still in the markup.
            attributes.SetAttribute("data-iconpos", "notext");
            IParserAccessor parser = link;
            parser.AddParsedSubObject(new LiteralControl("home"));
            return link;
        }

        [System.Diagnostics.DebuggerNonUserCode]
        private HyperLink BuildListLink()
        {
            HyperLink link = new HyperLink();
            hypList = link;
            link.ApplyStyleSheetSkin(this);
            link.ID = "hypList";
            IAttributeAccessor attributes = link;
            attributes.SetAttribute("data-role", "button");
            attributes.SetAttribute("data-inline", "true");
            return link;
        }

        [System.Diagnostics.DebuggerNonUserCode]
        private Label BuildDeleteLabel()
        {
            Label label = new Label();
            lblDeleteStr = label;
            label.ApplyStyleSheetSkin(this);
            label.ID = "lblDeleteStr";
            return label;
        }

        [System.Diagnostics.DebuggerNonUserCode]
        private RadioButton BuildThisEventOnlyOption()
        {
            RadioButton option = new RadioButton();
            radThisEventOnly = option;
            option.ApplyStyleSheetSkin(this);
            option.ID = "radThisEventOnly";
            // All three options share one group name, so the browser allows only one of them to be
            // checked at a time.
            option.GroupName = "deleteEventConfirmation";
            return option;
        }

        [System.Diagnostics.DebuggerNonUserCode]
        private RadioButton BuildFutureEventsOption()
        {
            RadioButton option = new RadioButton();
            radFutureEvents = option;
            option.ApplyStyleSheetSkin(this);
            option.ID = "radFutureEvents";
            option.GroupName = "deleteEventConfirmation";
            // This makes the future-events choice the default when the page first renders.
            option.Checked = true;
            return option;
        }

        [System.Diagnostics.DebuggerNonUserCode]
        private RadioButton BuildAllEventsOption()
        {
            RadioButton option = new RadioButton();
            radAllEvents = option;
            option.ApplyStyleSheetSkin(this);
            option.ID = "radAllEvents";
            option.GroupName = "deleteEventConfirmation";
            return option;
        }

        [System.Diagnostics.DebuggerNonUserCode]
        private HtmlGenericControl BuildRecurrenceDiv()
        {
            HtmlGenericControl div = new HtmlGenericControl("div");
            recDeleteDiv = div;
            div.ID = "recDeleteDiv";
            IParserAccessor parser = div;
            // Each option is wrapped in its own list item, and the literals open and close the
            // items around the radio buttons in the order they are added.
            parser.AddParsedSubObject(new LiteralControl("\r\n                <ul data-role=\"listview\">\r\n                    <li class=\"default\">\r\n                        "));
            parser.AddParsedSubObject(BuildThisEventOnlyOption());
            parser.AddParsedSubObject(new LiteralControl("\r\n                    </li>\r\n                    <li class=\"default\">\r\n                        "));
            parser.AddParsedSubObject(BuildFutureEventsOption());
            parser.AddParsedSubObject(new LiteralControl("\r\n                    </li>\r\n                    <li class=\"default\">\r\n                        "));
            parser.AddParsedSubObject(BuildAllEventsOption());
            parser.AddParsedSubObject(new LiteralControl("\r\n                    </li>\r\n                </ul>\r\n            "));
            return div;
        }

        [System.Diagnostics.DebuggerNonUserCode]
        private HtmlInputButton BuildDeleteButton()
        {
            HtmlInputButton button = new HtmlInputButton();
            btnDelete = button;
            button.ID = "btnDelete";
            IAttributeAccessor attributes = button;
            // Rendering as type button means clicking Yes does not submit the form by itself, and
            // nothing here attaches a server click handler.
            attributes.SetAttribute("type", "button");
            attributes.SetAttribute("data-inline", "true");
            attributes.SetAttribute("data-mini", "true");
            button.Value = "Yes";
            return button;
        }

        [System.Diagnostics.DebuggerNonUserCode]
        private HtmlInputButton BuildCancelButton()
        {
            HtmlInputButton button = new HtmlInputButton();
            btnCancel = button;
            button.ID = "btnCancel";
            IAttributeAccessor attributes = button;
            attributes.SetAttribute("type", "button");
            attributes.SetAttribute("data-inline", "true");
            attributes.SetAttribute("data-mini", "true");
            // Uses the same attributes as Yes, so the two buttons render as a matching inline,
            // mini pair.
            button.Value = "No";
            return button;
        }

        [System.Diagnostics.DebuggerNonUserCode]
        private HtmlGenericControl BuildContentDiv()
        {
            HtmlGenericControl div = new HtmlGenericControl("div");
            Div1 = div;
            div.ID = "Div1";
            ((IAttributeAccessor)div).SetAttribute("data-role", "content");
            IParserAccessor parser = div;
            parser.AddParsedSubObject(new LiteralControl("\r\n            <span class=\"bold\">\r\n                "));
            // The label is added without text here, so whatever it shows has to be set elsewhere
            // at runtime.
            parser.AddParsedSubObject(BuildDeleteLabel());
            parser.AddParsedSubObject(new LiteralControl("</span>\r\n            "));
            parser.AddParsedSubObject(BuildRecurrenceDiv());
            parser.AddParsedSubObject(new LiteralControl("\r\n            <div class=\"delete\">\r\n                "));
            parser.AddParsedSubObject(BuildDeleteButton());
            parser.AddParsedSubObject(new LiteralControl("\r\n                "));
            parser.AddParsedSubObject(BuildCancelButton());
            parser.AddParsedSubObject(new LiteralControl("\r\n            </div>\r\n        "));
            return div;
        }

        [System.Diagnostics.DebuggerNonUserCode]
        private HtmlForm BuildForm()
        {
            HtmlForm form = new HtmlForm();
            form1 = form;
            form.ID = "form1";
            IParserAccessor parser = form;
            // The page, header and leftnav wrappers are opened in this literal and closed in the
            // later ones, so the order of these calls decides the nesting of the markup.
            parser.AddParsedSubObject(new LiteralControl("\r\n    <div data-role=\"page\">\r\n        <div id=\"topbar\" data-role=\"header\" data-theme=\"a\" >\r\n            <div id=\"leftnav\" class=\"ui-btn-left\" data-role=\"controlgroup\" data-type=\"horizontal\">\r\n                "));
            parser.AddParsedSubObject(BuildHomeLink());
            parser.AddParsedSubObject(new LiteralControl("\r\n                "));
            parser.AddParsedSubObject(BuildListLink());
            parser.AddParsedSubObject(new LiteralControl("\r\n            </div>\r\n            <h1>\r\n            </h1>\r\n        </div>\r\n        "));
            parser.AddParsedSubObject(BuildContentDiv());
            parser.AddParsedSubObject(new LiteralControl("\r\n    </div>\r\n    "));
            return form;
        }

        [System.Diagnostics.DebuggerNonUserCode]
        private void BuildControlTree(mobile_delete_aspx page)
        {
            // With view state off, control values are not kept across postbacks through view
            // state, and turning off event validation means posted values are not checked against
            // the rendered controls.
            page.EnableViewState = false;
            page.EnableEventValidation = false;
            // Culture is set before any child control is created, so controls built afterward see
            // it.
            InitializeCulture();
            IParserAccessor parser = page;
            parser.AddParsedSubObject(new LiteralControl("\r\n<!DOCTYPE html>\r\n<html xmlns=\"http://www.w3.org/1999/xhtml\" >\r\n"));
            // The header sits between the opening html tag and body, so it fills the head area of
            // the document.
            parser.AddParsedSubObject(BuildHeader());
            parser.AddParsedSubObject(new LiteralControl("\r\n<body>\r\n    "));
            parser.AddParsedSubObject(BuildForm());
            parser.AddParsedSubObject(new LiteralControl("\r\n</body>\r\n</html>\r\n"));
        }

        [System.Diagnostics.DebuggerNonUserCode]
        protected override void FrameworkInitialize()
        {
            // The base initialization runs first, then the tree is built, then this page's shared
            // dependencies are attached to the instance.
            base.FrameworkInitialize();
            BuildControlTree(this);
            // Registers the .aspx and header.ascx paths as file dependencies of this page.
            AddWrappedFileDependencies(fileDependencies);
        }

        [System.Diagnostics.DebuggerNonUserCode]
        public override int GetTypeHashCode()
        {
            // Returns a fixed constant instead of computing a value, so every instance of this
            // page reports the same hash.
            return 795997045;
        }

        [System.Diagnostics.DebuggerNonUserCode]
        public override void ProcessRequest(HttpContext context)
        {
            // Adds no behavior and passes the request straight to the base handler.
            base.ProcessRequest(context);
        }
    }
}
namespace __ASP
{
    internal class FastObjectFactory_app_web_delete_aspx_da240a29
    {
        /// <summary>
        /// The private constructor stops outside code from creating instances, so the class is used
        /// only through its static member.
        /// </summary>
        private FastObjectFactory_app_web_delete_aspx_da240a29()
        {
        }

        private static object Create_ASP_mobile_delete_aspx()
        {
            // Each call runs the page constructor, so only the first call in the process does the
            // dependency setup.
            return new ASP.mobile_delete_aspx();
        }
    }
}
