/*
 * Builds the server-side control tree for the Outlook integration setup page. The head holds a
 * title and inline styles. The body's form holds a script manager, a resource control, a sticky
 * header with a back button, a download button and an introduction block with a setup link and a
 * cancel link. FrameworkInitialize drives the build through __BuildControlTree, and each
 * __BuildControl method's result is nested into its parent with
 * IParserAccessor.AddParsedSubObject, so the order of those calls fixes the rendered order. Each
 * named control is also stored in an inherited field so the base page class can reach it. The file
 * dependency list is computed once, by the first instance, into shared static fields and is
 * attached to every instance.
 */
#pragma warning disable 1591

namespace ASP {
    
    
    /// <summary>
    /// general_integration_outlook_setup_aspx class.
    /// </summary>
    /// <remarks>
    /// Auto-generated class.
    /// </remarks>
    public class general_integration_outlook_setup_aspx : LorriLia.General.Integration.Outlook.Setup, System.Web.SessionState.IRequiresSessionState, System.Web.IHttpHandler {
        
        /// <summary>
        /// Set by the first constructor run so later instances skip rebuilding the dependency list;
        /// being static, it is shared by every instance of the page.
        /// </summary>
        private static bool @__initialized;
        
        /// <summary>
        /// Holds the wrapped form of the two dependency paths; it is written once in the
        /// constructor and read by FrameworkInitialize on each instance.
        /// </summary>
        private static object @__fileDependencies;
        
        /// <summary>
        /// Auto-generated class initializer.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public general_integration_outlook_setup_aspx() {
            // Sets the page's app-relative path before the dependency check, so every instance
            // gets it, not only the first.
            this.AppRelativeVirtualPath = "~/General/Integration/Outlook/setup.aspx";
            if ((global::ASP.general_integration_outlook_setup_aspx.@__initialized == false)) {
string[] dependencies;
          // Two entries: the page markup itself and the Notify user control, the files this page
          // is registered as depending on.
          dependencies = new string[2];
          dependencies[0] = "~/General/Integration/Outlook/setup.aspx";
          dependencies[1] = "~/UserControl/Notify.ascx";
          global::ASP.general_integration_outlook_setup_aspx.@__fileDependencies = this.GetWrappedFileDependencies(dependencies);
          // The flag is set only after the list is stored, so a later constructor that sees true
          // skips the whole block and reuses the stored list.
          global::ASP.general_integration_outlook_setup_aspx.@__initialized = true;
            }
        }
        
        /// <summary>
        /// Profile property.
        /// </summary>
        protected System.Web.Profile.DefaultProfile Profile {
            get {
                // Casts the context's profile to DefaultProfile; the cast throws if the configured
                // profile object is of another type.
                return ((System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }
        
        protected override bool SupportAutoEvents {
            get {
                // Returning false means handlers such as Page_Load are not bound by name
                // automatically, so any event handling has to be wired explicitly.
                return false;
            }
        }
        
        protected global_asax ApplicationInstance {
            get {
                // Casts the running application object to global_asax so members of the site's
                // application class can be used without a cast at each use.
                return ((global_asax)(this.Context.ApplicationInstance));
            }
        }
        
        /// <summary>
        /// Build the hierarchial tree of controls for this user control.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTitle __BuildControl__control3() {
            System.Web.UI.HtmlControls.HtmlTitle @__ctrl;

            // The title element starts with no text of its own.
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTitle();

            return @__ctrl;
        }
        
        /// <summary>
        /// Build the hierarchial tree of controls for this user control.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlHead __BuildControl__control2() {
            System.Web.UI.HtmlControls.HtmlHead @__ctrl;

            // The "head" tag name goes to the constructor; the title is added before the style
            // literal, so the rendered head has the title first and the inline CSS after it.
            @__ctrl = new System.Web.UI.HtmlControls.HtmlHead("head");
System.Web.UI.HtmlControls.HtmlTitle __ctrl1 = this.__BuildControl__control3();


System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));

            __parser.AddParsedSubObject(__ctrl1);

