/*
 * Builds the server-control tree for the timesheet and expenses quick help page and serves it as
 * an HTTP handler with read/write session access. The constructor works out the page's file
 * dependencies once and keeps them in static state. FrameworkInitialize then registers the shared
 * string resource and builds the tree from the top down: document literal, head, body, form, then
 * the form's controls. After that it adds the dependencies and turns on request validation. Each
 * builder creates one control, stores it in the matching field of the TE base class and sets its
 * fixed properties, so TE's Page_Load and click handler can reach them. HTML fragments sit between
 * the controls, and the order of the AddParsedSubObject calls is the order the page renders in.
 */
using System;
using LorriLia.QuickHelp;

namespace ASP
{
    /// <summary>
    /// Derives from TE, so the fields the builders fill are the same ones TE's handlers read.
    /// IRequiresSessionState makes the runtime give this handler read/write session access.
    /// </summary>
    public class quickhelp_te_aspx : TE, System.Web.SessionState.IRequiresSessionState, System.Web.IHttpHandler
    {
        /// <summary>
        /// Shared by all instances; set once the first construction has stored the dependency list,
        /// so later instances skip that work.
        /// </summary>
        private static bool @__initialized;
        
        /// <summary>
        /// Handed to SetStringResourcePointer in FrameworkInitialize; the resource-based literal
        /// controls in the form read their HTML from ranges of this resource.
        /// </summary>
        private static object @__stringResource;
        
        /// <summary>
        /// Wrapped dependency list for the page markup and the PopupTutorial user control, added to
        /// each response in FrameworkInitialize.
        /// </summary>
        private static object @__fileDependencies;
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public quickhelp_te_aspx()
        {
            // Set before the static check so every instance carries the path of the markup it
            // renders, not just the first one.
            this.AppRelativeVirtualPath = "~/QuickHelp/TE.aspx";
            // The list is computed on the first construction and reused afterwards; the flag is
            // set only after the list has been stored.
            if ((global::ASP.quickhelp_te_aspx.@__initialized == false))
            {
                // Two entries: the page itself and the user control it depends on.
                string[] files = new string[2];
                files[0] = "~/QuickHelp/TE.aspx";
                files[1] = "~/UserControl/PopupTutorial.ascx";
                global::ASP.quickhelp_te_aspx.@__fileDependencies = this.GetWrappedFileDependencies(files);
                global::ASP.quickhelp_te_aspx.@__initialized = true;
            }
        }
        
