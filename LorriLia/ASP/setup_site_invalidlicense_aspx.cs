/*
 * Builds a fixed control tree for a license-error page and serves it as an HTTP handler that needs
 * session state. When the page framework calls FrameworkInitialize, __BuildControlTree runs
 * InitializeCulture and then adds the page's children in markup order: a literal doctype and html
 * opening, a head holding an empty title and an inline style block, a form, and the closing
 * literals. Each builder method creates one control, stores it in a page field where one exists,
 * sets its ID and fixed properties, and adds its children through
 * IParserAccessor.AddParsedSubObject. The form holds a heading, three message tables that all
 * start hidden, and a login link. The first instance constructed fills a static flag and a
 * dependency object, and every later instance reuses them.
 */
namespace ASP
{
    using System.Diagnostics;
    using System.Linq;
    using System.Security.Principal;
    using System.Web;
    using System.Web.Caching;
    using System.Web.DynamicData;
    using System.Web.Hosting;
    using System.Web.Profile;
    using System.Web.Security;
    using System.Web.SessionState;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    using LorriLia.Component.Web.UI;

    #line 1 "..\..\..\..\..\src\Setup\site\InvalidLicense.aspx"
    
    // Page handler for ~/Setup/Site/InvalidLicense.aspx, built on InvalidLicense.
    // IRequiresSessionState makes ASP.NET load read-write session state before the page runs.
    // Every instance builds the same tree when FrameworkInitialize runs, so requests differ only
    // in what code changes after the tree exists.
    [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]

    #line default

    #line hidden

    #line 1 "..\..\..\..\..\src\obj\Release_\PrecompiledWeb\bin\App_Web_invalidlicense.aspx.c26ec853\App_Web_invalidlicense.aspx.c26ec853.0.cs"
    public class setup_site_invalidlicense_aspx : global::LorriLia.Setup.Site.InvalidLicense, global::System.Web.SessionState.IRequiresSessionState, global::System.Web.IHttpHandler {
        
        /// <summary>
        /// Shared by all instances of the page. The first constructor call sets it to true, so the
        /// dependency list is computed once and later constructors skip that work.
        /// </summary>
        private static bool __initialized;
        
        /// <summary>
        /// Wrapped form of the markup file's virtual path. GetWrappedFileDependencies produces it
        /// in the constructor and FrameworkInitialize passes it to AddWrappedFileDependencies; it
        /// stays null until the first instance has been constructed.
        /// </summary>
        private static object __fileDependencies;
        
        /// <summary>
        /// Sets the page's app-relative path on every instance. On the first instance only, it also
        /// builds a one-element array with that same path and stores the wrapped form in the static
        /// field. Later instances reuse the stored object, so the path here and the one in the
        /// array should name the same markup file.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public setup_site_invalidlicense_aspx() {
            string[] dependencies;
            // Set on every instance, unlike the dependency list below, because it is per-object
            // state of the page rather than a shared static.
            this.AppRelativeVirtualPath = "~/Setup/Site/InvalidLicense.aspx";
            if ((ASP.setup_site_invalidlicense_aspx.__initialized == false)) {
                dependencies = new string[1];
                dependencies[0] = "~/Setup/Site/InvalidLicense.aspx";
                // The flag is set only after this assignment succeeds. If
                // GetWrappedFileDependencies throws, the flag stays false and the next instance
                // tries again.
                ASP.setup_site_invalidlicense_aspx.__fileDependencies = this.GetWrappedFileDependencies(dependencies);
                ASP.setup_site_invalidlicense_aspx.__initialized = true;
            }
        }
        