            // Inline styles: an ellipsis for overflowing #txtUrl text, wider line spacing and item
            // gaps for lists, and a paddingLeft class that forces zero left padding.
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    <style>\r\n        #txtUrl {\r\n            text-overflow: ellipsis;\r\n            " +
                        "overflow: hidden\r\n        }\r\n\r\n        ul, ol {\r\n            line-height: 175%;\r\n        }\r\n\r\n        li" +
                        " {\r\n            margin-bottom: 12px;\r\n        }\r\n\r\n        .paddingLeft {\r\n            padding-left:" +
                        " 0 !important\r\n        }\r\n    </style>\r\n"));

            return @__ctrl;
        }
        
        /// <summary>
        /// Build the hierarchial tree of controls for this user control.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private LorriLia.Component.Web.UI.OCScriptManager __BuildControlScriptManager1() {
            LorriLia.Component.Web.UI.OCScriptManager @__ctrl;

            @__ctrl = new LorriLia.Component.Web.UI.OCScriptManager();


// Stores the control in the inherited ScriptManager1 field before its properties are set, so the
// page class reaches this same instance.
this.ScriptManager1 = @__ctrl;
            @__ctrl.ID = "ScriptManager1";
            @__ctrl.EnablePageMethods = true;

            return @__ctrl;
        }
        
        /// <summary>
        /// Build the hierarchial tree of controls for this user control.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private LorriLia.CustomControl.ZenreNoResource __BuildControlZenreNoResource1() {
            LorriLia.CustomControl.ZenreNoResource @__ctrl;

            @__ctrl = new LorriLia.CustomControl.ZenreNoResource();


this.ZenreNoResource1 = @__ctrl;
            // Applies the page's style sheet theme skin first, so the properties set on the
            // following lines take precedence over anything the skin sets.
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "ZenreNoResource1";
            @__ctrl.IsBasicFunctions = true;

            return @__ctrl;
        }
        
        /// <summary>
        /// Build the hierarchial tree of controls for this user control.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control4(System.Web.UI.Control __ctrl) {


System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));

            // Template body for btnBack: fills the container the button passes in with a
            // back-arrow icon element and no text.
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            <i class=\"icon-oc-arrow-back\"></i>\r\n                 " +
                        "       "));

        }
        
        /// <summary>
        /// Build the hierarchial tree of controls for this user control.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private LorriLia.Component.Web.UI.OcButton __BuildControlbtnBack() {
            LorriLia.Component.Web.UI.OcButton @__ctrl;

            @__ctrl = new LorriLia.Component.Web.UI.OcButton();


this.btnBack = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            // The button calls __BuildControl__control4 through this builder when it instantiates
            // its content template, not now, so the icon lands in whatever container the button
            // supplies.
            @__ctrl.ContentTemplate = new System.Web.UI.CompiledTemplateBuilder(this.__BuildControl__control4);
            @__ctrl.ID = "btnBack";
            @__ctrl.Attributes["ta"] = "";
            // Renders as a link-style button with the transparent CSS class and a "Back to List"
            // tooltip.
            @__ctrl.ButtonType = Telerik.Web.UI.RadButtonType.LinkButton;
            @__ctrl.ToolTip = "Back to List";
            @__ctrl.CssClass = "ocTransparentButton";

            return @__ctrl;
        }
        
        /// <summary>
        /// Build the hierarchial tree of controls for this user control.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control5(System.Web.UI.Control __ctrl) {


System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));

            // Template body for btnInstall: non-breaking spaces pad the word Download so the label
            // keeps its spacing inside the button.
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("&nbsp;Download&nbsp;\r\n                            "));

        }
        
        /// <summary>
        /// Build the hierarchial tree of controls for this user control.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private LorriLia.Component.Web.UI.OcButton __BuildControlbtnInstall() {
            LorriLia.Component.Web.UI.OcButton @__ctrl;

            @__ctrl = new LorriLia.Component.Web.UI.OcButton();


this.btnInstall = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ContentTemplate = new System.Web.UI.CompiledTemplateBuilder(this.__BuildControl__control5);
            @__ctrl.ID = "btnInstall";
            // Opens its target in a new browser window; no URL is set in this method.
            @__ctrl.Target = "_blank";
            @__ctrl.ButtonType = Telerik.Web.UI.RadButtonType.StandardButton;

            return @__ctrl;
        }
        
        /// <summary>
        /// Build the hierarchial tree of controls for this user control.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlAnchor __BuildControlhowToSetup1() {
            System.Web.UI.HtmlControls.HtmlAnchor @__ctrl;

            @__ctrl = new System.Web.UI.HtmlControls.HtmlAnchor();


this.howToSetup1 = @__ctrl;
            @__ctrl.ID = "howToSetup1";
            // The anchor opens in a new window; its link text is added below as a literal child,
            // and no href is set in this method.
            @__ctrl.Target = "_blank";

