/*
 * Builds the control tree for a timesheet admin welcome wizard page and hands requests to its base
 * page class. FrameworkInitialize calls __BuildControlTree, which calls the per-control builders
 * depth first. Each builder creates a control, stores it in the page member of the same name, sets
 * its properties and returns it, and the caller appends it with AddParsedSubObject, so the order
 * of calls fixes the order of the rendered markup. The tree is a head with a title and inline
 * styles, then a body holding a resource control and a post form. The form holds a tab-cancelling
 * script, a script manager, a tab strip bound to a multi-page, a skip button and a quick-setup
 * link. Two static fields carry the file dependency list from the first constructed instance to
 * every later one.
 */
[assembly: global::System.Reflection.AssemblyVersionAttribute("0.0.0.0")]
namespace ASP {
    using System.Drawing;
    using System.Web;
    using System.Web.Caching;
    using System.Web.Profile;
    using System.Web.Security;
    using System.Web.SessionState;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using Microsoft.VisualBasic;
    using Telerik.Web.UI;
    using Telerik.Web.UI.HtmlChart;

    using LorriLia.General;

    
    /// <summary>
    /// Implementing IRequiresSessionState makes ASP.NET give this handler read-write session state,
    /// and IHttpHandler lets the page type be served directly.
    /// </summary>
    public class te_timesheet_admin_welcomewizard_aspx : LorriLia.TE.Timesheet.Admin.WelcomeWizard, System.Web.SessionState.IRequiresSessionState, System.Web.IHttpHandler {
        /// <summary>
        /// Static, so it is shared by all instances: it flips to true after the first constructor
        /// run and stops later instances from rebuilding the dependency list.
        /// </summary>
        private static bool @__initialized;

        /// <summary>
        /// Holds the wrapped list built once in the constructor, passed to
        /// AddWrappedFileDependencies on every FrameworkInitialize.
        /// </summary>
        private static object @__fileDependencies;

        [System.Diagnostics.DebuggerNonUserCode()]
        public te_timesheet_admin_welcomewizard_aspx() {
            string[] dependencies;
            // The virtual path is set on every instance, unlike the dependency list, which is
            // built only once.
            this.AppRelativeVirtualPath = "~/TE/Timesheet/Admin/WelcomeWizard.aspx";
            // Only the first instance takes this branch; the dependency list names just the page's
            // own .aspx file.
            if ((global::ASP.te_timesheet_admin_welcomewizard_aspx.@__initialized == false)) {
                dependencies = new string[1];
                dependencies[0] = "~/TE/Timesheet/Admin/WelcomeWizard.aspx";
                global::ASP.te_timesheet_admin_welcomewizard_aspx.@__fileDependencies = this.GetWrappedFileDependencies(dependencies);
                global::ASP.te_timesheet_admin_welcomewizard_aspx.@__initialized = true;
            }
        }
        