        /// <summary>
        /// Gives typed access to the current request's profile. Each access reads Context.Profile
        /// again rather than caching it, and the cast throws InvalidCastException if the profile is
        /// not a DefaultProfile.
        /// </summary>
        protected global::System.Web.Profile.DefaultProfile Profile {
            get {
                return ((global::System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }
        
        /// <summary>
        /// Returning false turns off automatic wiring of page events by method name, so a method
        /// such as Page_Load is not hooked up just because of its name; handlers must be attached
        /// explicitly.
        /// </summary>
        protected override bool SupportAutoEvents {
            get {
                return false;
            }
        }
        
        /// <summary>
        /// Gives typed access to this request's application object. The cast assumes the
        /// application instance is a global_asax and throws InvalidCastException otherwise.
        /// </summary>
        protected global::global_asax ApplicationInstance {
            get {
                return ((global::global_asax)(this.Context.ApplicationInstance));
            }
        }
        
        /// <summary>
        /// Creates a title element with no ID and no text. No field holds it, so page code reaches
        /// it only through the head's child controls.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTitle __BuildControl__control2() {
            global::System.Web.UI.HtmlControls.HtmlTitle @__ctrl;

            #line 1 "..\..\..\..\..\src\Setup\site\InvalidLicense.aspx"
            
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTitle();

            #line default

            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the head element. It creates an HtmlHead for the tag name head, stores it in the
        /// head field, gives it the ID head, then adds the title and the inline style literal as
        /// children, in that order, which is also the order they render.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlHead __BuildControlhead() {
            global::System.Web.UI.HtmlControls.HtmlHead @__ctrl;

            #line 1 "..\..\..\..\..\src\Setup\site\InvalidLicense.aspx"
            
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlHead("head");
            
            #line default

            #line hidden
            
            #line 1 "..\..\..\..\..\src\Setup\site\InvalidLicense.aspx"
            // Stored before any children are added, so the field refers to the same object that is
            // returned and placed in the page tree.
            this.head = @__ctrl;

            #line default

            #line hidden
            
            #line 1 "..\..\..\..\..\src\Setup\site\InvalidLicense.aspx"
            @__ctrl.ID = "head";

            #line default

            #line hidden
            
            #line 1 "..\..\..\..\..\src\Setup\site\InvalidLicense.aspx"
            // The title has its own builder and is added first, so it renders ahead of the style
            // block.
            global::System.Web.UI.HtmlControls.HtmlTitle @__ctrl1 = this.__BuildControl__control2();

            #line default

            #line hidden
            
            #line 1 "..\..\..\..\..\src\Setup\site\InvalidLicense.aspx"
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));

            #line default

            #line hidden
            
            #line 1 "..\..\..\..\..\src\Setup\site\InvalidLicense.aspx"
            @__parser.AddParsedSubObject(@__ctrl1);

            #line default

            #line hidden

            #line 37 "..\..\..\..\..\src\Setup\site\InvalidLicense.aspx"
            // The whole style block is one literal control, emitted exactly as written on every
            // request; changing it through the control tree means replacing this literal. The
            // backslash-quote and CRLF sequences are C# string escapes, not CSS text.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    <style>\r\n        .column {\r\n            width: 250px;\r\n            padding: 10px;\r\n            display: inline-block;\r\n            flex-grow: 1;\r\n        }\r\n\r\n        /* Clear floats after the columns */\r\n        .row:after {\r\n            content: \"\";\r\n            display: table;\r\n            clear: both;\r\n        }\r\n\r\n        .row {\r\n            display: flex;\r\n            flex-wrap: wrap;\r\n        }\r\n\r\n        /* Style for expand & collapse */\r\n        .collapsible {\r\n            background-color: #555;\r\n            color: white;\r\n            padding: 15px;\r\n            width: 95%;\r\n            border: none;\r\n            text-align: left;\r\n            outline: none;\r\n            font-size: 15px;\r\n        }\r\n\r\n        .content {\r\n            padding: 0 18px;\r\n        }\r\n\r\n        ul {\r\n            list-style-type: circle;\r\n            margin: 7px 0 !important;\r\n        }\r\n\r\n        div > li {\r\n            list-style-type: circle;\r\n            margin: 7px 50px !important;\r\n            padding: 5px 0;\r\n        }\r\n\r\n        #recentVisit,\r\n        #orgSetting,\r\n        #entireSite,\r\n        #myAccount {\r\n            margin-bottom: 15px;\r\n        }\r\n\r\n        /* From: https://stackoverflow.com/a/22085269 - Works only for IE11 */\r\n        @media all and (-ms-high-contrast:none) {\r\n            body form {\r\n                display: inline-block !important;\r\n            }\r\n        }\r\n    </style>\r\n"));

            #line default

            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the OCScriptManager control, stores it in the ScriptManager field and gives it
        /// the matching ID. Nothing else is set on it here.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::LorriLia.Component.Web.UI.OCScriptManager __BuildControlScriptManager() {
            global::LorriLia.Component.Web.UI.OCScriptManager @__ctrl;

            #line 123 "..\..\..\..\..\src\Setup\site\InvalidLicense.aspx"
            @__ctrl = new global::LorriLia.Component.Web.UI.OCScriptManager();

            #line default

            #line hidden
            
            #line 123 "..\..\..\..\..\src\Setup\site\InvalidLicense.aspx"
            this.ScriptManager = @__ctrl;

            #line default

            #line hidden
            
            #line 123 "..\..\..\..\..\src\Setup\site\InvalidLicense.aspx"
            @__ctrl.ID = "ScriptManager";

            #line default

            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the heading text, ID loc21, with the text License Error. It is placed inside the
        /// heading cell that the form's neighboring literals open and close.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Localize __BuildControlloc21() {
            global::System.Web.UI.WebControls.Localize @__ctrl;

            #line 1 "..\..\..\..\..\src\Setup\site\InvalidLicense.aspx"
            @__ctrl = new global::System.Web.UI.WebControls.Localize();

            #line default

            #line hidden
            
            #line 212 "..\..\..\..\..\src\Setup\site\InvalidLicense.aspx"
            this.loc21 = @__ctrl;

            #line default

            #line hidden
            
            #line 212 "..\..\..\..\..\src\Setup\site\InvalidLicense.aspx"
            @__ctrl.ID = "loc21";

            #line default

            #line hidden
            
            #line 212 "..\..\..\..\..\src\Setup\site\InvalidLicense.aspx"
            // The text is a constant string, so every request starts with it. A culture chosen in
            // InitializeCulture does not change it unless other code replaces Text.
            @__ctrl.Text = "License Error";

            #line default

            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds loc22, the only message in the non-admin table's single cell. Like the other
        /// Localize controls here, it carries a fixed English sentence.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Localize __BuildControlloc22() {
            global::System.Web.UI.WebControls.Localize @__ctrl;

            #line 1 "..\..\..\..\..\src\Setup\site\InvalidLicense.aspx"
            @__ctrl = new global::System.Web.UI.WebControls.Localize();

            #line default

            #line hidden
            
            #line 231 "..\..\..\..\..\src\Setup\site\InvalidLicense.aspx"
            this.loc22 = @__ctrl;

            #line default

            #line hidden
            
            #line 231 "..\..\..\..\..\src\Setup\site\InvalidLicense.aspx"
            @__ctrl.ID = "loc22";

            #line default

            #line hidden
            
            #line 231 "..\..\..\..\..\src\Setup\site\InvalidLicense.aspx"
            @__ctrl.Text = "Please contact your site administrator for more information.";

            #line default

            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the single cell of tblNonSiteAdmin: a whitespace literal, the loc22 text, then
        /// another whitespace literal. They are added in that order through the cell's parser
        /// accessor, so the text renders between the two runs of whitespace.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control6() {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;

            #line 1 "..\..\..\..\..\src\Setup\site\InvalidLicense.aspx"
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            
            #line default

            #line hidden
            
            #line 1 "..\..\..\..\..\src\Setup\site\InvalidLicense.aspx"
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));

            #line default

            #line hidden

            #line 229 "..\..\..\..\..\src\Setup\site\InvalidLicense.aspx"
            // Whitespace literals carry the line break and indentation found between tags in the
            // markup.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t\t "));

            #line default

            #line hidden
            
            #line 230 "..\..\..\..\..\src\Setup\site\InvalidLicense.aspx"
            global::System.Web.UI.WebControls.Localize @__ctrl1 = this.__BuildControlloc22();

            #line default

            #line hidden
            
            #line 230 "..\..\..\..\..\src\Setup\site\InvalidLicense.aspx"
            @__parser.AddParsedSubObject(@__ctrl1);

            #line default

            #line hidden

            #line 232 "..\..\..\..\..\src\Setup\site\InvalidLicense.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t\t "));

            #line default

            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Fills the cell collection passed in by __BuildControl__control4 with the one cell built
        /// above. It returns nothing because it adds straight into the caller's collection.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control5(global::System.Web.UI.HtmlControls.HtmlTableCellCollection @__ctrl) {

            #line 228 "..\..\..\..\..\src\Setup\site\InvalidLicense.aspx"
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl1 = this.__BuildControl__control6();

            #line default

            #line hidden
            
            #line 228 "..\..\..\..\..\src\Setup\site\InvalidLicense.aspx"
            @__ctrl.Add(@__ctrl1);

            #line default

            #line hidden
        }
        
        /// <summary>
        /// Creates the one row of tblNonSiteAdmin and passes its Cells collection to
        /// __BuildControl__control5, so the cell is attached before the row is attached to a table.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableRow __BuildControl__control4() {
            global::System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;

            #line 1 "..\..\..\..\..\src\Setup\site\InvalidLicense.aspx"
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableRow();

            #line default

            #line hidden
            
            #line 1 "..\..\..\..\..\src\Setup\site\InvalidLicense.aspx"
            this.__BuildControl__control5(@__ctrl.Cells);

            #line default

            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Adds the row from __BuildControl__control4 to the rows of tblNonSiteAdmin. The table,
        /// row and cell are built inside-out, and each helper returns or adds its finished part to
        /// the level above.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control3(global::System.Web.UI.HtmlControls.HtmlTableRowCollection @__ctrl) {

            #line 227 "..\..\..\..\..\src\Setup\site\InvalidLicense.aspx"
            global::System.Web.UI.HtmlControls.HtmlTableRow @__ctrl1 = this.__BuildControl__control4();

            #line default

            #line hidden
            
            #line 227 "..\..\..\..\..\src\Setup\site\InvalidLicense.aspx"
            @__ctrl.Add(@__ctrl1);

            #line default

            #line hidden
        }
        
        /// <summary>
        /// Builds the table with the message for users who are not site administrators: stored in
        /// tblNonSiteAdmin, given its ID, hidden, then filled with one row holding one cell. It
        /// goes into the form either way, so code that runs after the tree is built can show it by
        /// setting Visible to true.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTable __BuildControltblNonSiteAdmin() {
            global::System.Web.UI.HtmlControls.HtmlTable @__ctrl;

            #line 1 "..\..\..\..\..\src\Setup\site\InvalidLicense.aspx"
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTable();
            
            #line default

            #line hidden
            
            #line 1 "..\..\..\..\..\src\Setup\site\InvalidLicense.aspx"
            this.tblNonSiteAdmin = @__ctrl;

            #line default

            #line hidden
            
            #line 1 "..\..\..\..\..\src\Setup\site\InvalidLicense.aspx"
            @__ctrl.ID = "tblNonSiteAdmin";

            #line default

            #line hidden
            
            #line 1 "..\..\..\..\..\src\Setup\site\InvalidLicense.aspx"
            // A control with Visible false is still created and reachable through its field, but
            // it and all its children are left out of the rendered HTML.
            @__ctrl.Visible = false;

            #line default

            #line hidden
            
            #line 225 "..\..\..\..\..\src\Setup\site\InvalidLicense.aspx"
            // The row is added after Visible is set; the order does not matter here, because
            // visibility is checked at render time.
            this.__BuildControl__control3(@__ctrl.Rows);

            #line default

            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds loc23, the message about having more users than the license allows. It comes
        /// first in the only cell of tblSiteAdminUserLimit.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Localize __BuildControlloc23() {
            global::System.Web.UI.WebControls.Localize @__ctrl;

            #line 1 "..\..\..\..\..\src\Setup\site\InvalidLicense.aspx"
            @__ctrl = new global::System.Web.UI.WebControls.Localize();

            #line default

            #line hidden
            
            #line 262 "..\..\..\..\..\src\Setup\site\InvalidLicense.aspx"
            this.loc23 = @__ctrl;

            #line default

            #line hidden
            
            #line 262 "..\..\..\..\..\src\Setup\site\InvalidLicense.aspx"
            @__ctrl.ID = "loc23";

            #line default

            #line hidden
            
            #line 262 "..\..\..\..\..\src\Setup\site\InvalidLicense.aspx"
            @__ctrl.Text = "You have more users in your site than allowed by the license.";

            #line default

            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the Request New license link in the user-limit table. Style sheet skin properties
        /// are applied right after the field is set and before ID and Text are assigned, so the
        /// Text set here overrides any Text from a style sheet skin. No NavigateUrl is set here, so
        /// the link has a target only if one is assigned later.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.HyperLink __BuildControlhypRequestNewLicense() {
            global::System.Web.UI.WebControls.HyperLink @__ctrl;

            #line 1 "..\..\..\..\..\src\Setup\site\InvalidLicense.aspx"
            @__ctrl = new global::System.Web.UI.WebControls.HyperLink();

            #line default

            #line hidden
            
            #line 267 "..\..\..\..\..\src\Setup\site\InvalidLicense.aspx"
            this.hypRequestNewLicense = @__ctrl;

            #line default

            #line hidden
            
            #line 267 "..\..\..\..\..\src\Setup\site\InvalidLicense.aspx"
            ((System.Web.UI.Control)(@__ctrl)).ApplyStyleSheetSkin(this);

            #line default

            #line hidden
            
            #line 267 "..\..\..\..\..\src\Setup\site\InvalidLicense.aspx"
            @__ctrl.ID = "hypRequestNewLicense";

            #line default

            #line hidden
            
            #line 267 "..\..\..\..\..\src\Setup\site\InvalidLicense.aspx"
            // Assigned after the skin is applied, so this value takes precedence over a skinned
            // one.
            @__ctrl.Text = "Request New license";

            #line default

            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds hypRemoveUser with the text Remove users from the site. Like the other links, it
        /// gets the style sheet skin before its ID and Text, and no NavigateUrl is set here.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.HyperLink __BuildControlhypRemoveUser() {
            global::System.Web.UI.WebControls.HyperLink @__ctrl;

            #line 1 "..\..\..\..\..\src\Setup\site\InvalidLicense.aspx"
            @__ctrl = new global::System.Web.UI.WebControls.HyperLink();

            #line default

            #line hidden
            
            #line 270 "..\..\..\..\..\src\Setup\site\InvalidLicense.aspx"
            this.hypRemoveUser = @__ctrl;

            #line default

            #line hidden
            
            #line 270 "..\..\..\..\..\src\Setup\site\InvalidLicense.aspx"
            ((System.Web.UI.Control)(@__ctrl)).ApplyStyleSheetSkin(this);

            #line default

            #line hidden
            
            #line 270 "..\..\..\..\..\src\Setup\site\InvalidLicense.aspx"
            @__ctrl.ID = "hypRemoveUser";

            #line default

            #line hidden
            
            #line 270 "..\..\..\..\..\src\Setup\site\InvalidLicense.aspx"
            @__ctrl.Text = "Remove users from the site";

            #line default

            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds hypApplyLicense, the third link in the user-limit cell. It uses the same order as
        /// the other links: skin first, then ID and Text.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.HyperLink __BuildControlhypApplyLicense() {
            global::System.Web.UI.WebControls.HyperLink @__ctrl;

            #line 1 "..\..\..\..\..\src\Setup\site\InvalidLicense.aspx"
            @__ctrl = new global::System.Web.UI.WebControls.HyperLink();

            #line default

            #line hidden
            
            #line 273 "..\..\..\..\..\src\Setup\site\InvalidLicense.aspx"
            this.hypApplyLicense = @__ctrl;

            #line default

            #line hidden
            
            #line 273 "..\..\..\..\..\src\Setup\site\InvalidLicense.aspx"
            ((System.Web.UI.Control)(@__ctrl)).ApplyStyleSheetSkin(this);

            #line default

            #line hidden
            
            #line 273 "..\..\..\..\..\src\Setup\site\InvalidLicense.aspx"
            @__ctrl.ID = "hypApplyLicense";

            #line default

            #line hidden
            
            #line 273 "..\..\..\..\..\src\Setup\site\InvalidLicense.aspx"
            @__ctrl.Text = "Apply License";

            #line default

            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the single cell of tblSiteAdminUserLimit. Children are added in this order:
        /// whitespace, loc23, a br literal, the request link, a br, the remove-users link, a br,
        /// the apply link, then trailing whitespace. The br literals put each link on its own line,
        /// so moving a link means moving the break literal next to it as well.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control10() {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;

            #line 1 "..\..\..\..\..\src\Setup\site\InvalidLicense.aspx"
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            
            #line default

            #line hidden
            
            #line 1 "..\..\..\..\..\src\Setup\site\InvalidLicense.aspx"
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));

            #line default

            #line hidden

            #line 260 "..\..\..\..\..\src\Setup\site\InvalidLicense.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t\t "));

            #line default

            #line hidden
            
            #line 261 "..\..\..\..\..\src\Setup\site\InvalidLicense.aspx"
            global::System.Web.UI.WebControls.Localize @__ctrl1 = this.__BuildControlloc23();

            #line default

            #line hidden
            
            #line 261 "..\..\..\..\..\src\Setup\site\InvalidLicense.aspx"
            @__parser.AddParsedSubObject(@__ctrl1);

            #line default

            #line hidden

            #line 263 "..\..\..\..\..\src\Setup\site\InvalidLicense.aspx"
            // The br opens the literal after loc23, so the message and the first link render on
            // separate lines.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("<br />\r\n\t\t "));

            #line default

            #line hidden
            
            #line 266 "..\..\..\..\..\src\Setup\site\InvalidLicense.aspx"
            global::System.Web.UI.WebControls.HyperLink @__ctrl2 = this.__BuildControlhypRequestNewLicense();

            #line default

            #line hidden
            
            #line 266 "..\..\..\..\..\src\Setup\site\InvalidLicense.aspx"
            @__parser.AddParsedSubObject(@__ctrl2);

            #line default

            #line hidden

            #line 268 "..\..\..\..\..\src\Setup\site\InvalidLicense.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(" <br />\r\n\t\t "));

            #line default

            #line hidden
            
            #line 269 "..\..\..\..\..\src\Setup\site\InvalidLicense.aspx"
            global::System.Web.UI.WebControls.HyperLink @__ctrl3 = this.__BuildControlhypRemoveUser();

            #line default

            #line hidden
            
            #line 269 "..\..\..\..\..\src\Setup\site\InvalidLicense.aspx"
            @__parser.AddParsedSubObject(@__ctrl3);

            #line default

            #line hidden

            #line 271 "..\..\..\..\..\src\Setup\site\InvalidLicense.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(" <br />\r\n\t\t "));

            #line default

            #line hidden
            
            #line 272 "..\..\..\..\..\src\Setup\site\InvalidLicense.aspx"
            global::System.Web.UI.WebControls.HyperLink @__ctrl4 = this.__BuildControlhypApplyLicense();

            #line default

            #line hidden
            
            #line 272 "..\..\..\..\..\src\Setup\site\InvalidLicense.aspx"
            @__parser.AddParsedSubObject(@__ctrl4);

            #line default

            #line hidden

            #line 274 "..\..\..\..\..\src\Setup\site\InvalidLicense.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(" \r\n\t\t "));

            #line default

            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Adds the cell from __BuildControl__control10 to the row's cells; this row has exactly
        /// one cell.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control9(global::System.Web.UI.HtmlControls.HtmlTableCellCollection @__ctrl) {

            #line 258 "..\..\..\..\..\src\Setup\site\InvalidLicense.aspx"
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl1 = this.__BuildControl__control10();

            #line default

            #line hidden
            
            #line 258 "..\..\..\..\..\src\Setup\site\InvalidLicense.aspx"
            @__ctrl.Add(@__ctrl1);

            #line default

            #line hidden
        }
        
        /// <summary>
        /// Creates the one row of tblSiteAdminUserLimit and fills its cells before returning it.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableRow __BuildControl__control8() {
            global::System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;

            #line 1 "..\..\..\..\..\src\Setup\site\InvalidLicense.aspx"
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableRow();

            #line default

            #line hidden
            
            #line 1 "..\..\..\..\..\src\Setup\site\InvalidLicense.aspx"
            this.__BuildControl__control9(@__ctrl.Cells);

            #line default

            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Attaches that row to the rows collection passed in by
        /// __BuildControltblSiteAdminUserLimit.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control7(global::System.Web.UI.HtmlControls.HtmlTableRowCollection @__ctrl) {

            #line 257 "..\..\..\..\..\src\Setup\site\InvalidLicense.aspx"
            global::System.Web.UI.HtmlControls.HtmlTableRow @__ctrl1 = this.__BuildControl__control8();

            #line default

            #line hidden
            
            #line 257 "..\..\..\..\..\src\Setup\site\InvalidLicense.aspx"
            @__ctrl.Add(@__ctrl1);

            #line default

            #line hidden
        }
        
        /// <summary>
        /// Builds the table for the over-user-limit case: stored in tblSiteAdminUserLimit under the
        /// same ID, hidden at first, and filled with one row and one cell holding the message and
        /// three links.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTable __BuildControltblSiteAdminUserLimit() {
            global::System.Web.UI.HtmlControls.HtmlTable @__ctrl;

            #line 1 "..\..\..\..\..\src\Setup\site\InvalidLicense.aspx"
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTable();
            
            #line default

            #line hidden
            
            #line 1 "..\..\..\..\..\src\Setup\site\InvalidLicense.aspx"
            this.tblSiteAdminUserLimit = @__ctrl;

            #line default

            #line hidden
            
            #line 1 "..\..\..\..\..\src\Setup\site\InvalidLicense.aspx"
            @__ctrl.ID = "tblSiteAdminUserLimit";

            #line default

            #line hidden
            
            #line 1 "..\..\..\..\..\src\Setup\site\InvalidLicense.aspx"
            // Hidden at first, like the other two message tables; it shows only after a later
            // Visible assignment.
            @__ctrl.Visible = false;

            #line default

            #line hidden
            
            #line 255 "..\..\..\..\..\src\Setup\site\InvalidLicense.aspx"
            this.__BuildControl__control7(@__ctrl.Rows);

            #line default

            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds loc24, the expired-license message, which comes first in the only cell of
        /// tblSiteAdminTimeLimit.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Localize __BuildControlloc24() {
            global::System.Web.UI.WebControls.Localize @__ctrl;

            #line 1 "..\..\..\..\..\src\Setup\site\InvalidLicense.aspx"
            @__ctrl = new global::System.Web.UI.WebControls.Localize();

            #line default

            #line hidden
            
            #line 291 "..\..\..\..\..\src\Setup\site\InvalidLicense.aspx"
            this.loc24 = @__ctrl;

            #line default

            #line hidden
            
            #line 291 "..\..\..\..\..\src\Setup\site\InvalidLicense.aspx"
            @__ctrl.ID = "loc24";

            #line default

            #line hidden
            
            #line 291 "..\..\..\..\..\src\Setup\site\InvalidLicense.aspx"
            @__ctrl.Text = "Your license has expired.";

            #line default

            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the request link for the expired-license table. It has its own field and the ID
        /// hypRequestNewLicense1 because both request links sit in the same form and page, where
        /// control IDs must not repeat. Its visible text is the same as the user-limit link's.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.HyperLink __BuildControlhypRequestNewLicense1() {
            global::System.Web.UI.WebControls.HyperLink @__ctrl;

            #line 1 "..\..\..\..\..\src\Setup\site\InvalidLicense.aspx"
            @__ctrl = new global::System.Web.UI.WebControls.HyperLink();

            #line default

            #line hidden
            
            #line 295 "..\..\..\..\..\src\Setup\site\InvalidLicense.aspx"
            this.hypRequestNewLicense1 = @__ctrl;

            #line default

            #line hidden
            
            #line 295 "..\..\..\..\..\src\Setup\site\InvalidLicense.aspx"
            ((System.Web.UI.Control)(@__ctrl)).ApplyStyleSheetSkin(this);

            #line default

            #line hidden
            
            #line 295 "..\..\..\..\..\src\Setup\site\InvalidLicense.aspx"
            @__ctrl.ID = "hypRequestNewLicense1";

            #line default

            #line hidden
            
            #line 295 "..\..\..\..\..\src\Setup\site\InvalidLicense.aspx"
            @__ctrl.Text = "Request New license";

            #line default

            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds hypApplyLicense1, the expired-license counterpart of hypApplyLicense, with a
        /// suffix for the same ID-uniqueness reason. As with the other links, the skin is applied
        /// before ID and Text.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.HyperLink __BuildControlhypApplyLicense1() {
            global::System.Web.UI.WebControls.HyperLink @__ctrl;

            #line 1 "..\..\..\..\..\src\Setup\site\InvalidLicense.aspx"
            @__ctrl = new global::System.Web.UI.WebControls.HyperLink();

            #line default

            #line hidden
            
            #line 298 "..\..\..\..\..\src\Setup\site\InvalidLicense.aspx"
            this.hypApplyLicense1 = @__ctrl;

            #line default

            #line hidden
            
            #line 298 "..\..\..\..\..\src\Setup\site\InvalidLicense.aspx"
            ((System.Web.UI.Control)(@__ctrl)).ApplyStyleSheetSkin(this);

            #line default

            #line hidden
            
            #line 298 "..\..\..\..\..\src\Setup\site\InvalidLicense.aspx"
            @__ctrl.ID = "hypApplyLicense1";

            #line default

            #line hidden
            
            #line 298 "..\..\..\..\..\src\Setup\site\InvalidLicense.aspx"
            @__ctrl.Text = "Apply License";

            #line default

            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the single cell of tblSiteAdminTimeLimit: whitespace, loc24, a break, the request
        /// link, a break, the apply link and a break. It has no remove-users link, so this table
        /// offers two actions where the user-limit table offers three.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control14() {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;

            #line 1 "..\..\..\..\..\src\Setup\site\InvalidLicense.aspx"
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            
            #line default

            #line hidden
            
            #line 1 "..\..\..\..\..\src\Setup\site\InvalidLicense.aspx"
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));

            #line default

            #line hidden

            #line 289 "..\..\..\..\..\src\Setup\site\InvalidLicense.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t\t "));

            #line default

            #line hidden
            
            #line 290 "..\..\..\..\..\src\Setup\site\InvalidLicense.aspx"
            global::System.Web.UI.WebControls.Localize @__ctrl1 = this.__BuildControlloc24();

            #line default

            #line hidden
            
            #line 290 "..\..\..\..\..\src\Setup\site\InvalidLicense.aspx"
            @__parser.AddParsedSubObject(@__ctrl1);

            #line default

            #line hidden

            #line 292 "..\..\..\..\..\src\Setup\site\InvalidLicense.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("<br />\r\n\t\t "));

            #line default

            #line hidden
            
            #line 294 "..\..\..\..\..\src\Setup\site\InvalidLicense.aspx"
            global::System.Web.UI.WebControls.HyperLink @__ctrl2 = this.__BuildControlhypRequestNewLicense1();

            #line default

            #line hidden
            
            #line 294 "..\..\..\..\..\src\Setup\site\InvalidLicense.aspx"
            @__parser.AddParsedSubObject(@__ctrl2);

            #line default

            #line hidden

            #line 296 "..\..\..\..\..\src\Setup\site\InvalidLicense.aspx"
            // This literal holds a br, tabs and a line break, so the next link starts on its own
            // line.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(" <br />\t\t \r\n\t\t ")
            );
            
            #line default

            #line hidden
            
            #line 297 "..\..\..\..\..\src\Setup\site\InvalidLicense.aspx"
            global::System.Web.UI.WebControls.HyperLink @__ctrl3 = this.__BuildControlhypApplyLicense1();

            #line default

            #line hidden
            
            #line 297 "..\..\..\..\..\src\Setup\site\InvalidLicense.aspx"
            @__parser.AddParsedSubObject(@__ctrl3);

            #line default

            #line hidden

            #line 299 "..\..\..\..\..\src\Setup\site\InvalidLicense.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(" <br />\t\t \r\n\t\t ")
            );
            
            #line default

            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Adds the one cell built by __BuildControl__control14 to the row's cell collection passed
        /// in.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control13(global::System.Web.UI.HtmlControls.HtmlTableCellCollection @__ctrl) {

            #line 287 "..\..\..\..\..\src\Setup\site\InvalidLicense.aspx"
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl1 = this.__BuildControl__control14();

            #line default

            #line hidden
            
            #line 287 "..\..\..\..\..\src\Setup\site\InvalidLicense.aspx"
            @__ctrl.Add(@__ctrl1);

            #line default

            #line hidden
        }
        
        /// <summary>
        /// Creates the row for tblSiteAdminTimeLimit and fills its cells through
        /// __BuildControl__control13.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableRow __BuildControl__control12() {
            global::System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;

            #line 1 "..\..\..\..\..\src\Setup\site\InvalidLicense.aspx"
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableRow();

            #line default

            #line hidden
            
            #line 1 "..\..\..\..\..\src\Setup\site\InvalidLicense.aspx"
            this.__BuildControl__control13(@__ctrl.Cells);

            #line default

            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Adds that row to the rows collection passed in by __BuildControltblSiteAdminTimeLimit.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control11(global::System.Web.UI.HtmlControls.HtmlTableRowCollection @__ctrl) {

            #line 286 "..\..\..\..\..\src\Setup\site\InvalidLicense.aspx"
            global::System.Web.UI.HtmlControls.HtmlTableRow @__ctrl1 = this.__BuildControl__control12();

            #line default

            #line hidden
            
            #line 286 "..\..\..\..\..\src\Setup\site\InvalidLicense.aspx"
            @__ctrl.Add(@__ctrl1);

            #line default

            #line hidden
        }
        
        /// <summary>
        /// Builds the table for the expired-license case: stored in tblSiteAdminTimeLimit, hidden
        /// at first, and given one row with one cell.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTable __BuildControltblSiteAdminTimeLimit() {
            global::System.Web.UI.HtmlControls.HtmlTable @__ctrl;

            #line 1 "..\..\..\..\..\src\Setup\site\InvalidLicense.aspx"
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTable();
            
            #line default

            #line hidden
            
            #line 1 "..\..\..\..\..\src\Setup\site\InvalidLicense.aspx"
            this.tblSiteAdminTimeLimit = @__ctrl;

            #line default

            #line hidden
            
            #line 1 "..\..\..\..\..\src\Setup\site\InvalidLicense.aspx"
            @__ctrl.ID = "tblSiteAdminTimeLimit";

            #line default

            #line hidden
            
            #line 1 "..\..\..\..\..\src\Setup\site\InvalidLicense.aspx"
            @__ctrl.Visible = false;

            #line default

            #line hidden
            
            #line 284 "..\..\..\..\..\src\Setup\site\InvalidLicense.aspx"
            this.__BuildControl__control11(@__ctrl.Rows);

            #line default

            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds hypReLogin with the text Login again. It sits outside the three hidden tables, in
        /// the second row of the outer layout table, so it renders whichever table is shown, or
        /// when none is.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.HyperLink __BuildControlhypReLogin() {
            global::System.Web.UI.WebControls.HyperLink @__ctrl;

            #line 1 "..\..\..\..\..\src\Setup\site\InvalidLicense.aspx"
            @__ctrl = new global::System.Web.UI.WebControls.HyperLink();

            #line default

            #line hidden
            
            #line 308 "..\..\..\..\..\src\Setup\site\InvalidLicense.aspx"
            this.hypReLogin = @__ctrl;

            #line default

            #line hidden
            
            #line 308 "..\..\..\..\..\src\Setup\site\InvalidLicense.aspx"
            ((System.Web.UI.Control)(@__ctrl)).ApplyStyleSheetSkin(this);

            #line default

            #line hidden
            
            #line 308 "..\..\..\..\..\src\Setup\site\InvalidLicense.aspx"
            @__ctrl.ID = "hypReLogin";

            #line default

            #line hidden
            
            #line 308 "..\..\..\..\..\src\Setup\site\InvalidLicense.aspx"
            @__ctrl.Text = "Login again";

            #line default

            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the form, which holds everything inside the body. The script manager comes first,
        /// then layout literals with the heading text, the three message tables and the login link
        /// placed between them. Each literal opens or closes HTML tags around the controls next to
        /// it, so the order must be kept. For example, the literal before loc21 ends by opening the
        /// heading cell, and the literal after it begins by closing that cell.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlForm __BuildControlform() {
            global::System.Web.UI.HtmlControls.HtmlForm @__ctrl;

            #line 1 "..\..\..\..\..\src\Setup\site\InvalidLicense.aspx"
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlForm();
            
            #line default

            #line hidden
            
            #line 1 "..\..\..\..\..\src\Setup\site\InvalidLicense.aspx"
            this.form = @__ctrl;

            #line default

            #line hidden
            
            #line 1 "..\..\..\..\..\src\Setup\site\InvalidLicense.aspx"
            @__ctrl.ID = "form";

            #line default

            #line hidden
            
            #line 1 "..\..\..\..\..\src\Setup\site\InvalidLicense.aspx"
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));

            #line default

            #line hidden

            #line 122 "..\..\..\..\..\src\Setup\site\InvalidLicense.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        "));

            #line default

            #line hidden
            
            #line 123 "..\..\..\..\..\src\Setup\site\InvalidLicense.aspx"
            // The script manager is the first control inside the form, ahead of every other
            // control the form holds.
            global::LorriLia.Component.Web.UI.OCScriptManager @__ctrl1 = this.__BuildControlScriptManager();

            #line default

            #line hidden
            
            #line 123 "..\..\..\..\..\src\Setup\site\InvalidLicense.aspx"
            @__parser.AddParsedSubObject(@__ctrl1);

            #line default

            #line hidden

            #line 123 "..\..\..\..\..\src\Setup\site\InvalidLicense.aspx"
            // Opens the outer layout table, a spacer cell, and an inner table whose heading cell
            // is left open for loc21.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n<table class=\"topgap\">\r\n <tr>\r\n\t<td width=\"10px\">\r\n\t</td>\r\n\t<td>\r\n\t <table>\r\n\t\t<tr>\r\n\t\t <td class=\"heading\">"));

            #line default

            #line hidden
            
            #line 128 "..\..\..\..\..\src\Setup\site\InvalidLicense.aspx"
            global::System.Web.UI.WebControls.Localize @__ctrl2 = this.__BuildControlloc21();

            #line default

            #line hidden
            
            #line 128 "..\..\..\..\..\src\Setup\site\InvalidLicense.aspx"
            @__parser.AddParsedSubObject(@__ctrl2);

            #line default

            #line hidden

            #line 128 "..\..\..\..\..\src\Setup\site\InvalidLicense.aspx"
            // Closes the heading cell, its row and the inner table, and leaves the outer row's
            // second cell open for the message tables.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("</td>\r\n\t\t</tr>\r\n\t </table>\r\n\t "));

            #line default

            #line hidden
            
            #line 165 "..\..\..\..\..\src\Setup\site\InvalidLicense.aspx"
            // The three message tables follow one another in the same cell. Only the user-limit
            // and time-limit tables are separated by a literal with two br tags.
            global::System.Web.UI.HtmlControls.HtmlTable @__ctrl3 = this.__BuildControltblNonSiteAdmin();

            #line default

            #line hidden
            
            #line 165 "..\..\..\..\..\src\Setup\site\InvalidLicense.aspx"
            @__parser.AddParsedSubObject(@__ctrl3);

            #line default

            #line hidden

            #line 165 "..\..\..\..\..\src\Setup\site\InvalidLicense.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t "));

            #line default

            #line hidden
            
            #line 254 "..\..\..\..\..\src\Setup\site\InvalidLicense.aspx"
            global::System.Web.UI.HtmlControls.HtmlTable @__ctrl4 = this.__BuildControltblSiteAdminUserLimit();

            #line default

            #line hidden
            
            #line 254 "..\..\..\..\..\src\Setup\site\InvalidLicense.aspx"
            @__parser.AddParsedSubObject(@__ctrl4);

            #line default

            #line hidden

            #line 254 "..\..\..\..\..\src\Setup\site\InvalidLicense.aspx"
            // These two breaks render whatever the tables' visibility, since they are a literal
            // between the tables rather than part of either one.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t <br /><br />\r\n\t "));

            #line default

            #line hidden
            
            #line 283 "..\..\..\..\..\src\Setup\site\InvalidLicense.aspx"
            global::System.Web.UI.HtmlControls.HtmlTable @__ctrl5 = this.__BuildControltblSiteAdminTimeLimit();

            #line default

            #line hidden
            
            #line 283 "..\..\..\..\..\src\Setup\site\InvalidLicense.aspx"
            @__parser.AddParsedSubObject(@__ctrl5);

            #line default

            #line hidden

            #line 307 "..\..\..\..\..\src\Setup\site\InvalidLicense.aspx"
            // Closes the first outer row and opens a second row with a spacer cell and a content
            // cell for the login link.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t</td>\r\n </tr>\r\n    <tr>\r\n        <td width=\"10px\">\r\n\t    </td>\r\n        <td>\r\n\t\t    "));

            #line default

            #line hidden
            
            #line 311 "..\..\..\..\..\src\Setup\site\InvalidLicense.aspx"
            global::System.Web.UI.WebControls.HyperLink @__ctrl6 = this.__BuildControlhypReLogin();

            #line default

            #line hidden
            
            #line 311 "..\..\..\..\..\src\Setup\site\InvalidLicense.aspx"
            @__parser.AddParsedSubObject(@__ctrl6);

            #line default

            #line hidden

            #line 313 "..\..\..\..\..\src\Setup\site\InvalidLicense.aspx"
            // Closes the content cell, its row and the outer layout table opened by the form's
            // first layout literal.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(" <br />\t\t \r\n        </td>\r\n    </tr>\r\n</table>\r\n"));

            #line default

            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the page's top-level children in order: the doctype and html opening, the head,
        /// the body opening, the form, and the closing body and html tags. It receives the page
        /// itself and adds to it through the page's parser accessor.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControlTree(ASP.setup_site_invalidlicense_aspx @__ctrl) {
            
            #line 1 "..\..\..\..\..\src\Setup\site\InvalidLicense.aspx"
            // Runs before any control is created, so culture settings from an InitializeCulture
            // override are in place while the tree is built.
            this.InitializeCulture();

            #line default

            #line hidden
            
            #line 1 "..\..\..\..\..\src\Setup\site\InvalidLicense.aspx"
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));

            #line default

            #line hidden

            #line 1 "..\..\..\..\..\src\Setup\site\InvalidLicense.aspx"
            // The doctype and html opening are plain text added before the head, so they come
            // first in the output.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n<!DOCTYPE html PUBLIC \"-//W3C//DTD XHTML 1.0 Transitional//EN\" \"http" +
                        "://www.w3.org/TR/xhtml1/DTD/xhtml1-transitional.dtd\">\r\n<html xmlns=\"http://www.w" +
                        "3.org/1999/xhtml\">\r\n"));

            #line default

            #line hidden
            
            #line 35 "..\..\..\..\..\src\Setup\site\InvalidLicense.aspx"
            // The head is fully built, with its title and style children, before it is added to
            // the page.
            global::System.Web.UI.HtmlControls.HtmlHead @__ctrl1 = this.__BuildControlhead();

            #line default

            #line hidden
            
            #line 35 "..\..\..\..\..\src\Setup\site\InvalidLicense.aspx"
            @__parser.AddParsedSubObject(@__ctrl1);

            #line default

            #line hidden

            #line 35 "..\..\..\..\..\src\Setup\site\InvalidLicense.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n<body>\r\n    "));

            #line default

            #line hidden
            
            #line 120 "..\..\..\..\..\src\Setup\site\InvalidLicense.aspx"
            // The form is added between the body opening and closing literals, which keeps the
            // body element balanced around it.
            global::System.Web.UI.HtmlControls.HtmlForm @__ctrl2 = this.__BuildControlform();

            #line default

            #line hidden
            
            #line 120 "..\..\..\..\..\src\Setup\site\InvalidLicense.aspx"
            @__parser.AddParsedSubObject(@__ctrl2);

            #line default

            #line hidden

            #line 315 "..\..\..\..\..\src\Setup\site\InvalidLicense.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n</body>\r\n</html>\r\n"));

            #line default

            #line hidden
        }
        
        /// <summary>
        /// Called by the page framework to set up the page. The base call runs first, then this
        /// page's children are built, then the markup file dependency is registered. The dependency
        /// object comes from the static field, which is always filled by then, because the
        /// constructor of this instance has already run.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.__BuildControlTree(this);
            this.AddWrappedFileDependencies(ASP.setup_site_invalidlicense_aspx.__fileDependencies);
            // The markup turns request validation off for this page (ValidateRequestMode, which Mono
            // lacks); web.config turns it off for the whole site instead.
        }
        
        /// <summary>
        /// Returns a constant for this page type, so every request and every server running this
        /// build report the same value. The page framework reads GetTypeHashCode to identify this
        /// page's control tree.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override int GetTypeHashCode() {
            return -555671039;
        }
        
        /// <summary>
        /// Passes the request straight to the base page, which runs the whole page life cycle,
        /// FrameworkInitialize included; nothing is added here.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override void ProcessRequest(global::System.Web.HttpContext context) {
            base.ProcessRequest(context);
        }
    }
}

