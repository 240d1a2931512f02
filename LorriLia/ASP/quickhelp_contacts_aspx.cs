/*
 * Builds the server control tree for a quick help page about the contacts area and serves it as an
 * HTTP handler with session state. On each request the base page calls FrameworkInitialize, which
 * points the page at its shared string resource and then builds the tree through BuildControlTree.
 * That tree is a DOCTYPE literal, the head, and a body holding one form whose children are
 * localized text, links, an image, a button and plain markup, appended in render order. Each
 * BuildControl method creates one control, stores it in its field, sets its ID and fixed
 * properties, and returns it to its parent builder. Static fields hold a file dependency list that
 * the first instance computes and later instances reuse.
 */
namespace ASP
{
    using Telerik.Web.UI;
    using System.Web;
    using System.Web.Security;
    using System.Web.UI;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    using System.Web.UI.HtmlControls;
    using System.Web.Profile;
    
    /// <summary>
    /// Page handler class derived from Contacts; it fills the control fields it assigns (head,
    /// Body, ocform, loc21 and the rest) while building the tree, and IRequiresSessionState makes
    /// session state available during its requests.
    /// </summary>
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class quickhelp_contacts_aspx : LorriLia.QuickHelp.Contacts, System.Web.SessionState.IRequiresSessionState, System.Web.IHttpHandler
    {
        /// <summary>
        /// Set to true by the first constructor call, so the file dependency list is built only
        /// once per application domain rather than on every request.
        /// </summary>
        private static bool @__initialized;

        /// <summary>
        /// Shared string resource handle; FrameworkInitialize passes it to SetStringResourcePointer
        /// so the resource-based literal controls in the form can read their markup blocks from it.
        /// </summary>
        private static object @__stringResource;

        /// <summary>
        /// Wrapped dependency list covering the page markup and the PopupTutorial user control; it
        /// is computed once in the constructor and attached to every instance in
        /// FrameworkInitialize.
        /// </summary>
        private static object @__fileDependencies;
        
        #line 1 "..\..\QuickHelp\Contacts.aspx"
        /// <summary>
        /// Every instance sets its app-relative path, but only the first builds and wraps the
        /// two-entry dependency array; later instances find __initialized true and reuse the static
        /// list.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public quickhelp_contacts_aspx()
        {
            string[] dependencies;
            // The virtual path is per instance and is set on every construction, unlike the shared
            // dependency list below.
            this.AppRelativeVirtualPath = "~/QuickHelp/Contacts.aspx";
            if ((global::ASP.quickhelp_contacts_aspx.@__initialized == false))
            {
                // Two entries: the page's own markup and the user control it depends on, so a
                // change to either file is tracked through this one list.
                dependencies = new string[2];
                dependencies[0] = "~/QuickHelp/Contacts.aspx";
                dependencies[1] = "~/UserControl/PopupTutorial.ascx";
                global::ASP.quickhelp_contacts_aspx.@__fileDependencies = this.GetWrappedFileDependencies(dependencies);
                global::ASP.quickhelp_contacts_aspx.@__initialized = true;
            }
        }

        #line default
        #line hidden
        /// <summary>
        /// Typed access to the request's profile; the cast throws InvalidCastException when
        /// Context.Profile is some other profile type.
        /// </summary>
        protected System.Web.Profile.DefaultProfile Profile
        {
            get
            {
                return ((System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }

        /// <summary>
        /// Returning false turns off binding of handlers such as Page_Load by method name, so any
        /// page event handling has to be attached explicitly.
        /// </summary>
        protected override bool SupportAutoEvents
        {
            get
            {
                return false;
            }
        }

        /// <summary>
        /// Typed access to the application object for this request; the cast throws
        /// InvalidCastException if the application instance is not a global_asax.
        /// </summary>
        protected global_asax ApplicationInstance
        {
            get
            {
                return ((global_asax)(this.Context.ApplicationInstance));
            }
        }

        #line default
        #line hidden
        /// <summary>
        /// Creates the title element nested in the head; no ID or text is set here, so the title
        /// stays empty unless something sets it later.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTitle @__BuildControl__control2() {
            System.Web.UI.HtmlControls.HtmlTitle @__ctrl;

            #line 18 "..\..\QuickHelp\Contacts.aspx"
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTitle();

            #line default
            #line hidden
            return @__ctrl;
        }
        
        #line default
        #line hidden

        /// <summary>
        /// Builds the head element, stores it in the head field and nests the title inside it, so
        /// the title renders within the head.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlHead @__BuildControlhead() {
            System.Web.UI.HtmlControls.HtmlHead @__ctrl;

            #line 18 "..\..\QuickHelp\Contacts.aspx"
            @__ctrl = new System.Web.UI.HtmlControls.HtmlHead("head");

            #line default
            #line hidden

            #line 18 "..\..\QuickHelp\Contacts.aspx"
            this.head = @__ctrl;

            #line default
            #line hidden

            #line 18 "..\..\QuickHelp\Contacts.aspx"
            @__ctrl.ID = "head";

            #line default
            #line hidden
            // AddParsedSubObject appends children in call order, and that order is the order in
            // which they render.
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            System.Web.UI.HtmlControls.HtmlTitle @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control2();
            @__parser.AddParsedSubObject(@__ctrl1);
            return @__ctrl;
        }
        
        #line default
        #line hidden

        #line default
        #line hidden
        /// <summary>
        /// Creates the OCScriptManager, stores it in ScriptManager1 and gives it a fixed ID; the
        /// form adds it as its first control after a line break.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private LorriLia.Component.Web.UI.OCScriptManager @__BuildControlScriptManager1() {
            LorriLia.Component.Web.UI.OCScriptManager @__ctrl;

            #line 43 "..\..\QuickHelp\Contacts.aspx"
            @__ctrl = new LorriLia.Component.Web.UI.OCScriptManager();

            #line default
            #line hidden

            #line 43 "..\..\QuickHelp\Contacts.aspx"
            this.ScriptManager1 = @__ctrl;

            #line default
            #line hidden

            #line 43 "..\..\QuickHelp\Contacts.aspx"
            @__ctrl.ID = "ScriptManager1";

            #line default
            #line hidden
            return @__ctrl;
        }
        
        #line default
        #line hidden

        #line default
        #line hidden
        /// <summary>
        /// Every Localize builder below follows one pattern: create the control, store it in its
        /// field, set the ID, then set Text to the default wording placed between list markup.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Localize @__BuildControlloc21() {
            System.Web.UI.WebControls.Localize @__ctrl;

            #line 59 "..\..\QuickHelp\Contacts.aspx"
            @__ctrl = new System.Web.UI.WebControls.Localize();

            #line default
            #line hidden

            #line 59 "..\..\QuickHelp\Contacts.aspx"
            this.loc21 = @__ctrl;

            #line default
            #line hidden

            #line 59 "..\..\QuickHelp\Contacts.aspx"
            @__ctrl.ID = "loc21";

            #line default
            #line hidden

            #line 59 "..\..\QuickHelp\Contacts.aspx"
            // Heading text for the list that follows; the form's next literal closes the span
            // around it.
            @__ctrl.Text = "What is in LorriLia Contacts:";

            #line default
            #line hidden
            return @__ctrl;
        }
        
