/*
 * Builds the page object behind the timesheet allocation help screen. It holds a head with an
 * empty title and a body with a single form, and the form contains a script manager, a menu user
 * control, three help texts, two allocation links and Next and Cancel buttons. FrameworkInitialize
 * assembles the tree from the top down: BuildControlTree calls the head and Body builders, and
 * Body calls the ocform builder. Each builder stores its control in an inherited field before
 * returning it, so the Allocate base class can reach the controls by name. The constructor fills a
 * static dependency list on first construction, and every instance registers that list later.
 */
namespace ASP {
    #line 1 "/Work/Source/site/TE/Timesheet/Admin/allocate.aspx"

    using System.Web;
    using System.Web.Profile;
    using System.Web.Security;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using System.Data.Linq;
    using LorriLia.General;
    using LorriLia.TE.Timesheet;
    
    #line 1 "/Work/Source/site/TE/Timesheet/Admin/allocate.aspx"
    using LorriLia.TE.Timesheet.Admin;
    
    #line default
    #line hidden
    
    
    /// <summary>
    /// Implementing IRequiresSessionState makes the runtime load read-write session state before
    /// the handler runs. IHttpHandler exposes ProcessRequest as the request entry point.
    /// </summary>
    public class te_timesheet_admin_allocate_aspx : Allocate, System.Web.SessionState.IRequiresSessionState, System.Web.IHttpHandler {
        
        /// <summary>
        /// This is shared by all instances. It is set only after the first constructor has stored
        /// the dependency list, and it stops later constructors from rebuilding that list.
        /// </summary>
        private static bool @__initialized;
        
        /// <summary>
        /// Holds the wrapped form of the three dependency paths. It stays null until the first
        /// constructor runs, and FrameworkInitialize reads it on every request.
        /// </summary>
        private static object @__fileDependencies;

        /// <summary>
        /// The virtual path is set on each instance. The dependency array is built only while the
        /// static flag is false, so a second instance skips straight past the if block.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        public te_timesheet_admin_allocate_aspx() {
            string[] dependencies;
            this.AppRelativeVirtualPath = "~/TE/Timesheet/Admin/allocate.aspx";
            if ((global::ASP.te_timesheet_admin_allocate_aspx.@__initialized == false)) {
                dependencies = new string[3];
                dependencies[0] = "~/TE/Timesheet/Admin/allocate.aspx";
                dependencies[1] = "~/te/timesheet/admin/menus.ascx";
                dependencies[2] = "~/UserControl/Framework/Buttonbar.ascx";
                // Wraps the paths once and keeps the result statically so later instances reuse it
                // instead of wrapping them again.
                global::ASP.te_timesheet_admin_allocate_aspx.@__fileDependencies = this.GetWrappedFileDependencies(dependencies);
                global::ASP.te_timesheet_admin_allocate_aspx.@__initialized = true;
            }
        }
        
        /// <summary>
        /// A direct cast, so it throws if the current context's profile is not a DefaultProfile.
        /// </summary>
        protected System.Web.Profile.DefaultProfile Profile {
            get {
                return ((System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }
        
        /// <summary>
        /// Returning false turns off automatic wiring of handlers by method name, such as
        /// Page_Load. Events fire only for handlers that are attached explicitly.
        /// </summary>
        protected override bool SupportAutoEvents {
            get {
                return false;
            }
        }
        
        /// <summary>
        /// Casts the running application object to global_asax and throws if the application is of
        /// another type.
        /// </summary>
        protected global_asax ApplicationInstance {
            get {
                return ((global_asax)(this.Context.ApplicationInstance));
            }
        }
        
        #line 23 "/Work/Source/site/TE/Timesheet/Admin/allocate.aspx"
        /// <summary>
        /// Creates an empty title element. The head builder adds it as the head's only child.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTitle @__BuildControl__control2() {
            System.Web.UI.HtmlControls.HtmlTitle @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTitle();
            return @__ctrl;
        }
        
        #line default
        #line hidden
        
        #line 22 "/Work/Source/site/TE/Timesheet/Admin/allocate.aspx"
        /// <summary>
        /// The head is stored in the inherited head field and given the ID "head" before the title
        /// is attached through the parser interface, which adds the title as a child in parse
        /// order.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlHead @__BuildControlhead() {
            System.Web.UI.HtmlControls.HtmlHead @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlHead("head");
            this.head = @__ctrl;
            @__ctrl.ID = "head";
            System.Web.UI.HtmlControls.HtmlTitle @__ctrl1 = this.@__BuildControl__control2();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            return @__ctrl;
        }
        
        #line default
        #line hidden
        
        #line 24 "/Work/Source/site/TE/Timesheet/Admin/allocate.aspx"
        /// <summary>
        /// Builds the ZenreNoResource control and stores it in its field. It is the first control
        /// inside the form.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private LorriLia.CustomControl.ZenreNoResource @__BuildControlZenreNoResource1() {
            LorriLia.CustomControl.ZenreNoResource @__ctrl;
            @__ctrl = new LorriLia.CustomControl.ZenreNoResource();
            this.ZenreNoResource1 = @__ctrl;
            // The page's stylesheet skin is applied before ID and IsBasicFunctions are set, so
            // these explicit values override any skin defaults.
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "ZenreNoResource1";
            @__ctrl.IsBasicFunctions = true;
            return @__ctrl;
        }
        