        /// <summary>
        /// Typed view of the request's profile; the cast throws if the configured profile object is
        /// of another type.
        /// </summary>
        protected global::System.Web.Profile.DefaultProfile Profile
        {
            get
            {
                return ((global::System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }
        
        /// <summary>
        /// False, so the page does not hook up handlers such as Page_Load by their names. TE
        /// attaches Page_Load and lnk_Click itself in InitializeComponent, and without that wiring
        /// neither would run.
        /// </summary>
        protected override bool SupportAutoEvents
        {
            get
            {
                return false;
            }
        }
        
        /// <summary>
        /// Typed access to the running application object; the cast throws if the application
        /// instance is not global_asax.
        /// </summary>
        protected global::ASP.global_asax ApplicationInstance
        {
            get
            {
                return ((global::ASP.global_asax)(this.Context.ApplicationInstance));
            }
        }

        /// <summary>
        /// Creates a title element with no text set here; it becomes the only child added to the
        /// head.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTitle @__BuildControl__control2()
        {
            global::System.Web.UI.HtmlControls.HtmlTitle @__ctrl;
            
            #line 1 "C:\Projects\Dev\web\QuickHelp\TE.aspx"
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTitle();
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the head element with ID "head", stores it in TE.head, and nests the title inside
        /// it through IParserAccessor, the same route the markup parser uses for child content.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlHead @__BuildControlhead()
        {
            global::System.Web.UI.HtmlControls.HtmlHead @__ctrl;
            
            #line 3 "C:\Projects\Dev\web\QuickHelp\TE.aspx"
            @__ctrl = new System.Web.UI.HtmlControls.HtmlHead("head");
            
            #line default
            #line hidden
            
            #line 3 "C:\Projects\Dev\web\QuickHelp\TE.aspx"
            this.head = @__ctrl;
            
            #line default
            #line hidden
            
            #line 3 "C:\Projects\Dev\web\QuickHelp\TE.aspx"
            @__ctrl.ID = "head";
            
            #line default
            #line hidden
            global::System.Web.UI.HtmlControls.HtmlTitle @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control2();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            // Adding the title through the parser accessor places it in the head's control
            // collection, so it renders inside the head tag.
            @__parser.AddParsedSubObject(@__ctrl1);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the script manager and stores it in TE.ScriptManager1; the form adds it near the
        /// start of its children, before any of the help content.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::LorriLia.Component.Web.UI.OCScriptManager @__BuildControlScriptManager1()
        {
            global::LorriLia.Component.Web.UI.OCScriptManager @__ctrl;
            
            #line 14 "C:\Projects\Dev\web\QuickHelp\TE.aspx"
            @__ctrl = new global::LorriLia.Component.Web.UI.OCScriptManager();
            
            #line default
            #line hidden
            
            #line 14 "C:\Projects\Dev\web\QuickHelp\TE.aspx"
            this.ScriptManager1 = @__ctrl;
            
            #line default
            #line hidden
            
            #line 14 "C:\Projects\Dev\web\QuickHelp\TE.aspx"
            @__ctrl.ID = "ScriptManager1";
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Heading above the list. Like the other Localize builders, it stores the control in its
        /// TE field and sets a fixed Text that is written out as given, so any tags inside the
        /// string reach the browser as markup.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Localize @__BuildControlloc21()
        {
            global::System.Web.UI.WebControls.Localize @__ctrl;
            
            #line 26 "C:\Projects\Dev\web\QuickHelp\TE.aspx"
            @__ctrl = new System.Web.UI.WebControls.Localize();
            
            #line default
            #line hidden
            
            #line 26 "C:\Projects\Dev\web\QuickHelp\TE.aspx"
            this.loc21 = @__ctrl;
            
            #line default
            #line hidden
            
            #line 26 "C:\Projects\Dev\web\QuickHelp\TE.aspx"
            @__ctrl.ID = "loc21";
            
            #line default
            #line hidden
            
            #line 26 "C:\Projects\Dev\web\QuickHelp\TE.aspx"
            @__ctrl.Text = "Using LorriLia Timesheet / Expenses:";
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// The builders for loc22, loc23, loc73 and loc74 fill, in that order, the four li elements
        /// the form's literals wrap around them.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Localize @__BuildControlloc22()
        {
            global::System.Web.UI.WebControls.Localize @__ctrl;
            
            #line 34 "C:\Projects\Dev\web\QuickHelp\TE.aspx"
            @__ctrl = new System.Web.UI.WebControls.Localize();
            
            #line default
            #line hidden
            
            #line 34 "C:\Projects\Dev\web\QuickHelp\TE.aspx"
            this.loc22 = @__ctrl;
            
            #line default
            #line hidden
            
            #line 34 "C:\Projects\Dev\web\QuickHelp\TE.aspx"
            @__ctrl.ID = "loc22";
            
            #line default
            #line hidden
            
            #line 34 "C:\Projects\Dev\web\QuickHelp\TE.aspx"
            // The b tags inside this text render as bold because the Localize text is written out
            // without encoding.
            @__ctrl.Text = "<b>Setup New Account/Project:</b> - Click on the <b>Projects</b> button on" +
                " the main toolbar.";
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Localize @__BuildControlloc23()
        {
            global::System.Web.UI.WebControls.Localize @__ctrl;
            
            #line 37 "C:\Projects\Dev\web\QuickHelp\TE.aspx"
            @__ctrl = new System.Web.UI.WebControls.Localize();
            
            #line default
            #line hidden
            
            #line 37 "C:\Projects\Dev\web\QuickHelp\TE.aspx"
            this.loc23 = @__ctrl;
            
            #line default
            #line hidden
            
            #line 37 "C:\Projects\Dev\web\QuickHelp\TE.aspx"
            @__ctrl.ID = "loc23";
            
            #line default
            #line hidden
            
            #line 37 "C:\Projects\Dev\web\QuickHelp\TE.aspx"
            // The i tag marks this step as applying to the timesheet only.
            @__ctrl.Text = "<b>Setup Service Items:</b> - Click on the <b>Admin</b> button in the <b>Ti" +
                "mesheet</b> Application (<i>Timesheet Only</i>).";
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Localize @__BuildControlloc73()
        {
            global::System.Web.UI.WebControls.Localize @__ctrl;
            
            #line 40 "C:\Projects\Dev\web\QuickHelp\TE.aspx"
            @__ctrl = new System.Web.UI.WebControls.Localize();
            
            #line default
            #line hidden
            
            #line 40 "C:\Projects\Dev\web\QuickHelp\TE.aspx"
            this.loc73 = @__ctrl;
            
            #line default
            #line hidden
            
            #line 40 "C:\Projects\Dev\web\QuickHelp\TE.aspx"
            @__ctrl.ID = "loc73";
            
            #line default
            #line hidden
            
            #line 40 "C:\Projects\Dev\web\QuickHelp\TE.aspx"
            // Same pattern as loc23, but for the expense application.
            @__ctrl.Text = "<b>Setup Expense Types:</b> - Click on the <b>Admin</b> button in the <b>Ex" +
                "pense</b> Application (<i>Expense Only</i>).";
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Localize @__BuildControlloc74()
        {
            global::System.Web.UI.WebControls.Localize @__ctrl;
            
            #line 43 "C:\Projects\Dev\web\QuickHelp\TE.aspx"
            @__ctrl = new System.Web.UI.WebControls.Localize();
            
            #line default
            #line hidden
            
            #line 43 "C:\Projects\Dev\web\QuickHelp\TE.aspx"
            this.loc74 = @__ctrl;
            
            #line default
            #line hidden
            
            #line 43 "C:\Projects\Dev\web\QuickHelp\TE.aspx"
            @__ctrl.ID = "loc74";
            
            #line default
            #line hidden
            
            #line 43 "C:\Projects\Dev\web\QuickHelp\TE.aspx"
            // Last of the four list items; the literal after it closes the ol.
            @__ctrl.Text = "<b>Setup Reports with your Partners:</b> - Click on the <b>Extranet</b> but" +
                "ton on the left.";
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Note placed after the closing ol, so it sits outside the numbered list.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Localize @__BuildControlloc62()
        {
            global::System.Web.UI.WebControls.Localize @__ctrl;
            
            #line 47 "C:\Projects\Dev\web\QuickHelp\TE.aspx"
            @__ctrl = new System.Web.UI.WebControls.Localize();
            
            #line default
            #line hidden
            
            #line 47 "C:\Projects\Dev\web\QuickHelp\TE.aspx"
            this.loc62 = @__ctrl;
            
            #line default
            #line hidden
            
            #line 47 "C:\Projects\Dev\web\QuickHelp\TE.aspx"
            @__ctrl.ID = "loc62";
            
            #line default
            #line hidden
            
            #line 47 "C:\Projects\Dev\web\QuickHelp\TE.aspx"
            @__ctrl.Text = "<b>Note:</b> Only allowed applications may be visible to you (as determined b" +
                "y the site or organization administrators).";
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the quick start icon. ImageUrl is not set here; TE.Page_Load fills it from
        /// ocr.ImagePath.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Image @__BuildControlimgQuickStart()
        {
            global::System.Web.UI.WebControls.Image @__ctrl;
            
            #line 57 "C:\Projects\Dev\web\QuickHelp\TE.aspx"
            @__ctrl = new System.Web.UI.WebControls.Image();
            
            #line default
            #line hidden
            
            #line 57 "C:\Projects\Dev\web\QuickHelp\TE.aspx"
            this.imgQuickStart = @__ctrl;
            
            #line default
            #line hidden
            
            #line 57 "C:\Projects\Dev\web\QuickHelp\TE.aspx"
            // Applies the page's style sheet theme skin first, so the ID and attributes set on the
            // following lines take precedence over any skin values.
            @__ctrl.ApplyStyleSheetSkin(this);
            
            #line default
            #line hidden
            
            #line 57 "C:\Projects\Dev\web\QuickHelp\TE.aspx"
            @__ctrl.ID = "imgQuickStart";
            
            #line default
            #line hidden
            
            #line 57 "C:\Projects\Dev\web\QuickHelp\TE.aspx"
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("style", "vertical-align:bottom");
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Quick start guide link that opens in a new window. Its NavigateUrl is not set here;
        /// TE.Page_Load fills it from ocr.DocsAppPath.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.HyperLink @__BuildControlhypQuickStart()
        {
            global::System.Web.UI.WebControls.HyperLink @__ctrl;
            
            #line 58 "C:\Projects\Dev\web\QuickHelp\TE.aspx"
            @__ctrl = new System.Web.UI.WebControls.HyperLink();
            
            #line default
            #line hidden
            
            #line 58 "C:\Projects\Dev\web\QuickHelp\TE.aspx"
            this.hypQuickStart = @__ctrl;
            
            #line default
            #line hidden
            
            #line 58 "C:\Projects\Dev\web\QuickHelp\TE.aspx"
            @__ctrl.ApplyStyleSheetSkin(this);
            
            #line default
            #line hidden
            
            #line 58 "C:\Projects\Dev\web\QuickHelp\TE.aspx"
            @__ctrl.ID = "hypQuickStart";
            
            #line default
            #line hidden
            
            #line 58 "C:\Projects\Dev\web\QuickHelp\TE.aspx"
            @__ctrl.Target = "_blank";
            
            #line default
            #line hidden
            
            #line 58 "C:\Projects\Dev\web\QuickHelp\TE.aspx"
            @__ctrl.CssClass = "heading";
            
            #line default
            #line hidden
            
            #line 58 "C:\Projects\Dev\web\QuickHelp\TE.aspx"
            @__ctrl.Text = "Timesheet and Expenses Setup (Quick Start Guide)";
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Video tours link with a fixed absolute NavigateUrl, opened in a new window; its padding
        /// is set through the attribute collection rather than a style property.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.HyperLink @__BuildControlHyperLink1()
        {
            global::System.Web.UI.WebControls.HyperLink @__ctrl;
            
            #line 64 "C:\Projects\Dev\web\QuickHelp\TE.aspx"
            @__ctrl = new System.Web.UI.WebControls.HyperLink();
            
            #line default
            #line hidden
            
            #line 64 "C:\Projects\Dev\web\QuickHelp\TE.aspx"
            this.HyperLink1 = @__ctrl;
            
            #line default
            #line hidden
            
            #line 64 "C:\Projects\Dev\web\QuickHelp\TE.aspx"
            @__ctrl.ApplyStyleSheetSkin(this);
            
            #line default
            #line hidden
            
            #line 64 "C:\Projects\Dev\web\QuickHelp\TE.aspx"
            @__ctrl.ID = "HyperLink1";
            
            #line default
            #line hidden
            
            #line 64 "C:\Projects\Dev\web\QuickHelp\TE.aspx"
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("Style", "padding:10px");
            
            #line default
            #line hidden
            
            #line 64 "C:\Projects\Dev\web\QuickHelp\TE.aspx"
            @__ctrl.Target = "_blank";
            
            #line default
            #line hidden
            
            #line 64 "C:\Projects\Dev\web\QuickHelp\TE.aspx"
            @__ctrl.CssClass = "heading";
            
            #line default
            #line hidden
            
            #line 64 "C:\Projects\Dev\web\QuickHelp\TE.aspx"
            @__ctrl.Text = "Video Tours";
            
            #line default
            #line hidden
            
            #line 64 "C:\Projects\Dev\web\QuickHelp\TE.aspx"
            @__ctrl.NavigateUrl = "http://www.helpvendor.example/web/help/home.html";
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the Next button whose Click TE.InitializeComponent routes to lnk_Click; Page_Load
        /// hides it when the hideBut query value is non-empty.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::LorriLia.Component.Web.UI.OcMediumButton @__BuildControllnk()
        {
            global::LorriLia.Component.Web.UI.OcMediumButton @__ctrl;
            
            #line 70 "C:\Projects\Dev\web\QuickHelp\TE.aspx"
            @__ctrl = new global::LorriLia.Component.Web.UI.OcMediumButton();
            
            #line default
            #line hidden
            
            #line 70 "C:\Projects\Dev\web\QuickHelp\TE.aspx"
            this.lnk = @__ctrl;
            
            #line default
            #line hidden
            
            #line 70 "C:\Projects\Dev\web\QuickHelp\TE.aspx"
            @__ctrl.ApplyStyleSheetSkin(this);
            
            #line default
            #line hidden
            
            #line 70 "C:\Projects\Dev\web\QuickHelp\TE.aspx"
            @__ctrl.ID = "lnk";
            
            #line default
            #line hidden
            
            #line 70 "C:\Projects\Dev\web\QuickHelp\TE.aspx"
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("AlternateText", "Go to the Office Timesheet");
            
            #line default
            #line hidden
            
            #line 70 "C:\Projects\Dev\web\QuickHelp\TE.aspx"
            // With view state off, the Visible value set in Page_Load is not carried across
            // requests; Page_Load reads hideBut again on every request, so nothing is lost.
            @__ctrl.EnableViewState = false;
            
            #line default
            #line hidden
            
            #line 70 "C:\Projects\Dev\web\QuickHelp\TE.aspx"
            // App-relative icon path; the leading ~ is resolved against the application root.
            @__ctrl.Icon.PrimaryIconUrl = "~/images/icons/Small/next.gif";
            
            #line default
            #line hidden
            
            #line 70 "C:\Projects\Dev\web\QuickHelp\TE.aspx"
            @__ctrl.Text = "Next";
            
            #line default
            #line hidden
            
            #line 70 "C:\Projects\Dev\web\QuickHelp\TE.aspx"
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("Style", "font-weight: bold");
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Hint text shown under the button, inside a span that the neighbouring literals open and
        /// close.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Literal @__BuildControllit31()
        {
            global::System.Web.UI.WebControls.Literal @__ctrl;
            
            #line 74 "C:\Projects\Dev\web\QuickHelp\TE.aspx"
            @__ctrl = new System.Web.UI.WebControls.Literal();
            
            #line default
            #line hidden
            
            #line 74 "C:\Projects\Dev\web\QuickHelp\TE.aspx"
            this.lit31 = @__ctrl;
            
            #line default
            #line hidden
            
            #line 74 "C:\Projects\Dev\web\QuickHelp\TE.aspx"
            @__ctrl.ID = "lit31";
            
            #line default
            #line hidden
            
            #line 74 "C:\Projects\Dev\web\QuickHelp\TE.aspx"
            @__ctrl.Text = "(To see this screen again click on Support - Quick Help - Time and Expenses" +
                ")";
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the server form and all its content in render order. That order is: script
        /// manager, a resource-backed HTML block, the heading, the four list items, the note, the
        /// quick start image and link, the video link, a second resource block, the button and the
        /// hint. Each literal between controls closes or opens the HTML around them, so moving a
        /// control means moving its neighbouring fragments with it.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlForm @__BuildControlocform()
        {
            global::System.Web.UI.HtmlControls.HtmlForm @__ctrl;
            
            #line 9 "C:\Projects\Dev\web\QuickHelp\TE.aspx"
            @__ctrl = new System.Web.UI.HtmlControls.HtmlForm();
            
            #line default
            #line hidden
            
            #line 9 "C:\Projects\Dev\web\QuickHelp\TE.aspx"
            this.ocform = @__ctrl;
            
            #line default
            #line hidden
            
            #line 9 "C:\Projects\Dev\web\QuickHelp\TE.aspx"
            @__ctrl.ID = "ocform";
            
            #line default
            #line hidden
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
            
            #line 12 "C:\Projects\Dev\web\QuickHelp\TE.aspx"
            global::LorriLia.Component.Web.UI.OCScriptManager @__ctrl1;
            @__ctrl1 = this.@__BuildControlScriptManager1();
            
            #line default
            #line hidden
            @__parser.AddParsedSubObject(@__ctrl1);
            // HTML taken from the string resource starting at offset 0 with length 305; the true
            // flag marks that range as ASCII-only.
            @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(0, 305, true));
            
            #line 22 "C:\Projects\Dev\web\QuickHelp\TE.aspx"
            global::System.Web.UI.WebControls.Localize @__ctrl2;
            @__ctrl2 = this.@__BuildControlloc21();
            
            #line default
            #line hidden
            @__parser.AddParsedSubObject(@__ctrl2);
            // Closes the span, cell and row that hold the heading, then opens the ordered list
            // whose first li receives loc22.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("</span>\r\n                        </td>\r\n                    </tr>\r\n        " +
                            "            <tr>\r\n                        <td>\r\n                       " +
                            "     <ol>\r\n                                <li>\r\n                       " +
                            "             "));
            
            #line 32 "C:\Projects\Dev\web\QuickHelp\TE.aspx"
            global::System.Web.UI.WebControls.Localize @__ctrl3;
            @__ctrl3 = this.@__BuildControlloc22();
            
            #line default
            #line hidden
            @__parser.AddParsedSubObject(@__ctrl3);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                           " +
                            "     </li>\r\n                                <li>\r\n                       " +
                            "             "));
            
            #line 35 "C:\Projects\Dev\web\QuickHelp\TE.aspx"
            global::System.Web.UI.WebControls.Localize @__ctrl4;
            @__ctrl4 = this.@__BuildControlloc23();
            
            #line default
            #line hidden
            @__parser.AddParsedSubObject(@__ctrl4);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("</li>\r\n                  " +
                            "              <li>\r\n                                    "));
            
            #line 38 "C:\Projects\Dev\web\QuickHelp\TE.aspx"
            global::System.Web.UI.WebControls.Localize @__ctrl5;
            @__ctrl5 = this.@__BuildControlloc73();
            
            #line default
            #line hidden
            @__parser.AddParsedSubObject(@__ctrl5);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("</li>\r\n               " +
                            "                 <li>\r\n                                    "));
            
            #line 41 "C:\Projects\Dev\web\QuickHelp\TE.aspx"
            global::System.Web.UI.WebControls.Localize @__ctrl6;
            @__ctrl6 = this.@__BuildControlloc74();
            
            #line default
            #line hidden
            @__parser.AddParsedSubObject(@__ctrl6);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("</li>\r\n                   " +
                            "         </ol>\r\n                            "));
            
            #line 45 "C:\Projects\Dev\web\QuickHelp\TE.aspx"
            global::System.Web.UI.WebControls.Localize @__ctrl7;
            @__ctrl7 = this.@__BuildControlloc62();
            
            #line default
            #line hidden
            @__parser.AddParsedSubObject(@__ctrl7);
            // Ends the cell holding the list and note, then opens the row and paragraph that hold
            // the quick start image and link.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                </td"+
                            ">\r\n                    </tr>\r\n                    <tr>\r\n            " +
                            "            <td>\r\n                            <p>\r\n                   " +
                            "             "));
            
            #line 55 "C:\Projects\Dev\web\QuickHelp\TE.aspx"
            global::System.Web.UI.WebControls.Image @__ctrl8;
            @__ctrl8 = this.@__BuildControlimgQuickStart();
            
            #line default
            #line hidden
            @__parser.AddParsedSubObject(@__ctrl8);
            // The &nbsp; keeps a fixed gap between the icon and the link text.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("&nbsp;\r\n                " +
                            "                "));
            
            #line 56 "C:\Projects\Dev\web\QuickHelp\TE.aspx"
            global::System.Web.UI.WebControls.HyperLink @__ctrl9;
            @__ctrl9 = this.@__BuildControlhypQuickStart();
            
            #line default
            #line hidden
            @__parser.AddParsedSubObject(@__ctrl9);
            // Closes the quick start row and opens the next one, with a >> marker written before
            // the video link.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                   " +
                            "         </p>\r\n                        </td>\r\n                    </tr" +
                            ">\r\n                    <tr>\r\n                        <td>\r\n            " +
                            "                <span class=\"heading\">&gt;&gt;</span>\r\n                 " +
                            "           "));
            
            #line 63 "C:\Projects\Dev\web\QuickHelp\TE.aspx"
            global::System.Web.UI.WebControls.HyperLink @__ctrl10;
            @__ctrl10 = this.@__BuildControlHyperLink1();
            
            #line default
            #line hidden
            @__parser.AddParsedSubObject(@__ctrl10);
            // The second range starts at 305, exactly where the first one ends (0 + 305), and runs
            // 268 more, ending at 573.
            @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(305, 268, true));
            
            #line 69 "C:\Projects\Dev\web\QuickHelp\TE.aspx"
            global::LorriLia.Component.Web.UI.OcMediumButton @__ctrl11;
            @__ctrl11 = this.@__BuildControllnk();
            
            #line default
            #line hidden
            @__parser.AddParsedSubObject(@__ctrl11);
            // Two line breaks separate the button from the span that lit31 fills.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n               " +
                            "                 <br /><br />\r\n                                <span>" +
                            "\r\n                                    "));
            
            #line 73 "C:\Projects\Dev\web\QuickHelp\TE.aspx"
            global::System.Web.UI.WebControls.Literal @__ctrl12;
            @__ctrl12 = this.@__BuildControllit31();
            
            #line default
            #line hidden
            @__parser.AddParsedSubObject(@__ctrl12);
            // Closes the span, div, cells, rows and tables opened earlier, which ends the form's
            // content.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("</span>\r\n               " +
                            "             </div>\r\n                        </td>\r\n                 " +
                            "   </tr>\r\n                </table>\r\n            </td>\r\n        </tr>" +
                            "\r\n    </table>\r\n    "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the body element with ID "Body" and stores it in the inherited Body member. The
        /// form is its only server-control child, placed between two line-break literals.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlGenericControl @__BuildControlBody()
        {
            global::System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            
            #line 6 "C:\Projects\Dev\web\QuickHelp\TE.aspx"
            @__ctrl = new System.Web.UI.HtmlControls.HtmlGenericControl("body");
            
            #line default
            #line hidden
            
            #line 6 "C:\Projects\Dev\web\QuickHelp\TE.aspx"
            this.Body = @__ctrl;
            
            #line default
            #line hidden
            
            #line 6 "C:\Projects\Dev\web\QuickHelp\TE.aspx"
            @__ctrl.ID = "Body";
            
            #line default
            #line hidden
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));
            global::System.Web.UI.HtmlControls.HtmlForm @__ctrl1;
            @__ctrl1 = this.@__BuildControlocform();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
            return @__ctrl;
        }
        