namespace __ASP {
    #line 1 "..\..\..\..\..\src\Setup\site\InvalidLicense.aspx"

    #line default

    #line hidden

    #line 1 "..\..\..\..\..\src\Setup\site\InvalidLicense.aspx"

    #line default

    #line hidden

    #line 1 "..\..\..\..\..\src\Setup\site\InvalidLicense.aspx"

    #line default

    #line hidden

    #line 1 "..\..\..\..\..\src\Setup\site\InvalidLicense.aspx"

    #line default

    #line hidden

    #line 1 "..\..\..\..\..\src\Setup\site\InvalidLicense.aspx"

    #line default

    #line hidden

    #line 1 "..\..\..\..\..\src\Setup\site\InvalidLicense.aspx"

    #line default

    #line hidden

    #line 1 "..\..\..\..\..\src\Setup\site\InvalidLicense.aspx"
    using System.Web;

    #line default

    #line hidden

    #line 1 "..\..\..\..\..\src\Setup\site\InvalidLicense.aspx"
    using System.Web.Caching;

    #line default

    #line hidden

    #line 1 "..\..\..\..\..\src\Setup\site\InvalidLicense.aspx"
    using System.Web.DynamicData;

    #line default

    #line hidden

    #line 1 "..\..\..\..\..\src\Setup\site\InvalidLicense.aspx"
    using System.Web.Profile;