        #line default
        #line hidden

        #line default
        #line hidden
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Localize @__BuildControlloc22() {
            System.Web.UI.WebControls.Localize @__ctrl;

            #line 64 "..\..\QuickHelp\Contacts.aspx"
            @__ctrl = new System.Web.UI.WebControls.Localize();

            #line default
            #line hidden

            #line 64 "..\..\QuickHelp\Contacts.aspx"
            this.loc22 = @__ctrl;

            #line default
            #line hidden

            #line 64 "..\..\QuickHelp\Contacts.aspx"
            @__ctrl.ID = "loc22";

            #line default
            #line hidden

            #line 64 "..\..\QuickHelp\Contacts.aspx"
            // The <b> tags in Text are written to the response as markup, not HTML-encoded, so the
            // label prefix renders bold; the same holds for the other Localize texts.
            @__ctrl.Text = "<b>Contact Manager:</b> - Allows storing, managing and tracking of Contacts.";

            #line default
            #line hidden
            return @__ctrl;
        }
        
        #line default
        #line hidden

        #line default
        #line hidden
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Localize @__BuildControlloc23() {
            System.Web.UI.WebControls.Localize @__ctrl;

            #line 69 "..\..\QuickHelp\Contacts.aspx"
            @__ctrl = new System.Web.UI.WebControls.Localize();

            #line default
            #line hidden

            #line 69 "..\..\QuickHelp\Contacts.aspx"
            this.loc23 = @__ctrl;

            #line default
            #line hidden

            #line 69 "..\..\QuickHelp\Contacts.aspx"
            @__ctrl.ID = "loc23";

            #line default
            #line hidden

            #line 69 "..\..\QuickHelp\Contacts.aspx"
            // Second list item in the form, placed between the contact manager and account manager
            // items.
            @__ctrl.Text = "<b>Campaigns:</b> Application to create and send email campaigns. ";

            #line default
            #line hidden
            return @__ctrl;
        }
        
