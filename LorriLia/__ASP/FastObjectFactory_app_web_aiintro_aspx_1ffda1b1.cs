/*
 * Serves an HTML onboarding page for AI features, built as a page class that derives from
 * LorriLia.General.AI.AiIntro. A static factory method creates page instances. The constructor
 * sets the page's virtual path on every instance, but computes the shared file-dependency list
 * only once. FrameworkInitialize then builds the whole control tree from the top down: a head with
 * title, styles and a script block, then a form holding a script manager and a MultiView with an
 * admin view and a user view. Each builder stores its control in a field inherited from the base
 * class, so the base code can reach the views, label and buttons by name.
 */
using System;
using System.Web;
using System.Web.SessionState;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Web.Profile;
namespace __ASP
{
    using System;
    using System.Web;
    using System.Web.SessionState;
    using System.Web.Security;
    using System.Web.UI;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    using System.Web.UI.HtmlControls;
    using System.Web.Profile;

    /// <summary>
    /// Holds only a static creation method. The private constructor means this class itself is
    /// never instantiated.
    /// </summary>
    internal class FastObjectFactory_app_web_aiintro_aspx_1ffda1b1
    {
        private FastObjectFactory_app_web_aiintro_aspx_1ffda1b1()
        {
        }

        /// <summary>
        /// Returns a new page instance typed as object, so a caller can create the page without
        /// referring to its concrete type.
        /// </summary>
        static object Create_ASP_general_ai_aiintro_aspx()
        {
            return new ASP.general_ai_aiintro_aspx();
        }
    }
}

namespace ASP
{
    /// <summary>
    /// The page class. IRequiresSessionState makes the ASP.NET pipeline give the request read/write
    /// session state, and IHttpHandler lets the class serve a request directly.
    /// </summary>
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    
    public class general_ai_aiintro_aspx : LorriLia.General.AI.AiIntro, System.Web.SessionState.IRequiresSessionState, System.Web.IHttpHandler
    {
        
        /// <summary>
        /// False until the first constructor run sets it. It guards the one-time computation of
        /// __fileDependencies, so later instances reuse the cached list.
        /// </summary>
        private static bool @__initialized;
        
        /// <summary>
        /// Wrapped dependency list shared by all instances. FrameworkInitialize passes it to
        /// AddWrappedFileDependencies, so the constructor must fill it first.
        /// </summary>
        private static object @__fileDependencies;
        
        [System.Diagnostics.DebuggerNonUserCode()]
        public general_ai_aiintro_aspx()
        {
            string[] fileDependencies;
            // Set on every instance, before the static check, because each page object carries its
            // own path while the dependency list is shared.
            base.AppRelativeVirtualPath = "~/General/AI/AiIntro.aspx";
            if ((global::ASP.general_ai_aiintro_aspx.@__initialized == false))
            {
                fileDependencies = new string[1];
                fileDependencies[0] = "~/General/AI/AiIntro.aspx";
                // The list has a single entry, the .aspx file itself. GetWrappedFileDependencies
                // converts it into the form the base page stores and later re-adds per instance.
                global::ASP.general_ai_aiintro_aspx.@__fileDependencies = this.GetWrappedFileDependencies(fileDependencies);
                global::ASP.general_ai_aiintro_aspx.@__initialized = true;
            }
        }
        
