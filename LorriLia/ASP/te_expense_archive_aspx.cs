/*
 * Builds the expense archive page as a tree of controls: a head holding a title, and a body
 * holding one server form. The form holds a script manager, a state control, a menu, a hidden
 * notification control, an "Inbox" heading, an inbox/outbox list and Restore and Delete buttons,
 * with HTML table markup between them. FrameworkInitialize drives the build through
 * __BuildControlTree, which calls the head and body builders, and these call the smaller builders.
 * Each builder creates its control, stores it in a member of the base class and returns it so its
 * parent can append it in document order. The constructor fills a static dependency list once per
 * type, and FrameworkInitialize attaches it to every instance.
 */
namespace ASP
{
    /// <summary>
    /// Implementing IRequiresSessionState gives the page read and write access to session state,
    /// and implementing IHttpHandler lets the runtime hand requests straight to it.
    /// </summary>
    public class te_expense_archive_aspx : global::LorriLia.TE.Expense.Archive, global::System.Web.SessionState.IRequiresSessionState, global::System.Web.IHttpHandler
    {
        /// <summary>
        /// Static, so it is shared by every instance of the page; it stays false only until the
        /// first constructor run finishes.
        /// </summary>
        static bool __initialized;
        /// <summary>
        /// Holds the wrapped dependency list built by the first instance; later instances reuse
        /// this same object instead of building their own.
        /// </summary>
        static object __fileDependencies;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public te_expense_archive_aspx()
        {
            // The app-relative path ties this instance to its markup file and is set on every
            // construction, not just the first.
            base.AppRelativeVirtualPath = "~/TE/Expense/archive.aspx";
            // Only the first construction builds the dependency list; later ones skip straight
            // past this block.
            if ((global::ASP.te_expense_archive_aspx.__initialized == false))
            {
                // Nine entries: the page's own markup plus the eight user controls it uses, so the
                // runtime tracks changes to any of these files.
                string[] dependencies = new string[9];
                dependencies[0] = "~/general/titleBar.ascx";
                dependencies[1] = "~/UserControl/Framework/Buttonbar.ascx";
                dependencies[2] = "~/UserControl/Notify.ascx";
                dependencies[3] = "~/te/expense/Menus.ascx";
                dependencies[4] = "~/general/allMyGroups.ascx";
                dependencies[5] = "~/TE/Expense/archive.aspx";
                dependencies[6] = "~/te/inboxoutbox.ascx";
                dependencies[7] = "~/te/ioboxState.ascx";
                dependencies[8] = "~/UserControl/notfound.ascx";
                global::ASP.te_expense_archive_aspx.__fileDependencies = this.GetWrappedFileDependencies(dependencies);
                // Set after the field is assigned, so any instance that sees the flag as true also
                // finds the dependency list filled in.
                global::ASP.te_expense_archive_aspx.__initialized = true;
            }
        }