System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));

            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("How to install and Setup Outlook Addin for LorriLia"));

            return @__ctrl;
        }
        
        /// <summary>
        /// Build the hierarchial tree of controls for this user control.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.LinkButton __BuildControlbtnCancel() {
            System.Web.UI.WebControls.LinkButton @__ctrl;

            @__ctrl = new System.Web.UI.WebControls.LinkButton();


this.btnCancel = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "btnCancel";
            // Clicking Cancel posts back without running page validators, so a cancel goes through
            // even when other input on the page is invalid.
            @__ctrl.CausesValidation = false;
            @__ctrl.CssClass = "cancel-link";
            @__ctrl.Text = "Cancel";

            return @__ctrl;
        }
        
        /// <summary>
        /// Build the hierarchial tree of controls for this user control.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlGenericControl __BuildControldivIntroduction() {
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;

            @__ctrl = new System.Web.UI.HtmlControls.HtmlGenericControl("div");


this.divIntroduction = @__ctrl;
            @__ctrl.ID = "divIntroduction";
// The anchor is built before any markup is added, but it is inserted only after the opening
// paragraph literal, which is where it renders.
System.Web.UI.HtmlControls.HtmlAnchor __ctrl1 = this.__BuildControlhowToSetup1();


System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));

            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                <fieldset>\r\n\r\n                    <div class=\"how-to-use\">\r\n           " +
                        "             <p>\r\n                            Download this add-in and follow step-by-step instructions:\r\n " +
                        "                       "));

            __parser.AddParsedSubObject(__ctrl1);

            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        </p>\r\n                        <h2>Sync with your Outlook" +
                        " Contacts, Events, Notes and Tasks</h2>\r\n                        <p>\r\n                            The fo" +
                        "llowing features are available:\r\n                        </p>\r\n\r\n                        <ul>\r\n       " +
                        "                     <li>One-and two-way synchronization</li>\r\n                            <li>Finer control" +
                        " on update and delete policy</li>\r\n                            <li>Installs as an Add-in to Microsoft Outlook</l" +
                        "i>\r\n                            <li>Background synchronization</li>\r\n                        </ul>\r\n\r\n    " +
                        "                </div>\r\n                </fieldset>\r\n                <table class=\"p-t-24\">\r\n           " +
                        "         <tr>\r\n                        <td>\r\n                            "));
// Built here but added after the table-cell literal, so the cancel link renders inside the table
// at the bottom of the introduction.
System.Web.UI.WebControls.LinkButton __ctrl2 = this.__BuildControlbtnCancel();


            __parser.AddParsedSubObject(__ctrl2);

            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        </td>\r\n                    </tr>\r\n        " +
                        "        </table>\r\n            "));

            return @__ctrl;
        }
        
        /// <summary>
        /// Build the hierarchial tree of controls for this user control.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlForm __BuildControlocform() {
            System.Web.UI.HtmlControls.HtmlForm @__ctrl;

            @__ctrl = new System.Web.UI.HtmlControls.HtmlForm();


this.ocform = @__ctrl;
            @__ctrl.ID = "ocform";
// Children are built in one order and added in another. For example, divIntroduction is built
// first but added last, so it renders at the bottom of the topgap block, because rendering follows
// AddParsedSubObject order, not build order.
System.Web.UI.HtmlControls.HtmlGenericControl __ctrl1 = this.__BuildControldivIntroduction();
LorriLia.Component.Web.UI.OCScriptManager __ctrl2 = this.__BuildControlScriptManager1();
LorriLia.CustomControl.ZenreNoResource __ctrl3 = this.__BuildControlZenreNoResource1();
LorriLia.Component.Web.UI.OcButton __ctrl4 = this.__BuildControlbtnBack();
LorriLia.Component.Web.UI.OcButton __ctrl5 = this.__BuildControlbtnInstall();