        /// <summary>
        /// Hides the base Profile with a direct cast of Context.Profile to DefaultProfile. A
        /// profile of another type throws InvalidCastException, while null passes through as null.
        /// </summary>
        protected new global::System.Web.Profile.DefaultProfile Profile
        {
            get
            {
                return ((global::System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }
        
        /// <summary>
        /// Returning false stops the page framework from auto-wiring handlers by name, such as
        /// Page_Load. Any event handlers must be attached explicitly.
        /// </summary>
        protected override bool SupportAutoEvents
        {
            get
            {
                return false;
            }
        }
        
        /// <summary>
        /// Casts the running HttpApplication to global_asax. This throws InvalidCastException if
        /// the application instance is of another type.
        /// </summary>
        protected global_asax ApplicationInstance
        {
            get
            {
                return ((global_asax)(this.Context.ApplicationInstance));
            }
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.HtmlControls.HtmlTitle @__BuildControl__control3()
        {
            // The title element gets one literal child with fixed text, which becomes the document
            // title inside head.
            System.Web.UI.HtmlControls.HtmlTitle @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTitle();
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("LorriLia AI Onboarding"));
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::Telerik.Web.UI.RadScriptBlock @__BuildControlradScriptBlock()
        {
            // The script block is stored in its field and given a render delegate instead of child
            // controls. Its content is therefore written by __RenderradScriptBlock at render time
            // rather than built up front.
            Telerik.Web.UI.RadScriptBlock @__ctrl;
            @__ctrl = new Telerik.Web.UI.RadScriptBlock();
            this.radScriptBlock = @__ctrl;
            @__ctrl.ID = "radScriptBlock";
            @__ctrl.SetRenderMethodDelegate(new System.Web.UI.RenderMethod(this.@__RenderradScriptBlock));
            return @__ctrl;
        }

        /// <summary>
        /// Writes three script functions. GetRadWindow looks for a RadWindow on the current window
        /// and then on its frame element, and returns null when neither has one. onEventWindowClose
        /// sends the dialog's browser window to the setup page and closes the dialog.
        /// CloseRadWindow only closes the dialog.
        /// </summary>
        private void @__RenderradScriptBlock(System.Web.UI.HtmlTextWriter @__w, System.Web.UI.Control parameterContainer)
        {
            @__w.Write("\r\n    <script type=\"text/javascript\">\r\n        function GetRadWindow() {\r\n     " +
                    "       var oWindow = null;\r\n            if (window.radWindow)\r\n                oW" +
                    "indow = window.radWindow;\r\n            else if (window.frameElement && window.fra" +
                    "meElement.radWindow)\r\n                oWindow = window.frameElement.radWindow;\r\n" +
                    "            return oWindow;\r\n        }\r\n\r\n        function onEventWindowClose(s" +
                    "ender, args) {\r\n            var redirectUrl = \'");
            // The setup URL is produced by a new OCResources instance on each render and placed
            // between the single quotes that open redirectUrl in the script above.
            @__w.Write(new LorriLia.Utils.OCResources().AppPath("general/Integration/Ai/setup.aspx"));
            @__w.Write("\'; //document.getElementById(\'hdnEventId\').value;//  \"66718&__S__=SESSION_TOKEN_PLACEHOLDER" +
                    "\";\r\n            GetRadWindow().BrowserWindow.location.href = redirectU" +
                    "rl;\r\n            GetRadWindow().close();\r\n        }\r\n\r\n        function CloseRad" +
                    "Window() {\r\n            GetRadWindow().close();\r\n        }\r\n    </script>\r\n    ");
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.HtmlControls.HtmlHead @__BuildControl__control2()
        {
            System.Web.UI.HtmlControls.HtmlHead @__ctrl;
            // Children render in the order they are added: title, then the style literal, then the
            // script block. Changing the add order changes the order of elements inside head.
            @__ctrl = new System.Web.UI.HtmlControls.HtmlHead("head");
            global::System.Web.UI.HtmlControls.HtmlTitle @__ctrl1 = this.@__BuildControl__control3();
            System.Web.UI.IParserAccessor @__tmpParser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__tmpParser.AddParsedSubObject(@__ctrl1);
            @__tmpParser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    <style>\r\n        body {\r\n            font-family: \"Segoe UI\", Arial, san" +
                    "s-serif;\r\n            background-color: #f9f9f9;\r\n            color: #333;\r\n     " +
                    "       margin: 20px;\r\n        }\r\n\r\n        .container {\r\n            padding:" +
                    " 10px;\r\n            line-height: 1.6;\r\n        }\r\n\r\n        .header {\r\n        " +
                    "    display: flex;\r\n            align-items: center;\r\n            margin-bottom:" +
                    " 20px;\r\n        }\r\n\r\n            .header h2 {\r\n                margin: 0;\r\n " +
                    "               color: #5a2d91;\r\n            }\r\n\r\n        .beta-badge {\r\n     " +
                    "       background: #e1d5f2;\r\n            color: #5a2d91;\r\n            padding: 2" +
                    "px 8px;\r\n            border-radius: 4px;\r\n            font-size: 12px;\r\n       " +
                    "     margin-left: 10px;\r\n            font-weight: bold;\r\n        }\r\n\r\n        .p" +
                    "rivacy-box {\r\n            background: #fff;\r\n            border: 1px solid #ddd;\r" +
                    "\n            padding: 15px;\r\n            border-radius: 8px;\r\n            margin" +
                    "-bottom: 20px;\r\n            font-size: 13px;\r\n        }\r\n\r\n        .footer-lin" +
                    "ks {\r\n            font-size: 12px;\r\n            color: #666;\r\n            margin" +
                    "-top: 15px;\r\n        }\r\n\r\n        .btn-container {\r\n            margin-top: 25" +
                    "px;\r\n            text-align: right;\r\n        }\r\n\r\n        .sparkle {\r\n        " +
                    "    color: #5a2d91;\r\n            margin-right: 10px;\r\n            font-size: 20p" +
                    "x;\r\n        }\r\n    </style>\r\n    "));
            // The script block is added last, after the styles, so its script element closes out
            // the head content.
            global::Telerik.Web.UI.RadScriptBlock @__ctrl2 = this.@__BuildControlradScriptBlock();
            @__tmpParser.AddParsedSubObject(@__ctrl2);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::Telerik.Web.UI.RadScriptManager @__BuildControlRadScriptManager1()
        {
            Telerik.Web.UI.RadScriptManager @__ctrl;
            // The script manager is only created and named here. The form builder adds it as the
            // form's first child, since a script manager has to live inside the server form.
            @__ctrl = new Telerik.Web.UI.RadScriptManager();
            this.RadScriptManager1 = @__ctrl;
            @__ctrl.ID = "RadScriptManager1";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::Telerik.Web.UI.RadButton @__BuildControlbtnGoToSettings()
        {
            Telerik.Web.UI.RadButton @__ctrl;
            @__ctrl = new Telerik.Web.UI.RadButton();
            this.btnGoToSettings = @__ctrl;
            // Applying the page's stylesheet skin before setting ID, Text and Primary lets those
            // explicit values override any values the skin sets.
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "btnGoToSettings";
            @__ctrl.Text = "Configure AI Integration";
            // Marks this as the primary button, the main action shown in the admin view.
            @__ctrl.Primary = true;
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.View @__BuildControlvwAdmin()
        {
            System.Web.UI.WebControls.View @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.View();
            this.vwAdmin = @__ctrl;
            @__ctrl.ID = "vwAdmin";
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            // Admin view markup: a feature description, a privacy box and a note on where settings
            // live, followed by the open btn-container div that the settings button goes into.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    <p>Unlock powerful AI features like automated note summaries, task extr" +
                    "action, and email drafting for your organization.</p>\r\n\r\n                    <div cl" +
                    "ass=\"privacy-box\">\r\n                        <strong>\uD83D\uDEE1️ Privacy & Security</str" +
                    "ong><br />\r\n                        - We use Enterprise-grade APIs.<br />\r\n           " +
                    "             - Your data is <strong>never</strong> used to train AI models.<br />\r\n   " +
                    "                         - <a href=\"https://openai.com/enterprise-privacy\" target=\"_b" +
                    "lank\">View OpenAI Privacy Policy</a>\r\n                    </div>\r\n\r\n              " +
                    "      <p>To get started, you can use our <strong>Evaluation Mode</strong> or connect y" +
                    "our own API key.</p>\r\n\r\n                    <div class=\"footer-links\">\r\n            " +
                    "            Note: You can always manage these settings in <em>Settings > Integration " +
                    "> AI</em>.\r\n                    </div>\r\n\r\n                    <div class=\"btn-container\">" +
                    "\r\n                        "));
            // The settings button sits between the opening and closing literals, so it renders
            // inside the btn-container div.
            global::Telerik.Web.UI.RadButton @__ctrl1 = this.@__BuildControlbtnGoToSettings();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    </div>\r\n                "));
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.Label @__BuildControllblUserMessage()
        {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblUserMessage = @__ctrl;
            // As with the buttons, the skin is applied before the explicit ID, Text and attribute
            // values.
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lblUserMessage";
            // The label starts empty, so it renders no visible text unless its Text is set later
            // in the request.
            @__ctrl.Text = "";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("Display", "Dynamic");
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::Telerik.Web.UI.RadButton @__BuildControlbtnNotifyAdmin()
        {
            Telerik.Web.UI.RadButton @__ctrl;
            @__ctrl = new Telerik.Web.UI.RadButton();
            this.btnNotifyAdmin = @__ctrl;
            // The skin is applied before Text is set, so the explicit caption wins over any
            // skinned text. Unlike the settings button, this one is not marked Primary.
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "btnNotifyAdmin";
            @__ctrl.Text = "Request Access from Admin";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.View @__BuildControlvwUser()
        {
            System.Web.UI.WebControls.View @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.View();
            this.vwUser = @__ctrl;
            @__ctrl.ID = "vwUser";
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            // User view markup: a feature description, a privacy box and an action-required
            // notice, followed by the open btn-container div holding the message label and the
            // request button.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    <p>You\'ve discovered LorriLia\'s new AI features! AI can help you su" +
                    "mmarize notes and extract tasks instantly.</p>\r\n\r\n                    <div class=\"p" +
                    "rivacy-box\">\r\n                        <strong>\uD83D\uDEE1️ Your Data is Safe</strong>" +
                    "<br />\r\n                        LorriLia AI uses secure Enterprise connections. You" +
                    "r CRM data is private and is not used for training.\r\n                    </div>\r\n\r" +
                    "\n                    <div style=\"background: #fff3cd; padding: 15px; border-radius: " +
                    "8px; border-left: 5px solid #ffc107;\">\r\n                        <strong>Action Re" +
                    "quired:</strong><br />\r\n                        An administrator must enable AI feat" +
                    "ures for your organization.\r\n                    </div>\r\n\r\n                    " +
                    "<div class=\"btn-container\">\r\n                        "));
            // The message label comes before the request button, so any text set on it appears to
            // the left of the button inside the right-aligned container.
            System.Web.UI.WebControls.Label @__ctrl1 = this.@__BuildControllblUserMessage();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
            global::Telerik.Web.UI.RadButton @__ctrl2 = this.@__BuildControlbtnNotifyAdmin();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    </div>\r\n                "));
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.MultiView @__BuildControlmvOnboarding()
        {
            // MultiView keeps View children and discards the whitespace literals added between
            // them. ActiveViewIndex defaults to -1, so neither view renders until one is chosen.
            // Add order sets the indexes: vwAdmin is 0 and vwUser is 1.
            System.Web.UI.WebControls.MultiView @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.MultiView();
            this.mvOnboarding = @__ctrl;
            @__ctrl.ID = "mvOnboarding";
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n                \r\n                "));
            // vwAdmin is added first and gets index 0. Reordering these calls would swap the view
            // indexes.
            global::System.Web.UI.WebControls.View @__ctrl1 = this.@__BuildControlvwAdmin();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n                \r\n                "));
            global::System.Web.UI.WebControls.View @__ctrl2 = this.@__BuildControlvwUser();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n            "));
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.HtmlControls.HtmlForm @__BuildControlform1()
        {
            System.Web.UI.HtmlControls.HtmlForm @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlForm();
            // The form holds the script manager first, then the header markup, then the MultiView,
            // all inside the container div.
            this.form1 = @__ctrl;
            @__ctrl.ID = "form1";
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        "));
            global::Telerik.Web.UI.RadScriptManager @__ctrl1 = this.@__BuildControlRadScriptManager1();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n        <div class=\"container\">\r\n            <div class=\"header\">\r\n        " +
                    "        <span class=\"sparkle\">✨</span>\r\n                <h2>LorriLia AI Assi" +
                    "stant</h2>\r\n                <span class=\"beta-badge\">BETA</span>\r\n           " +
                    " </div>\r\n\r\n            "));
            // The MultiView follows the header div, so whichever view is active renders below the
            // heading and beta badge.
            global::System.Web.UI.WebControls.MultiView @__ctrl2 = this.@__BuildControlmvOnboarding();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        </div>\r\n    "));
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControlTree(global::ASP.general_ai_aiintro_aspx @__ctrl)
        {
            // InitializeCulture runs before any control is created, so culture-dependent values
            // set during construction see the request's culture.
            this.InitializeCulture();
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            // The page's direct children are, in order: the doctype literal, the head, the
            // body-opening literal, the form and the closing literal. Together they form the
            // complete HTML document.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n<!DOCTYPE html>\r\n\r\n<html>\r\n"));
            global::System.Web.UI.HtmlControls.HtmlHead @__ctrl1 = this.@__BuildControl__control2();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n<body>\r\n    "));
            global::System.Web.UI.HtmlControls.HtmlForm @__ctrl2 = this.@__BuildControlform1();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n</body>\r\n</html>\r\n"));
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        protected override void FrameworkInitialize()
        {
            base.FrameworkInitialize();
            // The base initialization runs first, then the tree is built onto this page. The
            // shared dependency list, already filled by the constructor, is attached afterward.
            this.@__BuildControlTree(this);
            base.AddWrappedFileDependencies(global::ASP.general_ai_aiintro_aspx.@__fileDependencies);
            // The markup turns request validation off for this page (ValidateRequestMode, which Mono
            // lacks); web.config turns it off for the whole site instead.
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        public override int GetTypeHashCode()
        {
            // Returns the same constant for every instance. ASP.NET uses this value when checking
            // view state posted back to this page type, so changing it makes state from previously
            // rendered pages fail that check.
            return 1591455826;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        public override void ProcessRequest(System.Web.HttpContext context)
        {
            // Hands the request straight to Page processing. That runs the page lifecycle,
            // including FrameworkInitialize and rendering.
            base.ProcessRequest(context);
        }
    }
}