        /// <summary>
        /// Fills the page's own child collection: the doctype and opening html tag as one literal,
        /// then head, then body, then the closing html tag. InitializeCulture runs first, so
        /// culture settings are in place before any control is created.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlTree(quickhelp_te_aspx @__ctrl)
        {
            this.InitializeCulture();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n<!DOCTYPE html PUBLIC \"-//W3C//DTD XHTML 1.1//EN\" \"http://www.w3.org/"+
                            "TR/xhtml11/DTD/xhtml11.dtd\">\r\n<html xmlns=\"http://www.w3.org/1999/xhtml\">" +
                            "\r\n"));
            global::System.Web.UI.HtmlControls.HtmlHead @__ctrl1;
            @__ctrl1 = this.@__BuildControlhead();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
            global::System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl2;
            @__ctrl2 = this.@__BuildControlBody();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n</html>\r\n"));
        }
        
        /// <summary>
        /// The order matters. The string resource must be registered before the tree is built,
        /// because the form's resource-based literals read from it. Dependencies are added once the
        /// tree exists. ValidateInput makes later reads of the request collections, such as the
        /// query string read in TE.Page_Load, check their values and throw
        /// HttpRequestValidationException on input that looks like markup.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize()
        {
            base.FrameworkInitialize();
            this.SetStringResourcePointer(global::ASP.quickhelp_te_aspx.@__stringResource, 0);
            this.@__BuildControlTree(this);
            this.AddWrappedFileDependencies(global::ASP.quickhelp_te_aspx.@__fileDependencies);
            this.Request.ValidateInput();
        }
        
        /// <summary>
        /// Returns the same constant for every instance of this page type.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override int GetTypeHashCode()
        {
            return 1381177946;
        }
        
        /// <summary>
        /// Handler entry point. The base Page runs the lifecycle: FrameworkInitialize, OnInit,
        /// Load, postback events such as lnk_Click, and then rendering.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override void ProcessRequest(global::System.Web.HttpContext context)
        {
            base.ProcessRequest(context);
        }
    }
}

namespace __ASP {
    
    
    /// <summary>
    /// Holds a method that creates the page with a direct constructor call; the private constructor
    /// means the holder itself cannot be created from outside.
    /// </summary>
    [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    internal class @FastObjectFactory_app_web_te_aspx_fe89fa50 {
        
        private @FastObjectFactory_app_web_te_aspx_fe89fa50() {
        }
        
        private static System.Object Create_ASP_quickhelp_te_aspx() {
            return new ASP.quickhelp_te_aspx();
        }
    }
}