        /// <summary>
        /// Casts the request's profile to DefaultProfile; any other profile type would throw
        /// InvalidCastException here.
        /// </summary>
        protected global::System.Web.Profile.DefaultProfile Profile {
            get {
                return ((global::System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }

        /// <summary>
        /// Returning false turns off automatic wiring of Page_Load-style handlers by name, so event
        /// handlers must be attached explicitly.
        /// </summary>
        protected override bool SupportAutoEvents {
            get {
                return false;
            }
        }
        
        /// <summary>
        /// The cast to global_asax throws InvalidCastException if the running application object is
        /// of another type.
        /// </summary>
        protected global::global_asax ApplicationInstance {
            get {
                return ((global::global_asax)(this.Context.ApplicationInstance));
            }
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.HtmlControls.HtmlTitle @__BuildControl__control2() {
            global::System.Web.UI.HtmlControls.HtmlTitle @__ctrl;
            
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTitle();
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.HtmlControls.HtmlHead @__BuildControlHead1() {
            global::System.Web.UI.HtmlControls.HtmlHead @__ctrl;
            global::System.Web.UI.HtmlControls.HtmlTitle __ctrl1;
            System.Web.UI.IParserAccessor @__parser;
            
            // Creating the head with the tag name "head" makes it render as a head element and
            // become available as the page's Header.
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlHead("head");
            this.Head1 = @__ctrl;
            @__ctrl.ID = "Head1";
            __ctrl1 = this.@__BuildControl__control2();
            @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(__ctrl1);
            // The style block is appended after the title, so the title renders first; its rules
            // recolour disabled tabs, size the multi-page and pin the tab hover backgrounds.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    <style type=\"text/css\">\r\n        .RadTabStrip_Sunset .rtsDisabled\r\n        {\r\n            color: black !important;\r\n        }\r\n        \r\n        .multiPage\r\n        {\r\n            margin-top: -1px;\r\n            height: 100%;\r\n        }\r\n        \r\n        .wizardFont\r\n        {\r\n            font-size: 17px;\r\n            font-family: Times New Roman;\r\n        }\r\n        .tblWizard\r\n        {\r\n            height: 350px;\r\n        }\r\n        /*.tblWizard td\r\n        {\r\n        \tvertical-align: top;\r\n        }*/\r\n        .BottomAlign\r\n        {\r\n            vertical-align: bottom;\r\n        }\r\n        .Command a\r\n        {\r\n            font-weight:bold;\t\r\n        }\r\n        .rgHeader\r\n        {\r\n            text-align:left !important;\t\r\n        }\r\n       /* .topgap\r\n        {\r\n            margin-top: 25px !important;\t\r\n        }*/\r\n        .RadTabStripTop_Sunset .rtsLink:hover\r\n        {\r\n        \tbackground-position: 0 0px !important;\r\n        }\r\n        .RadTabStripTop_Sunset .rtsLink:hover .rtsOut\r\n        {\r\n        \tbackground-position: 100% 0px !important;\r\n        }\r\n    </style>\r\n"));
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::LorriLia.CustomControl.ZenreNoResource @__BuildControlZenreNoResource1() {
            global::LorriLia.CustomControl.ZenreNoResource @__ctrl;
            
            @__ctrl = new global::LorriLia.CustomControl.ZenreNoResource();
            this.ZenreNoResource1 = @__ctrl;
            // The skin is applied before the explicit properties below, so those assignments
            // override any skin values.
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "ZenreNoResource1";
            @__ctrl.IsBasicFunctions = true;
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private global::LorriLia.Component.Web.UI.OCScriptBlock @__BuildControlOCScriptBlock1() {
            global::LorriLia.Component.Web.UI.OCScriptBlock @__ctrl;
            System.Web.UI.IParserAccessor @__parser;
            
            @__ctrl = new global::LorriLia.Component.Web.UI.OCScriptBlock();
            this.OCScriptBlock1 = @__ctrl;
            @__ctrl.ID = "OCScriptBlock1";
            @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            // tabSelected cancels every client-side tab selection, so clicking a tab never
            // switches the visible page in the browser; the tab strip refers to it by this exact
            // name.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        <script type=\"text/javascript\">\r\n            function tabSelected(sender, args) {\r\n                args.set_cancel(true);\r\n            }\r\n        </script>\r\n    "));
            return @__ctrl;
        }
        
        /// <summary>
        /// The script manager is added to the form ahead of the tab strip and multi-page, which
        /// rely on its client scripts.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::Telerik.Web.UI.RadScriptManager @__BuildControlScriptManager() {
            global::Telerik.Web.UI.RadScriptManager @__ctrl;
            
            @__ctrl = new global::Telerik.Web.UI.RadScriptManager();
            this.ScriptManager = @__ctrl;
            @__ctrl.ID = "ScriptManager";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::Telerik.Web.UI.RadTabStrip @__BuildControlRadTabStrip1() {
            global::Telerik.Web.UI.RadTabStrip @__ctrl;
            
            @__ctrl = new global::Telerik.Web.UI.RadTabStrip();
            this.RadTabStrip1 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "RadTabStrip1";
            // Both the tab strip and the multi-page start at index 0, so the first tab and the
            // first page view match on load.
            @__ctrl.SelectedIndex = 0;
            // The link is by ID string and must equal the ID given to the multi-page in its
            // builder.
            @__ctrl.MultiPageID = "RadMultiPage1";
            // This name must match the function in the script block, or the client raises an error
            // when a tab is clicked.
            @__ctrl.OnClientTabSelecting = "tabSelected";
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private global::Telerik.Web.UI.RadMultiPage @__BuildControlRadMultiPage1() {
            global::Telerik.Web.UI.RadMultiPage @__ctrl;
            System.Web.UI.IParserAccessor @__parser;
            
            @__ctrl = new global::Telerik.Web.UI.RadMultiPage();
            this.RadMultiPage1 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "RadMultiPage1";
            @__ctrl.SelectedIndex = 0;
            // The multiPage class comes from the head styles and sets a 100% height and a -1px top
            // margin to sit under the tab strip.
            @__ctrl.CssClass = "multiPage p-t-16";
            @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            // Only whitespace is parsed into the multi-page here; it holds no page views at this
            // point.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::LorriLia.Component.Web.UI.OcButton @__BuildControlbtnSkip() {
            global::LorriLia.Component.Web.UI.OcButton @__ctrl;
            
            @__ctrl = new global::LorriLia.Component.Web.UI.OcButton();
            this.btnSkip = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "btnSkip";
            // Primary marks this button as the prominent one; StandardButton renders it as a plain
            // push button.
            @__ctrl.Primary = true;
            @__ctrl.ButtonType = Telerik.Web.UI.RadButtonType.StandardButton;
            @__ctrl.Text = "Skip this wizard";
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.Image @__BuildControlimgQuickSetup() {
            global::System.Web.UI.WebControls.Image @__ctrl;
            
            @__ctrl = new global::System.Web.UI.WebControls.Image();
            // No ImageUrl is set in this builder, so the image gets its source from the skin or
            // from other code.
            this.imgQuickSetup = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "imgQuickSetup";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.Label @__BuildControl__control3() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            
            // The label has no ID and is not kept in a page member, so it can only be reached
            // through the link's Controls collection.
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.Text = "LorriLia Timesheet Quick Setup";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.HyperLink @__BuildControlhypQuickSetup() {
            global::System.Web.UI.WebControls.HyperLink @__ctrl;
            global::System.Web.UI.WebControls.Image __ctrl1;
            System.Web.UI.IParserAccessor @__parser;
            global::System.Web.UI.WebControls.Label __ctrl2;
            
            @__ctrl = new global::System.Web.UI.WebControls.HyperLink();
            this.hypQuickSetup = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "hypQuickSetup";
            // Target _blank makes the browser open the quick-setup page in a new window or tab.
            @__ctrl.NavigateUrl = "https://www.vendor.example/site/QuickSetup/te.html";
            @__ctrl.Target = "_blank";
            // Children go in as image, a non-breaking space, then the label, so the icon sits just
            // left of the text inside one link.
            __ctrl1 = this.@__BuildControlimgQuickSetup();
            @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("&nbsp;\r\n            "));
            __ctrl2 = this.@__BuildControl__control3();
            @__parser.AddParsedSubObject(__ctrl2);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.HtmlControls.HtmlForm @__BuildControlmainForm() {
            global::System.Web.UI.HtmlControls.HtmlForm @__ctrl;
            global::LorriLia.Component.Web.UI.OCScriptBlock __ctrl1;
            System.Web.UI.IParserAccessor @__parser;
            global::Telerik.Web.UI.RadScriptManager __ctrl2;
            global::Telerik.Web.UI.RadTabStrip __ctrl3;
            global::Telerik.Web.UI.RadMultiPage __ctrl4;
            global::LorriLia.Component.Web.UI.OcButton __ctrl5;
            global::System.Web.UI.WebControls.HyperLink __ctrl6;
            
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlForm();
            this.mainForm = @__ctrl;
            @__ctrl.ID = "mainForm";
            // The form posts back to the page, which lets the skip button and tab strip raise
            // server events.
            @__ctrl.Method = "post";
            @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));
            // The script block comes first in the form, so tabSelected is defined before the tab
            // strip's client code uses it.
            __ctrl1 = this.@__BuildControlOCScriptBlock1();
            @__parser.AddParsedSubObject(__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));
            __ctrl2 = this.@__BuildControlScriptManager();
            @__parser.AddParsedSubObject(__ctrl2);
            // The literal opens a table and a 591px-wide div; the tab strip and multi-page sit in
            // its first row, and the literal after the multi-page closes them.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    <table class=\"topgap\">\r\n        <tr>\r\n            <td>\r\n                <div>\r\n                    <div style=\"width: 591px\">\r\n                        "));
            __ctrl3 = this.@__BuildControlRadTabStrip1();
            @__parser.AddParsedSubObject(__ctrl3);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
            __ctrl4 = this.@__BuildControlRadMultiPage1();
            @__parser.AddParsedSubObject(__ctrl4);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    </div>\r\n                    </div>\r\n            </td>\r\n        </tr>\r\n        <tr>\r\n            <td>\r\n                "));
            // The skip button goes in a second table row, below the wizard pages.
            __ctrl5 = this.@__BuildControlbtnSkip();
            @__parser.AddParsedSubObject(__ctrl5);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            </td>\r\n        </tr>\r\n    </table>\r\n    <div style=\"margin:32px;padding: 8px;border: 1px solid #ccc;width: fit-content;\">\r\n        "));
            // The quick-setup link sits in a bordered div outside the table, after the wizard.
            __ctrl6 = this.@__BuildControlhypQuickSetup();
            @__parser.AddParsedSubObject(__ctrl6);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    </div>\r\n    "));
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.HtmlControls.HtmlGenericControl @__BuildControlBody() {
            global::System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            global::LorriLia.General.OCPage @__parentPage;
            global::LorriLia.CustomControl.ZenreNoResource __ctrl1;
            System.Web.UI.IParserAccessor @__parser;
            global::System.Web.UI.HtmlControls.HtmlForm __ctrl2;
            
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlGenericControl("body");
            @__parentPage = ((global::LorriLia.General.OCPage)(this));
            this.Body = @__ctrl;
            @__ctrl.ID = "Body";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("onclick", "javascript:HideToolTip();");
            @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));
            // The resource control sits in the body ahead of the form, so it renders outside the
            // form element.
            __ctrl1 = this.@__BuildControlZenreNoResource1();
            @__parser.AddParsedSubObject(__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));
            __ctrl2 = this.@__BuildControlmainForm();
            @__parser.AddParsedSubObject(__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControlTree(global::ASP.te_timesheet_admin_welcomewizard_aspx @__ctrl) {
            // Culture is initialised before any control is built, so culture-dependent setup in
            // the builders sees the request's culture.
            this.InitializeCulture();
            System.Web.UI.IParserAccessor @__parser;
            global::System.Web.UI.HtmlControls.HtmlHead __ctrl1;
            global::System.Web.UI.HtmlControls.HtmlGenericControl __ctrl2;
            
            @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            // The doctype and opening html tag are plain literals; only the head and body become
            // server controls.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n<!DOCTYPE html>\r\n<html xmlns=\"http://www.w3.org/1999/xhtml\">\r\n"));
            __ctrl1 = this.@__BuildControlHead1();
            @__parser.AddParsedSubObject(__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
            __ctrl2 = this.@__BuildControlBody();
            @__parser.AddParsedSubObject(__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n</html>\r\n"));
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        protected override void FrameworkInitialize() {
            // The base initialisation runs first, and the tree is built before the dependencies
            // are added.
            base.FrameworkInitialize();
            this.@__BuildControlTree(this);
            // Registers the .aspx dependency list that the first constructor built and stored in
            // the static field.
            this.AddWrappedFileDependencies(global::ASP.te_timesheet_admin_welcomewizard_aspx.@__fileDependencies);
            // The markup turns request validation off for this page (ValidateRequestMode, which Mono
            // lacks); web.config turns it off for the whole site instead.
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        public override int GetTypeHashCode() {
            // Returns a fixed value that identifies this page type; it must stay constant for the
            // type.
            return 364059428;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        public override void ProcessRequest(System.Web.HttpContext context) {
            // Adds nothing of its own; the request runs through the base page's full lifecycle.
            base.ProcessRequest(context);
        }
    }
}


namespace __ASP {
    using System.Web;
    using System.Web.Caching;
    using System.Web.Profile;
    using System.Web.Security;
    using System.Web.SessionState;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    
    
    [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    internal sealed class FastObjectFactory_app_web_welcomewizard_aspx_99068476 {
        
        /// <summary>
        /// The private constructor keeps the factory from being instantiated; it only holds the
        /// static creation method.
        /// </summary>
        private FastObjectFactory_app_web_welcomewizard_aspx_99068476() {
        }
        
        /// <summary>
        /// Returns a new page instance through the parameterless constructor, which also runs the
        /// one-time dependency setup on first use.
        /// </summary>
        private static object Create_ASP_te_timesheet_admin_welcomewizard_aspx() {
            ASP.te_timesheet_admin_welcomewizard_aspx @__obj;
            @__obj = new global::ASP.te_timesheet_admin_welcomewizard_aspx();
            return @__obj;
        }
    }
}