        #line default
        #line hidden

        #line default
        #line hidden
        /// <summary>
        /// Builder for the account manager line, the third of the four list items in the form.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Localize @__BuildControlloc51() {
            System.Web.UI.WebControls.Localize @__ctrl;

            #line 74 "..\..\QuickHelp\Contacts.aspx"
            @__ctrl = new System.Web.UI.WebControls.Localize();

            #line default
            #line hidden

            #line 74 "..\..\QuickHelp\Contacts.aspx"
            this.loc51 = @__ctrl;

            #line default
            #line hidden

            #line 74 "..\..\QuickHelp\Contacts.aspx"
            @__ctrl.ID = "loc51";

            #line default
            #line hidden

            #line 74 "..\..\QuickHelp\Contacts.aspx"
            @__ctrl.Text = "<b>Account Manager:</b> Allows storing, managing and tracking of Accounts. ";

            #line default
            #line hidden
            return @__ctrl;
        }
        
        #line default
        #line hidden

        #line default
        #line hidden
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Localize @__BuildControlloc48() {
            System.Web.UI.WebControls.Localize @__ctrl;

            #line 78 "..\..\QuickHelp\Contacts.aspx"
            @__ctrl = new System.Web.UI.WebControls.Localize();

            #line default
            #line hidden

            #line 78 "..\..\QuickHelp\Contacts.aspx"
            this.loc48 = @__ctrl;

            #line default
            #line hidden

            #line 78 "..\..\QuickHelp\Contacts.aspx"
            @__ctrl.ID = "loc48";

            #line default
            #line hidden

            #line 78 "..\..\QuickHelp\Contacts.aspx"
            // The wording is split into two literals joined with +, so it still renders as one
            // unbroken sentence.
            @__ctrl.Text = "<b>Extranet:</b> Share Contact Reports with your Customers, Partners or Service Provid" +
                "ers. ";

            #line default
            #line hidden
            return @__ctrl;
        }
        
        #line default
        #line hidden

        #line default
        #line hidden
        /// <summary>
        /// Builds the note that the form places after the closing &lt;/ul&gt;, outside the list of
        /// items.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Localize @__BuildControlloc62() {
            System.Web.UI.WebControls.Localize @__ctrl;

            #line 84 "..\..\QuickHelp\Contacts.aspx"
            @__ctrl = new System.Web.UI.WebControls.Localize();

            #line default
            #line hidden

            #line 84 "..\..\QuickHelp\Contacts.aspx"
            this.loc62 = @__ctrl;

            #line default
            #line hidden

            #line 84 "..\..\QuickHelp\Contacts.aspx"
            @__ctrl.ID = "loc62";

            #line default
            #line hidden

            #line 84 "..\..\QuickHelp\Contacts.aspx"
            // The wording refers to administrators controlling which applications are visible;
            // this page only displays the text and does no filtering of its own.
            @__ctrl.Text = "<b>Note:</b> Only allowed applications may be visible to you (as determined by the sit" +
                "e or organization administrators).";

            #line default
            #line hidden
            return @__ctrl;
        }
        
        #line default
        #line hidden

        #line default
        #line hidden
        /// <summary>
        /// Creates the image placed just before the quick start link, separated from it by a
        /// non-breaking space literal.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Image @__BuildControlimgQuickStart() {
            global::System.Web.UI.WebControls.Image @__ctrl;
            
        #line 88 "..\..\QuickHelp\Contacts.aspx"
            @__ctrl = new global::System.Web.UI.WebControls.Image();
            
        #line default
        #line hidden
            
        #line 88 "..\..\QuickHelp\Contacts.aspx"
            this.imgQuickStart = @__ctrl;
            
        #line default
        #line hidden
            
        #line 88 "..\..\QuickHelp\Contacts.aspx"
            // The page's stylesheet theme is applied before the ID and other properties are set,
            // so any value assigned afterwards overrides the skin value for this control.
            @__ctrl.ApplyStyleSheetSkin(this);
            
        #line default
        #line hidden
            
        #line 88 "..\..\QuickHelp\Contacts.aspx"
            @__ctrl.ID = "imgQuickStart";
            
        #line default
        #line hidden
            
        #line 88 "..\..\QuickHelp\Contacts.aspx"
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("style", "vertical-align:bottom");
            
        #line default
        #line hidden
            return @__ctrl;
        }
        
        #line default
        #line hidden

        #line default
        #line hidden
        /// <summary>
        /// Builds the quick start link; Target _blank makes the browser open it in a new window or
        /// tab, and the heading CSS class styles it like the other links.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.HyperLink @__BuildControlhypQuickStart() {
            global::System.Web.UI.WebControls.HyperLink @__ctrl;
            
        #line 89 "..\..\QuickHelp\Contacts.aspx"
            @__ctrl = new global::System.Web.UI.WebControls.HyperLink();
            
        #line default
        #line hidden
            
        #line 89 "..\..\QuickHelp\Contacts.aspx"
            this.hypQuickStart = @__ctrl;
            
        #line default
        #line hidden
            
        #line 89 "..\..\QuickHelp\Contacts.aspx"
            @__ctrl.ApplyStyleSheetSkin(this);
            
        #line default
        #line hidden
            
        #line 89 "..\..\QuickHelp\Contacts.aspx"
            @__ctrl.ID = "hypQuickStart";
            
        #line default
        #line hidden
            
        #line 89 "..\..\QuickHelp\Contacts.aspx"
            @__ctrl.Target = "_blank";
            
        #line default
        #line hidden
            
        #line 89 "..\..\QuickHelp\Contacts.aspx"
            @__ctrl.CssClass = "heading";
            
        #line default
        #line hidden
            
        #line 89 "..\..\QuickHelp\Contacts.aspx"
            @__ctrl.Text = "Contact Manager Setup (Quick Start Guide)";
            
        #line default
        #line hidden
            return @__ctrl;
        }
        
        #line default
        #line hidden

        #line default
        #line hidden
        /// <summary>
        /// Builds the Video Tours link, the only link here given a fixed NavigateUrl; it also opens
        /// in a new window and gets padding through its style attribute.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.HyperLink @__BuildControlHyperLink1() {
            global::System.Web.UI.WebControls.HyperLink @__ctrl;
            
        #line 94 "..\..\QuickHelp\Contacts.aspx"
            @__ctrl = new global::System.Web.UI.WebControls.HyperLink();
            
        #line default
        #line hidden
            
        #line 94 "..\..\QuickHelp\Contacts.aspx"
            this.HyperLink1 = @__ctrl;
            
        #line default
        #line hidden
            
        #line 94 "..\..\QuickHelp\Contacts.aspx"
            // Skin first, then explicit properties, matching the order used for the other skinned
            // controls so that the explicit values win.
            @__ctrl.ApplyStyleSheetSkin(this);
            
        #line default
        #line hidden
            
        #line 94 "..\..\QuickHelp\Contacts.aspx"
            @__ctrl.ID = "HyperLink1";
            
        #line default
        #line hidden
            
        #line 94 "..\..\QuickHelp\Contacts.aspx"
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("Style", "padding:10px");
            
        #line default
        #line hidden
            
        #line 94 "..\..\QuickHelp\Contacts.aspx"
            @__ctrl.Target = "_blank";
            
        #line default
        #line hidden
            
        #line 94 "..\..\QuickHelp\Contacts.aspx"
            @__ctrl.CssClass = "heading";
            
        #line default
        #line hidden
            
        #line 94 "..\..\QuickHelp\Contacts.aspx"
            @__ctrl.Text = "Video Tours";
            
        #line default
        #line hidden
            
        #line 94 "..\..\QuickHelp\Contacts.aspx"
            @__ctrl.NavigateUrl = "http://www.vendor.example/web/help/home.html";
            
        #line default
        #line hidden
            return @__ctrl;
        }
        
        #line default
        #line hidden

        #line default
        #line hidden
        /// <summary>
        /// Builds the Next button with bold text and a small next icon; like the other skinned
        /// controls, its theme is applied before its own properties.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::LorriLia.Component.Web.UI.OcMediumButton @__BuildControllnk() {
            global::LorriLia.Component.Web.UI.OcMediumButton @__ctrl;
            
        #line 99 "..\..\QuickHelp\Contacts.aspx"
            @__ctrl = new global::LorriLia.Component.Web.UI.OcMediumButton();
            
        #line default
        #line hidden
            
        #line 99 "..\..\QuickHelp\Contacts.aspx"
            this.lnk = @__ctrl;
            
        #line default
        #line hidden
            
        #line 99 "..\..\QuickHelp\Contacts.aspx"
            @__ctrl.ApplyStyleSheetSkin(this);
            
        #line default
        #line hidden
            
        #line 99 "..\..\QuickHelp\Contacts.aspx"
            @__ctrl.ID = "lnk";
            
        #line default
        #line hidden
            
        #line 99 "..\..\QuickHelp\Contacts.aspx"
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("AlternateText", "Go to the Office Issue Tracker");
            
        #line default
        #line hidden
            
        #line 99 "..\..\QuickHelp\Contacts.aspx"
            // With view state off, its properties are not persisted across postbacks, so the
            // values set here on each request are what it renders with.
            @__ctrl.EnableViewState = false;
            
        #line default
        #line hidden
            
        #line 99 "..\..\QuickHelp\Contacts.aspx"
            @__ctrl.Icon.PrimaryIconUrl = "~/images/icons/Small/next.gif";
            
        #line default
        #line hidden
            
        #line 99 "..\..\QuickHelp\Contacts.aspx"
            // The bold weight is supplied as a raw style attribute through the attribute accessor
            // rather than through a font property.
            @__ctrl.Text = "Next";
            
        #line default
        #line hidden
            
        #line 99 "..\..\QuickHelp\Contacts.aspx"
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("Style", "font-weight: bold");
            
        #line default
        #line hidden
            return @__ctrl;
        }
        
        #line default
        #line hidden

        #line default
        #line hidden
        /// <summary>
        /// Builds the literal holding the reminder about where to reopen this help screen; it sits
        /// inside the clear-m1 span opened by the preceding markup literal and closed by the
        /// following one.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Literal @__BuildControllit31() {
            global::System.Web.UI.WebControls.Literal @__ctrl;
            
        #line 106 "..\..\QuickHelp\Contacts.aspx"
            @__ctrl = new global::System.Web.UI.WebControls.Literal();
            
        #line default
        #line hidden
            
        #line 106 "..\..\QuickHelp\Contacts.aspx"
            this.lit31 = @__ctrl;
            
        #line default
        #line hidden
            
        #line 106 "..\..\QuickHelp\Contacts.aspx"
            @__ctrl.ID = "lit31";
            
        #line default
        #line hidden
            
        #line 106 "..\..\QuickHelp\Contacts.aspx"
            @__ctrl.Text = "(To see this screen again click on Support - Quick Help - Contact manager)";

        #line default
        #line hidden
            return @__ctrl;
        }
        
        #line default
        #line hidden

        #line default
        #line hidden
        /// <summary>
        /// Builds the form in document order: script manager, first resource block, the Localize
        /// texts with list markup between them, the note, the quick start image and link, the Video
        /// Tours link, a second resource block, the Next button, the reminder literal, then closing
        /// table markup.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlForm @__BuildControlocform() {
            System.Web.UI.HtmlControls.HtmlForm @__ctrl;

            #line 40 "..\..\QuickHelp\Contacts.aspx"
            @__ctrl = new System.Web.UI.HtmlControls.HtmlForm();

            #line default
            #line hidden

            #line 40 "..\..\QuickHelp\Contacts.aspx"
            this.ocform = @__ctrl;

            #line default
            #line hidden

            #line 40 "..\..\QuickHelp\Contacts.aspx"
            @__ctrl.ID = "ocform";

            #line default
            #line hidden
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));

            #line 40 "..\..\QuickHelp\Contacts.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));

            #line default
            #line hidden
            LorriLia.Component.Web.UI.OCScriptManager @__ctrl1;
            @__ctrl1 = this.@__BuildControlScriptManager1();
            @__parser.AddParsedSubObject(@__ctrl1);

            #line 43 "..\..\QuickHelp\Contacts.aspx"
            // Reads 303 characters at offset 0 from the string resource set in
            // FrameworkInitialize, with the block flagged as ASCII-only; the second block below
            // starts at 303 with length 268, so together they cover characters 0 to 570 in
            // sequence.
            @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(0, 303, true));

            #line default
            #line hidden
            System.Web.UI.WebControls.Localize @__ctrl2;
            @__ctrl2 = this.@__BuildControlloc21();
            @__parser.AddParsedSubObject(@__ctrl2);

            #line 59 "..\..\QuickHelp\Contacts.aspx"
            // Each literal after a Localize closes tags opened earlier in the form's markup, so
            // moving a control without its surrounding literals would produce unbalanced HTML.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("</span>\r\n                        </td>\r\n                    </tr>\r\n                " +
                    "    <tr>\r\n                        <td>\r\n                            <ul>" +
                    "\r\n                                <li>\r\n                                    "));

            #line default
            #line hidden
            System.Web.UI.WebControls.Localize @__ctrl3;
            @__ctrl3 = this.@__BuildControlloc22();
            @__parser.AddParsedSubObject(@__ctrl3);

            #line 64 "..\..\QuickHelp\Contacts.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                </li>\r\n                                <li>\r\n         " +
                    "                           "));

            #line default
            #line hidden
            System.Web.UI.WebControls.Localize @__ctrl4;
            @__ctrl4 = this.@__BuildControlloc23();
            @__parser.AddParsedSubObject(@__ctrl4);

            #line 69 "..\..\QuickHelp\Contacts.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("</li>\r\n                                <li>\r\n                                   " +
                    " "));

            #line default
            #line hidden
            System.Web.UI.WebControls.Localize @__ctrl5;
            @__ctrl5 = this.@__BuildControlloc51();
            @__parser.AddParsedSubObject(@__ctrl5);

            #line 74 "..\..\QuickHelp\Contacts.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("</li>\r\n                                  <li>\r\n                                   " +
                    " "));

            #line default
            #line hidden
            System.Web.UI.WebControls.Localize @__ctrl6;
            @__ctrl6 = this.@__BuildControlloc48();
            @__parser.AddParsedSubObject(@__ctrl6);

            #line 78 "..\..\QuickHelp\Contacts.aspx"
            // Closes the last list item and the list itself, so the note built next falls outside
            // the bulleted items.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                </li>\r\n                          </ul>" +
                    "\r\n                           "));

            #line default
            #line hidden
            System.Web.UI.WebControls.Localize @__ctrl7;
            @__ctrl7 = this.@__BuildControlloc62();
            @__parser.AddParsedSubObject(@__ctrl7);

            #line 84 "..\..\QuickHelp\Contacts.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        </td>\r\n                    </tr>\r\n                " +
                    "    <tr>\r\n                        <td>\r\n                            <p>\r\n   " +
                    "                             "));

            #line default
            #line hidden
            global::System.Web.UI.WebControls.Image @__ctrl8;
            @__ctrl8 = this.@__BuildControlimgQuickStart();
            @__parser.AddParsedSubObject(@__ctrl8);

            #line 88 "..\..\QuickHelp\Contacts.aspx"
            // The non-breaking space keeps the image and the quick start link on the same line
            // with a fixed gap between them.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("&nbsp;\r\n                                "));

            #line default
            #line hidden
            global::System.Web.UI.WebControls.HyperLink @__ctrl9;
            @__ctrl9 = this.@__BuildControlhypQuickStart();
            @__parser.AddParsedSubObject(@__ctrl9);

            #line 89 "..\..\QuickHelp\Contacts.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            </p>\r\n                        </td>\r\n        " +
                    "            </tr>\r\n                    <tr>\r\n                        <td" +
                    ">\r\n                            <span class=\"heading\">&gt;&gt;</span>\r\n            " +
                    "                "));

            #line default
            #line hidden
            global::System.Web.UI.WebControls.HyperLink @__ctrl10;
            @__ctrl10 = this.@__BuildControlHyperLink1();
            @__parser.AddParsedSubObject(@__ctrl10);

            #line 94 "..\..\QuickHelp\Contacts.aspx"
            // Second resource-based block, placed between the Video Tours link and the Next
            // button; it depends on the same string resource pointer as the first block.
            @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(303, 268, true));

            #line default
            #line hidden
            global::LorriLia.Component.Web.UI.OcMediumButton @__ctrl11;
            @__ctrl11 = this.@__BuildControllnk();
            @__parser.AddParsedSubObject(@__ctrl11);

            #line 99 "..\..\QuickHelp\Contacts.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                <br /><br />\r\n                          " +
                    "      <span class=\"clear-m1\">\r\n                                    "));

            #line default
            #line hidden
            global::System.Web.UI.WebControls.Literal @__ctrl12;
            @__ctrl12 = this.@__BuildControllit31();
            @__parser.AddParsedSubObject(@__ctrl12);

            #line 106 "..\..\QuickHelp\Contacts.aspx"
            // Closes the span, div, table cells and both tables opened earlier, ending the form's
            // content.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("</span>\r\n                            </div>\r\n                        </td>\r\n " +
                    "                   </tr>\r\n                </table>\r\n            </td>\r\n   " +
                    "     </tr>\r\n    </table>\r\n    "));

            #line default
            #line hidden
            return @__ctrl;
        }
        
        #line default
        #line hidden

        #line default
        #line hidden
        /// <summary>
        /// Builds the body element with ID Body, stores it in the Body field and places the whole
        /// form inside it between two line-break literals.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlGenericControl @__BuildControlBody() {
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;

            #line 39 "..\..\QuickHelp\Contacts.aspx"
            @__ctrl = new System.Web.UI.HtmlControls.HtmlGenericControl("body");

            #line default
            #line hidden

            #line 39 "..\..\QuickHelp\Contacts.aspx"
            this.Body = @__ctrl;

            #line default
            #line hidden

            #line 39 "..\..\QuickHelp\Contacts.aspx"
            @__ctrl.ID = "Body";

            #line default
            #line hidden
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));

            #line 39 "..\..\QuickHelp\Contacts.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));

            #line default
            #line hidden
            System.Web.UI.HtmlControls.HtmlForm @__ctrl1;
            // The form is the only server control in the body; the body's other children are
            // whitespace literals.
            @__ctrl1 = this.@__BuildControlocform();
            @__parser.AddParsedSubObject(@__ctrl1);

            #line 107 "..\..\QuickHelp\Contacts.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));

            #line default
            #line hidden
            return @__ctrl;
        }
        
        #line default
        #line hidden

        #line default
        #line hidden
        /// <summary>
        /// Assembles the page itself: InitializeCulture runs before any control is built, then the
        /// DOCTYPE and opening html literal, the head, a line break, the body and the closing html
        /// literal are appended in render order.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlTree(global::ASP.quickhelp_contacts_aspx @__ctrl) {

            #line 1 "..\..\QuickHelp\Contacts.aspx"
            this.InitializeCulture();

            #line default
            #line hidden
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));

            #line 15 "..\..\QuickHelp\Contacts.aspx"
            // The XHTML 1.1 DOCTYPE and opening html tag are plain literal text rather than
            // controls, so they render exactly as written.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n<!DOCTYPE html PUBLIC \"-//W3C//DTD XHTML 1.1//EN\" \"http://www.w3.org/TR/xh" +
                    "tml11/DTD/xhtml11.dtd\">\r\n<html xmlns=\"http://www.w3.org/1999/xhtml\">\r\n"));

            #line default
            #line hidden
            System.Web.UI.HtmlControls.HtmlHead @__ctrl1;
            @__ctrl1 = this.@__BuildControlhead();
            @__parser.AddParsedSubObject(@__ctrl1);

            #line 18 "..\..\QuickHelp\Contacts.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));

            #line default
            #line hidden
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl2;
            @__ctrl2 = this.@__BuildControlBody();
            @__parser.AddParsedSubObject(@__ctrl2);

            #line 108 "..\..\QuickHelp\Contacts.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n</html>\r\n"));
        }
        
        #line default
        #line hidden

        #line default
        #line hidden
        /// <summary>
        /// Runs for each page instance before the page lifecycle events; the string resource
        /// pointer has to be set before BuildControlTree, because the resource-based literals in
        /// the form read from it while the tree is built.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();

            #line 1 "..\..\QuickHelp\Contacts.aspx"
            this.SetStringResourcePointer(global::ASP.quickhelp_contacts_aspx.@__stringResource, 0);

            #line default
            #line hidden

            #line 1 "..\..\QuickHelp\Contacts.aspx"
            // Passing this makes the page itself the root that receives the head, body and
            // surrounding literals.
            this.@__BuildControlTree(this);

            #line default
            #line hidden

            #line 1 "..\..\QuickHelp\Contacts.aspx"
            // Attaches the shared list built in the constructor, so every instance tracks both
            // files without rebuilding the array.
            this.AddWrappedFileDependencies(global::ASP.quickhelp_contacts_aspx.@__fileDependencies);

            #line default
            #line hidden

            #line 1 "..\..\QuickHelp\Contacts.aspx"
            // Turns on request validation for this request, so form, query string and cookie
            // values are checked when those collections are first read.
            this.Request.ValidateInput();

            #line default
            #line hidden
        }
        
        #line default
        #line hidden

        #line default
        #line hidden
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override int GetTypeHashCode() {
            // Returns the same fixed value on every call, with no computation and no dependence on
            // instance state, so all instances of this page type report the same hash.
            return 1381177946;
        }
        
        #line default
        #line hidden

        #line default
        #line hidden
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override void ProcessRequest(global::System.Web.HttpContext context) {
            // IHttpHandler entry point; it adds nothing and hands the context to the base page,
            // which runs FrameworkInitialize and the rest of the page lifecycle.
            base.ProcessRequest(context);
        }

        #line default
        #line hidden
    }
}

namespace __ASP {
    /// <summary>
    /// FastObjectFactory_app_web_contacts_aspx_fe89fa50 class.
    /// </summary>
    internal class FastObjectFactory_app_web_contacts_aspx_fe89fa50
    {
        
        /// <summary>
        /// Private and empty, so the class is never instantiated and serves only through its static
        /// create method.
        /// </summary>
        private FastObjectFactory_app_web_contacts_aspx_fe89fa50()
        {
        }
        
        /// <summary>
        /// Create_ASP_quickhelp_contacts_aspx method.
        /// </summary>
        private static object Create_ASP_quickhelp_contacts_aspx()
        {
            #line 1 "..\..\QuickHelp\Contacts.aspx"
            // Each call returns a new page object by running the constructor above; only the first
            // such call in an application domain builds the shared dependency list.
            return new ASP.quickhelp_contacts_aspx();
            
            #line default
            #line hidden
        }
    }
}
#pragma warning restore 1591