    #line default

    #line hidden

    #line 1 "..\..\..\..\..\src\Setup\site\InvalidLicense.aspx"
    using System.Web.Security;

    #line default

    #line hidden

    #line 1 "..\..\..\..\..\src\Setup\site\InvalidLicense.aspx"
    using System.Web.SessionState;

    #line default

    #line hidden

    #line 1 "..\..\..\..\..\src\Setup\site\InvalidLicense.aspx"
    using System.Web.UI;

    #line default

    #line hidden

    #line 1 "..\..\..\..\..\src\Setup\site\InvalidLicense.aspx"
    using System.Web.UI.HtmlControls;

    #line default

    #line hidden

    #line 1 "..\..\..\..\..\src\Setup\site\InvalidLicense.aspx"
    using System.Web.UI.WebControls;

    #line default

    #line hidden

    #line 1 "..\..\..\..\..\src\Setup\site\InvalidLicense.aspx"
    using System.Web.UI.WebControls.WebParts;

    #line default

    #line hidden

    #line 1 "..\..\..\..\..\src\Setup\site\InvalidLicense.aspx"

    #line default

    #line hidden

    #line 1 "..\..\..\..\..\src\Setup\site\InvalidLicense.aspx"
    using LorriLia.Component.Web.UI;

    #line default

    #line hidden

    #line 1 "..\..\..\..\..\src\obj\Release_\PrecompiledWeb\bin\App_Web_invalidlicense.aspx.c26ec853\App_Web_invalidlicense.aspx.c26ec853.0.cs"
    
    /// <summary>
    /// Holds one static method that returns a new instance of the page.
    /// </summary>
    internal class FastObjectFactory_app_web_invalidlicense_aspx_c26ec853 {

        /// <summary>
        /// Private and empty, so the class is used only through its static member.
        /// </summary>
        private FastObjectFactory_app_web_invalidlicense_aspx_c26ec853() {
        }

        /// <summary>
        /// Each call returns a new page through the public constructor. The first call in the
        /// application domain also fills the shared dependency object.
        /// </summary>
        private static object Create_ASP_setup_site_invalidlicense_aspx() {
            return new ASP.setup_site_invalidlicense_aspx();
        }
    }
}