        #line default
        #line hidden
        
        #line 25 "/Work/Source/site/TE/Timesheet/Admin/allocate.aspx"
        /// <summary>
        /// Builds the script manager with no settings beyond its ID. It is added to the form after
        /// ZenreNoResource and before the menu.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private LorriLia.Component.Web.UI.OCScriptManager @__BuildControlScriptManager1() {
            LorriLia.Component.Web.UI.OCScriptManager @__ctrl;
            @__ctrl = new LorriLia.Component.Web.UI.OCScriptManager();
            this.ScriptManager1 = @__ctrl;
            @__ctrl.ID = "ScriptManager1";
            return @__ctrl;
        }
        
        #line default
        #line hidden
        
        #line 26 "/Work/Source/site/TE/Timesheet/Admin/allocate.aspx"
        /// <summary>
        /// Creates the menu user control and stores it in the menuup field.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::ASP.te_timesheet_admin_menus_ascx @__BuildControlmenuup() {
            global::ASP.te_timesheet_admin_menus_ascx @__ctrl;
            @__ctrl = new global::ASP.te_timesheet_admin_menus_ascx();
            this.menuup = @__ctrl;
            // Ties the user control to this page and initializes it as a user control before its
            // ID is set and before it is added to the form.
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "menuup";
            return @__ctrl;
        }
        
        #line default
        #line hidden
        
        #line 42 "/Work/Source/site/TE/Timesheet/Admin/allocate.aspx"
        /// <summary>
        /// The three Localize builders all work the same way: they store the control in its field
        /// and set default text that appears in place inside the list.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Localize @__BuildControlloc51() {
            System.Web.UI.WebControls.Localize @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Localize();
            this.loc51 = @__ctrl;
            @__ctrl.ID = "loc51";
            @__ctrl.Text = "To allocate projects to users (or users to projects)\r\n\t\t\t            Click on the Projects icon (on the Toolbar) and then click on the Admin.";
            return @__ctrl;
        }
        
        #line default
        #line hidden
        
        #line 49 "/Work/Source/site/TE/Timesheet/Admin/allocate.aspx"
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Localize @__BuildControlloc52() {
            System.Web.UI.WebControls.Localize @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Localize();
            this.loc52 = @__ctrl;
            @__ctrl.ID = "loc52";
            @__ctrl.Text = "To create customers or projects click on the Projects icon(on the Toolbar).";
            return @__ctrl;
        }
        
        #line default
        #line hidden
        
        #line 56 "/Work/Source/site/TE/Timesheet/Admin/allocate.aspx"
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Localize @__BuildControlloc53() {
            System.Web.UI.WebControls.Localize @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Localize();
            this.loc53 = @__ctrl;
            @__ctrl.ID = "loc53";
            // This text carries line-break markup and quoted menu names that render together with
            // the surrounding list item.
            @__ctrl.Text = "If the project icon is not visible on the Toolbar, <br />\r\n                            Click on Setup >> \"Manage Site Privileges and Applications\" >> \"Manage Site Applications Access\" <br />\r\n                            and Check Projects under \"Time & Expenses\" ";
            return @__ctrl;
        }
        
        #line default
        #line hidden
        
        #line 65 "/Work/Source/site/TE/Timesheet/Admin/allocate.aspx"
        /// <summary>
        /// Builds the Next button with a skin, an icon and a caption. No click handler is attached
        /// here.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private LorriLia.Component.Web.UI.OcSmallButton @__BuildControlbtnNext() {
            LorriLia.Component.Web.UI.OcSmallButton @__ctrl;
            @__ctrl = new LorriLia.Component.Web.UI.OcSmallButton();
            this.btnNext = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "btnNext";
            // With view state off, nothing set on this button at run time survives a postback, so
            // any such value has to be applied again on each request.
            @__ctrl.EnableViewState = false;
            @__ctrl.Icon.PrimaryIconUrl = "~/images/icons/Small/Next.gif";
            @__ctrl.Text = "Next";
            return @__ctrl;
        }
        
        #line default
        #line hidden
        
        #line 67 "/Work/Source/site/TE/Timesheet/Admin/allocate.aspx"
        /// <summary>
        /// Builds the Cancel button. It names a client-side clicking handler and uses a script URL
        /// that steps back one entry in the browser history.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private LorriLia.Component.Web.UI.OcSmallButton @__BuildControlhypCancel() {
            LorriLia.Component.Web.UI.OcSmallButton @__ctrl;
            @__ctrl = new LorriLia.Component.Web.UI.OcSmallButton();
            this.hypCancel = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "hypCancel";
            @__ctrl.EnableViewState = false;
            @__ctrl.Icon.PrimaryIconUrl = "~/images/icons/Small/cancel.gif";
            // AutoPostBack is set to false on this button.
            @__ctrl.AutoPostBack = false;
            @__ctrl.OnClientClicking = "transferWindow";
            @__ctrl.Text = "Cancel";
            @__ctrl.NavigateUrl = "javascript:history.go(-1)";
            return @__ctrl;
        }
        
        #line default
        #line hidden
        
        #line 22 "/Work/Source/site/TE/Timesheet/Admin/allocate.aspx"
        /// <summary>
        /// Builds the form and fills it in render order. Literal controls carry the raw markup
        /// between the server controls, so the order of the AddParsedSubObject calls is the order
        /// of the output. Moving a call moves the control within the HTML table and list.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlForm @__BuildControlocform() {
            System.Web.UI.HtmlControls.HtmlForm @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlForm();
            this.ocform = @__ctrl;
            @__ctrl.ID = "ocform";
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
			// A literal of whitespace goes before ZenreNoResource, ahead of the script manager.
			@__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n "));
            LorriLia.CustomControl.ZenreNoResource @__ctrl1 = this.@__BuildControlZenreNoResource1();
            @__parser.AddParsedSubObject(@__ctrl1);
			@__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));
            LorriLia.Component.Web.UI.OCScriptManager @__ctrl2 = this.@__BuildControlScriptManager1();
            @__parser.AddParsedSubObject(@__ctrl2);
			@__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));
            global::ASP.te_timesheet_admin_menus_ascx @__ctrl3 = this.@__BuildControlmenuup();
            @__parser.AddParsedSubObject(@__ctrl3);
			@__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    <table style=\"width: 100%\" border=\"0\" cellspacing=\"0\" cellpadding=\"0\" class=\"topgap\">\r\n        <tr>\r\n            <td>\r\n                <ul>\r\n                    <li>\r\n                        "));
            System.Web.UI.WebControls.Localize @__ctrl4 = this.@__BuildControlloc51();
            @__parser.AddParsedSubObject(@__ctrl4);
			@__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        <br />\r\n                        <br />\r\n                    </li>\r\n                    <li>\r\n                        "));
            // The allocation links that the code-behind points at the shared projects pages.
            this.hypAllocatePrjct = new System.Web.UI.WebControls.HyperLink();
            this.hypAllocatePrjct.ID = "hypAllocatePrjct";
            this.hypAllocatePrjct.Text = "Allocate Projects to Users";
            @__parser.AddParsedSubObject(this.hypAllocatePrjct);
            // A non-breaking separator between the two links, so they render side by side in the
            // same list item.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("&nbsp;|&nbsp;"));
            this.hypAllocateUser = new System.Web.UI.WebControls.HyperLink();
            this.hypAllocateUser.ID = "hypAllocateUser";
            this.hypAllocateUser.Text = "Allocate Users to Projects";
            @__parser.AddParsedSubObject(this.hypAllocateUser);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    </li>\r\n                    <li>\r\n                        "));
            System.Web.UI.WebControls.Localize @__ctrl5 = this.@__BuildControlloc52();
            @__parser.AddParsedSubObject(@__ctrl5);
			@__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        <br />\r\n                        <br />\r\n                    </li>\r\n                    <li>\r\n                        "));
            System.Web.UI.WebControls.Localize @__ctrl6 = this.@__BuildControlloc53();
            @__parser.AddParsedSubObject(@__ctrl6);
			@__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        \r\n                    </li>\r\n                </ul>\r\n            </td>\r\n        </tr>\r\n        <tr>\r\n            <td>\r\n                "));
            // Both buttons go into the table's second row, Next first and then Cancel, separated
            // by whitespace.
            LorriLia.Component.Web.UI.OcSmallButton @__ctrl7 = this.@__BuildControlbtnNext();
            @__parser.AddParsedSubObject(@__ctrl7);
			@__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "));
            LorriLia.Component.Web.UI.OcSmallButton @__ctrl8 = this.@__BuildControlhypCancel();
            @__parser.AddParsedSubObject(@__ctrl8);
			@__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            </td>\r\n        </tr>\r\n    </table>\r\n    "));
            return @__ctrl;
        }
        
        #line default
        #line hidden
        
        #line 20 "/Work/Source/site/TE/Timesheet/Admin/allocate.aspx"
        /// <summary>
        /// Builds the body element, stores it in the inherited Body field and places the form as
        /// its only server child between two whitespace literals.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlGenericControl @__BuildControlBody() {
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlGenericControl("body");
            this.Body = @__ctrl;
            @__ctrl.ID = "Body";
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
			@__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));
            System.Web.UI.HtmlControls.HtmlForm @__ctrl1 = this.@__BuildControlocform();
            @__parser.AddParsedSubObject(@__ctrl1);
			@__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
            return @__ctrl;
        }
        
        #line default
        #line hidden

        #line 17 "/Work/Source/site/TE/Timesheet/Admin/allocate.aspx"
        /// <summary>
        /// Fills the page itself: the doctype and html opening literal, then the head, then the
        /// body, then the closing html literal.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControlTree(te_timesheet_admin_allocate_aspx @__ctrl) {
            // Runs before any child control is built, so culture settings are in place while the
            // controls and their text are created.
            this.InitializeCulture();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
			@__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n<!DOCTYPE html PUBLIC \"-//W3C//DTD XHTML 1.1//EN\" \"http://www.w3.org/TR/xhtml11/DTD/xhtml11.dtd\">\r\n<html xmlns=\"http://www.w3.org/1999/xhtml\">\r\n"));
            System.Web.UI.HtmlControls.HtmlHead @__ctrl1 = this.@__BuildControlhead();
            @__parser.AddParsedSubObject(@__ctrl1);
			@__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl2 = this.@__BuildControlBody();
            @__parser.AddParsedSubObject(@__ctrl2);
			@__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n</html>\r\n"));
        }
        
        #line default
        #line hidden

        /// <summary>
        /// Called by the framework while the page is being set up. The base implementation runs
        /// first, then the control tree is built, and only after that are the file dependencies
        /// added and input validation switched on.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.@__BuildControlTree(this);
            // Registers the dependency object that the constructor stored statically. If no
            // constructor had run first, this would pass null.
            this.AddWrappedFileDependencies(global::ASP.te_timesheet_admin_allocate_aspx.@__fileDependencies);
            // Turns on request validation, so the request's input collections are checked for
            // unsafe content when they are read and throw if it is found.
            this.Request.ValidateInput();
        }
        
        /// <summary>
        /// Returns a fixed constant rather than computing a value, so every instance of this page
        /// reports the same number.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        public override int GetTypeHashCode() {
            return 908176098;
        }
        
        /// <summary>
        /// Adds nothing of its own and hands the whole request to the base Page pipeline, which in
        /// turn calls FrameworkInitialize.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        public override void ProcessRequest(System.Web.HttpContext context) {
            base.ProcessRequest(context);
        }
    }
}


namespace __ASP {

    using System.Web.UI;
    /// <summary>
    /// Has a private constructor and only static members, so it is never instantiated. Its single
    /// method returns a new page object.
    /// </summary>
    internal class FastObjectFactory_app_web_allocate_aspx_99068476 {

        private FastObjectFactory_app_web_allocate_aspx_99068476() {
        }

        /// <summary>
        /// Each call builds a new page through the public constructor. Only the first of these
        /// calls fills the shared dependency list.
        /// </summary>
        private static object Create_ASP_te_timesheet_admin_allocate_aspx() {
            return new global::ASP.te_timesheet_admin_allocate_aspx();
        }
    }
}
#pragma warning restore 1591