System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));

            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        "));

            // The script manager is the first child control of the form, ahead of the resource
            // control and all visible markup.
            __parser.AddParsedSubObject(__ctrl2);

            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        "));

            __parser.AddParsedSubObject(__ctrl3);

            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n        <fieldset class=\"stickyBar\">\r\n            <div>\r\n                <div " +
                        "class=\"d-inline-block\">\r\n                    "));

            // The back button sits inside the sticky header fieldset, ahead of the "Outlook
            // Integration" heading.
            __parser.AddParsedSubObject(__ctrl4);

            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    <div class=\"d-inline-block oc-header p-t-2\">\r\n         " +
                        "               Outlook Integration\r\n                    </div>\r\n                </div>\r\n            " +
                        "</div>\r\n        </fieldset>\r\n        <div class=\"topgap\">\r\n            <table class=\"m-b-16\">\r\n " +
                        "               <tr class=\"screen-description\">\r\n                    <td class=\"p-r-24\">\r\n                 " +
                        "       <img src=\"outlook-logo.jpg\" alt=\"logo\" />\r\n                    </td>\r\n                    <td" +
                        ">\r\n                        <a href=\"https://www.microsoft.com/en-us/microsoft-365/outlook/outlook-fo" +
                        "r-business\" target=\"_blank\">Outlook</a>\r\n                        a personal information manager and " +
                        "part of Microsoft 365 package.\r\n                    </td>\r\n                </tr>\r\n                <tr" +
                        ">\r\n                    <td class=\"p-l-12 p-t-24 p-b-16\" colspan=\"2\">\r\n                        "));

            // The download button fills the table cell that spans both columns below the logo and
            // description row.
            __parser.AddParsedSubObject(__ctrl5);

            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    </td>\r\n                </tr>\r\n            </table" +
                        ">\r\n\r\n            "));

            __parser.AddParsedSubObject(__ctrl1);

            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        </div>\r\n    "));

            return @__ctrl;
        }
        
        /// <summary>
        /// Build the hierarchial tree of controls for this user control.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlGenericControl __BuildControlBody() {
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;

            @__ctrl = new System.Web.UI.HtmlControls.HtmlGenericControl("body");


// Stored in the inherited Body field with ID Body, so the base page can reach the body element as
// a server control.
this.Body = @__ctrl;
            @__ctrl.ID = "Body";
System.Web.UI.HtmlControls.HtmlForm __ctrl1 = this.__BuildControlocform();


System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));

            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));

            __parser.AddParsedSubObject(__ctrl1);

            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));

            return @__ctrl;
        }
        
        /// <summary>
        /// Build the hierarchial tree of controls for this user control.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControlTree(general_integration_outlook_setup_aspx __ctrl) {


// Called before any child is created, so a culture set by an InitializeCulture override is already
// in effect while the tree is built.
this.InitializeCulture();

System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));

            // The doctype and the html open and close tags are plain literals; only head and body
            // are server controls placed between them.
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n<!DOCTYPE html>\r\n<html xmlns=\"http://www.w3.org/1999/xhtml\">\r\n"));
System.Web.UI.HtmlControls.HtmlHead __ctrl1 = this.__BuildControl__control2();

            __parser.AddParsedSubObject(__ctrl1);

            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
System.Web.UI.HtmlControls.HtmlGenericControl __ctrl2 = this.__BuildControlBody();

            __parser.AddParsedSubObject(__ctrl2);

            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n</html>\r\n"));

        }
        
        /// <summary>
        /// Initialize culture for user control.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            // Base initialization runs first. The tree is then built onto this instance, and
            // finally the shared dependency list from the first constructor is attached to it.
            base.FrameworkInitialize();
            this.__BuildControlTree(this);
            this.AddWrappedFileDependencies(global::ASP.general_integration_outlook_setup_aspx.@__fileDependencies);
            // The markup turns request validation off for this page (ValidateRequestMode, which Mono
            // lacks); web.config turns it off for the whole site instead.

        }
        
        /// <summary>
        /// Gets the hash code for this instance of user control
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override int GetTypeHashCode() {
            // Returns a fixed number for this page type; it does not depend on any instance state,
            // so every instance reports the same value.
            return -599647257;
        }
        
        /// <summary>
        /// ProcessRequest override.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override void ProcessRequest(System.Web.HttpContext context) {
            // Adds nothing to the base handling; the request is processed entirely by the
            // inherited page.
            base.ProcessRequest(context);
        }
    }
}

namespace __ASP {
    
    /// <summary>
    /// Fast object factory class.
    /// </summary>
    /// <remarks>
    /// Auto-generated class.
    /// </remarks>
    internal class FastObjectFactory_app_web_setup_aspx_74e158c7 {
        
        /// <summary>
        /// Private, so the class cannot be instantiated from outside itself; only its static
        /// factory method creates anything.
        /// </summary>
        private FastObjectFactory_app_web_setup_aspx_74e158c7() {
        }
        
        /// <summary>
        /// Fast object factory method.
        /// </summary>
        private static object Create_ASP_general_integration_outlook_setup_aspx() {
            // Creates a page through its parameterless constructor, so the first call in the
            // process also fills the shared dependency list.
            return new ASP.general_integration_outlook_setup_aspx();
        }
    }
}

#pragma warning restore 1591