        /// <summary>
        /// Casts the context profile to DefaultProfile; if the configured profile is of another
        /// type, the cast throws InvalidCastException.
        /// </summary>
        protected new global::System.Web.Profile.DefaultProfile Profile
        {
            get
            {
                return ((global::System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }

        /// <summary>
        /// Returning false means handlers such as Page_Load are not bound by their names, so events
        /// must be wired explicitly.
        /// </summary>
        protected override bool SupportAutoEvents
        {
            get
            {
                return false;
            }
        }

        /// <summary>
        /// Casts the running application object to the page's global_asax type so its members can
        /// be reached without a cast at each use.
        /// </summary>
        protected new global::ASP.global_asax ApplicationInstance
        {
            get
            {
                return ((global::ASP.global_asax)(this.Context.ApplicationInstance));
            }
        }

        #region Generated Page Methods

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTitle __BuildControl__control2()
        {
            global::System.Web.UI.HtmlControls.HtmlTitle @__ctrl;
            // No title text is assigned here, so the title element starts out empty.
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTitle();
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlHead __BuildControlhead()
        {
            global::System.Web.UI.HtmlControls.HtmlHead @__ctrl;
            global::System.Web.UI.IParserAccessor @__parser;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlHead("head");
            // The control is stored in the member before its ID and children are set, so the
            // member and the tree refer to the same object.
            this.head = @__ctrl;
            @__ctrl.ID = "head";
            global::System.Web.UI.HtmlControls.HtmlTitle __ctrl1 = this.__BuildControl__control2();
            @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            // Adding the title through the parser accessor makes it a child of the head, so it
            // renders inside it.
            @__parser.AddParsedSubObject(__ctrl1);
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::LorriLia.Component.Web.UI.OCScriptManager __BuildControlScriptManager1()
        {
            global::LorriLia.Component.Web.UI.OCScriptManager @__ctrl;
            @__ctrl = new global::LorriLia.Component.Web.UI.OCScriptManager();
            this.ScriptManager1 = @__ctrl;
            @__ctrl.ID = "ScriptManager1";
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::ASP.IOBoxState __BuildControliobs()
        {
            global::ASP.IOBoxState @__ctrl;
            @__ctrl = new global::ASP.IOBoxState();
            this.iobs = @__ctrl;
            ((global::System.Web.UI.UserControl)(@__ctrl)).InitializeAsUserControl(this.Page);
            @__ctrl.ID = "iobs";
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::ASP.te_expense_menus_ascx __BuildControlmenuup()
        {
            global::ASP.te_expense_menus_ascx @__ctrl;
            @__ctrl = new global::ASP.te_expense_menus_ascx();
            this.menuup = @__ctrl;
            ((global::System.Web.UI.UserControl)(@__ctrl)).InitializeAsUserControl(this.Page);
            @__ctrl.ID = "menuup";
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::ASP.usercontrol_notify_ascx __BuildControlnotifyMsg()
        {
            global::ASP.usercontrol_notify_ascx @__ctrl;
            @__ctrl = new global::ASP.usercontrol_notify_ascx();
            this.notifyMsg = @__ctrl;
            ((global::System.Web.UI.UserControl)(@__ctrl)).InitializeAsUserControl(this.Page);
            @__ctrl.ID = "notifyMsg";
            // Starts hidden, so it renders nothing until code sets Visible to true.
            @__ctrl.Visible = false;
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Localize __BuildControlloc4()
        {
            global::System.Web.UI.WebControls.Localize @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Localize();
            this.loc4 = @__ctrl;
            @__ctrl.ID = "loc4";
            // The heading text above the inbox list is the literal "Inbox".
            @__ctrl.Text = "Inbox";
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::ASP.te_inboxoutbox_ascx __BuildControlinbox()
        {
            global::ASP.te_inboxoutbox_ascx @__ctrl;
            @__ctrl = new global::ASP.te_inboxoutbox_ascx();
            this.inbox = @__ctrl;
            ((global::System.Web.UI.UserControl)(@__ctrl)).InitializeAsUserControl(this.Page);
            @__ctrl.ID = "inbox";
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::LorriLia.Component.Web.UI.OcSmallButton __BuildControlbtnRestore()
        {
            global::LorriLia.Component.Web.UI.OcSmallButton @__ctrl;
            @__ctrl = new global::LorriLia.Component.Web.UI.OcSmallButton();
            this.btnRestore = @__ctrl;
            // The theme skin is applied before the properties below, so the explicit ID, icon and
            // text override any values the skin sets.
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "btnRestore";
            // With view state off, the button's settings are not carried across postbacks; they
            // come back because this builder runs on every request.
            @__ctrl.EnableViewState = false;
            ((global::Telerik.Web.UI.RadButton)(@__ctrl)).Icon.PrimaryIconUrl = "~/images/icons/Small/Restore.gif";
            ((global::Telerik.Web.UI.RadButton)(@__ctrl)).Text = "Restore";
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::LorriLia.Component.Web.UI.OcSmallButton __BuildControlbtnDelete()
        {
            global::LorriLia.Component.Web.UI.OcSmallButton @__ctrl;
            @__ctrl = new global::LorriLia.Component.Web.UI.OcSmallButton();
            this.btnDelete = @__ctrl;
            // Set up the same way as the Restore button: the skin first, then the ID, view state
            // flag, icon and text.
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "btnDelete";
            @__ctrl.EnableViewState = false;
            ((global::Telerik.Web.UI.RadButton)(@__ctrl)).Icon.PrimaryIconUrl = "~/images/icons/Small/delete.gif";
            ((global::Telerik.Web.UI.RadButton)(@__ctrl)).Text = "Delete";
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlForm __BuildControlocform()
        {
            global::System.Web.UI.HtmlControls.HtmlForm @__ctrl;
            global::System.Web.UI.IParserAccessor @__parser;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlForm();
            this.ocform = @__ctrl;
            @__ctrl.ID = "ocform";
            @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            // Children are appended in the order they appear on the page, and they render in that
            // order, so literals and controls must stay in this sequence.
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\n"));
            global::LorriLia.Component.Web.UI.OCScriptManager __ctrl2 = this.__BuildControlScriptManager1();
            @__parser.AddParsedSubObject(__ctrl2);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\n\r\n "));
            global::ASP.IOBoxState __ctrl3 = this.__BuildControliobs();
            @__parser.AddParsedSubObject(__ctrl3);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n "));
            global::ASP.te_expense_menus_ascx __ctrl4 = this.__BuildControlmenuup();
            @__parser.AddParsedSubObject(__ctrl4);
            // The literal opens an outer table that the later literals continue and the last
            // literal closes, so the markup is only well formed when all of them are kept
            // together.
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n <table class=\"topgap\">\r\n\t<tr>\r\n\t <td>\r\n\t\t"));
            global::ASP.usercontrol_notify_ascx __ctrl5 = this.__BuildControlnotifyMsg();
            @__parser.AddParsedSubObject(__ctrl5);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n\t </td>\r\n\t</tr>\r\n\t<tr>\r\n\t <td>\r\n\t\t<table style=\"width: 100%\" cellpadding=\"2\" cellspacing=\"2\" border=\"0\">\r\n\t\t <tr>\r\n\t\t\t<td class=\"heading\">\r\n\t\t\t "));
            global::System.Web.UI.WebControls.Localize __ctrl6 = this.__BuildControlloc4();
            @__parser.AddParsedSubObject(__ctrl6);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("</td>\r\n\t\t </tr>\r\n\t\t</table>\r\n\t </td>\r\n\t</tr>\r\n\t<tr>\r\n\t <td>\r\n\t\t"));
            global::ASP.te_inboxoutbox_ascx __ctrl7 = this.__BuildControlinbox();
            @__parser.AddParsedSubObject(__ctrl7);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n\t </td>\r\n\t</tr>\r\n\r\n\t<tr>\r\n\t <td>\r\n\r\n\t\t\t "));
            global::LorriLia.Component.Web.UI.OcSmallButton __ctrl8 = this.__BuildControlbtnRestore();
            @__parser.AddParsedSubObject(__ctrl8);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n\r\n\t\t\t "));
            global::LorriLia.Component.Web.UI.OcSmallButton __ctrl9 = this.__BuildControlbtnDelete();
            @__parser.AddParsedSubObject(__ctrl9);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n\t </td>\r\n\t</tr>\r\n </table>\r\n"));
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlGenericControl __BuildControlBody()
        {
            global::System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            global::System.Web.UI.IParserAccessor @__parser;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlGenericControl("body");
            this.Body = @__ctrl;
            @__ctrl.ID = "Body";
            @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            // The form is the body's only server control; the literals around it hold just line
            // breaks.
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\n"));
            global::System.Web.UI.HtmlControls.HtmlForm __ctrl2 = this.__BuildControlocform();
            @__parser.AddParsedSubObject(__ctrl2);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\n"));
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControlTree(global::ASP.te_expense_archive_aspx __ctrl)
        {
            // The culture is set up before any control is created, so later steps that depend on
            // culture see the request's setting.
            this.InitializeCulture();
            global::System.Web.UI.IParserAccessor @__parser;
            @__parser = ((global::System.Web.UI.IParserAccessor)(__ctrl));
            // The doctype and opening html tag are emitted as one literal ahead of the head, and
            // the closing tag as a literal after the body.
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\n<!DOCTYPE html PUBLIC \"-//W3C//DTD XHTML 1.1//EN\" \"http://www.w3.org/TR/xhtml11/DTD/xhtml11.dtd\">\n<html xmlns=\"http://www.w3.org/1999/xhtml\">\n"));
            global::System.Web.UI.HtmlControls.HtmlHead __ctrl1 = this.__BuildControlhead();
            @__parser.AddParsedSubObject(__ctrl1);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\n"));
            global::System.Web.UI.HtmlControls.HtmlGenericControl __ctrl2 = this.__BuildControlBody();
            @__parser.AddParsedSubObject(__ctrl2);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\n</html>\n\r\n"));
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize()
        {
            // The base setup runs before the tree is built, as the runtime expects.
            base.FrameworkInitialize();
            this.__BuildControlTree(this);
            // Adds the shared static dependency list, built by the first constructor, to this
            // instance.
            this.AddWrappedFileDependencies(global::ASP.te_expense_archive_aspx.__fileDependencies);
            // Marks the request collections for validation, so reading form, query string or
            // cookie values later throws HttpRequestValidationException when they hold potentially
            // dangerous content.
            this.Request.ValidateInput();
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override int GetTypeHashCode()
        {
            // Returns a fixed value, so every instance of this page type reports the same hash
            // code.
            return 64481701;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override void ProcessRequest(global::System.Web.HttpContext context)
        {
            // Passes straight to the base class, which runs the full page lifecycle, including
            // FrameworkInitialize, for this request.
            base.ProcessRequest(context);
        }
        #endregion
    }
}


namespace __ASP
{
    // Factory class to avoid reflection when creating pages

    internal class FastObjectFactory_app_web_archive_aspx_428dbeca
    {

        /// <summary>
        /// The private constructor keeps the class from being instantiated; it is used only through
        /// its static method.
        /// </summary>
        private FastObjectFactory_app_web_archive_aspx_428dbeca()
        {
        }

        private static object Create_ASP_te_expense_archive_aspx()
        {
            // Creates the page through its public constructor, so the first call also builds the
            // shared dependency list.
            return new global::ASP.te_expense_archive_aspx();
        }
    }
}
