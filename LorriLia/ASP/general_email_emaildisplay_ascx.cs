/*
 * Builds and renders the email-reading view on top of EmailDisplay. FrameworkInitialize calls
 * __BuildControlTree, which creates each child control through its own builder method, stores it
 * in an inherited field, adds it to this control in a fixed order and then installs
 * __Render__control1 as the render delegate. That delegate writes static HTML, CSS and script
 * references, and renders the twelve children by index, so each child's index depends on the order
 * it was added. A script block emits client functions that either open an AI onboarding window or
 * send the text of the emailMessage div to OcAiAssist, targeting the trAiSection row and the
 * aiResultsCtrl loader by client ID. Attachments are listed by a repeater whose item template
 * builds a clickable box with a click-triggered tooltip holding View and Download links.
 */
namespace ASP {
    using System;
    using System.Diagnostics;
    using System.Web;
    using System.Web.Security;
    using System.Web.Caching;
    using System.Web.SessionState;
    using System.Web.UI;
    using System.Web.UI.WebControls;
    using System.Web.UI.HtmlControls;
    using System.Web.Profile;
    using System.Linq;
    using LorriLia.General;
    using LorriLia.General.Email;
    
    
    /// <summary>
    /// Concrete control type for EmailDisplay.ascx. It declares no fields for its children; every
    /// builder assigns into fields inherited from EmailDisplay, so those fields are null until
    /// FrameworkInitialize has run.
    /// </summary>
    public class general_email_emaildisplay_ascx : LorriLia.General.Email.EmailDisplay {
        
        /// <summary>
        /// A process-wide flag, because it is static. It is private and referenced only by the
        /// constructor, which sets it to true on the first instance and leaves it unchanged after
        /// that.
        /// </summary>
        private static bool @__initialized;
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public general_email_emaildisplay_ascx() {
            // Ties each instance to its markup location, so app-relative paths and template
            // lookups resolve against the email folder rather than against the hosting page.
            this.AppRelativeVirtualPath = "~/general/email/EmailDisplay.ascx";
            // This branch runs only the first time the type is constructed in the application
            // domain. Later constructions skip it.
            if ((general_email_emaildisplay_ascx.@__initialized == false)) {
                general_email_emaildisplay_ascx.@__initialized = true;
            }
        }
        
        /// <summary>
        /// Casts the request's profile to DefaultProfile. If the configured profile object is of
        /// another type, reading this property throws InvalidCastException.
        /// </summary>
        protected System.Web.Profile.DefaultProfile Profile {
            get {
                return ((System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }
        
        /// <summary>
        /// Returning false turns off automatic wiring of handlers such as Page_Load by name. Any
        /// lifecycle handler must therefore be attached explicitly, or it will not run.
        /// </summary>
        protected override bool SupportAutoEvents {
            get {
                return false;
            }
        }
        
        /// <summary>
        /// Casts the running HttpApplication to the site's global_asax type, so code in this
        /// control can reach its members. The cast throws if the application object is of a
        /// different type.
        /// </summary>
        protected global_asax ApplicationInstance {
            get {
                return ((global_asax)(this.Context.ApplicationInstance));
            }
        }
        
        /// <summary>
        /// Creates the AI sidebar user control and stores it in aiAssistantCtrl. It becomes child
        /// 0, the first thing rendered after the stylesheet and script links.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private general_ai_aisidebar_ascx @__BuildControlaiAssistantCtrl() {
            general_ai_aisidebar_ascx @__ctrl;
            @__ctrl = new general_ai_aisidebar_ascx();
            this.aiAssistantCtrl = @__ctrl;
            // Binds the nested user control to the hosting page before it joins the tree, so it
            // can build its own children and take part in the page lifecycle.
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "aiAssistantCtrl";
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the script-block control that holds the client-side AI and print functions. It
        /// sets a render delegate instead of adding children, so its content is written by
        /// __RenderRadScriptBlock1 each time it renders.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private LorriLia.Component.Web.UI.OCScriptBlock @__BuildControlRadScriptBlock1() {
            LorriLia.Component.Web.UI.OCScriptBlock @__ctrl;
            @__ctrl = new LorriLia.Component.Web.UI.OCScriptBlock();
            this.RadScriptBlock1 = @__ctrl;
            @__ctrl.ID = "RadScriptBlock1";
            // Rendering goes through this delegate. It reads aiResultsCtrl and radWindow1 at
            // render time, after FrameworkInitialize has assigned both fields, so their client IDs
            // reflect the final naming containers.
            @__ctrl.SetRenderMethodDelegate(new System.Web.UI.RenderMethod(this.@__RenderRadScriptBlock1));
            return @__ctrl;
        }
        
        /// <summary>
        /// Writes the inline script. Server values are spliced between static fragments: the
        /// AI-configured flag, the onboarding page URL, the admin flag, the AI results loader name
        /// and the pop-up window's client ID.
        /// </summary>
        private void @__RenderRadScriptBlock1(System.Web.UI.HtmlTextWriter @__w, System.Web.UI.Control parameterContainer) {
            @__w.Write("\r\n    <script type=\"text/javascript\">\r\n        var isAiConfigured = ");
            
            #line 84 "EmailDisplay.ascx"
            // bool.ToString() yields "True" or "False". Lowercasing turns it into a JavaScript
            // literal, so IsAiConfigured false emits "var isAiConfigured = false;". Without
            // ToLower the script would refer to an undefined identifier True.
            @__w.Write(this.IsAiConfigured.ToString().ToLower());
            
            #line default
            #line hidden
            // checkAiIntroThenRun reads the flag once it is on the page. When AI is not configured
            // it opens the onboarding page through the window manager and returns false, so
            // runAiAssist is skipped.
            @__w.Write(";\r\n\r\n        function checkAiIntroThenRun() {\r\n            if (!isAiConfigured) {\r\n                var oManager = GetRadWindowManager();\r\n                var url = \'");
            
            #line 87 "EmailDisplay.ascx"
            // The onboarding URL lands inside a single-quoted JavaScript string. The script later
            // appends a query string to it.
            @__w.Write(ocr.AppPath("general/AI/AiIntro.aspx"));
            
            #line default
            #line hidden
            @__w.Write("\';\r\n                var isAdmin = ");
            
            #line 88 "EmailDisplay.ascx"
            // The admin flag is lowercased in the same way. For an admin, the script appends
            // "?testRole=admin" to the URL, and "?testRole=user" otherwise.
            @__w.Write(LorriLia.Utils.SessionSettings.IsAdmin.ToString().ToLower());
            
            #line default
            #line hidden
            // The window is opened as modal, 600 by 500, under the name "AIOnboardingWindow",
            // which matches the ID of the RadWindow built in __BuildControlAIOnboardingWindow.
            // runAiAssist takes the text of the element with id emailMessage and passes it to
            // OcAiAssist.openAndLoad, with "trAiSection" as the row ID.
            @__w.Write(";\r\n                url += \"?testRole=\" + (isAdmin ? \"admin\" : \"user\");\r\n                //if (oManager) //wnd.show();\r\n                oManager.set_modal(true);\r\n                oManager.set_width(600);\r\n                oManager.set_height(500);\r\n                oManager.open(url, \"AIOnboardingWindow\");\r\n                return false;\r\n            }\r\n            // CALL YOUR EXISTING FUNCTION\r\n            runAiAssist();\r\n\r\n            return false;\r\n        }\r\n\r\n        function runAiAssist() {\r\n            //if (btn && btn.getAttribute(\'aria-disabled\') === \'true\') return false;\r\n\r\n            var content = OcAiAssist.getTextById(\"emailMessage\");\r\n\r\n            return OcAiAssist.openAndLoad({\r\n                type: \"Email\",\r\n                content: content,\r\n                trId: \"trAiSection\",\r\n                loadFnName: \"");
            
            #line 111 "EmailDisplay.ascx"
            // The loader name is the results control's ClientID followed by "_LoadData". It is
            // computed at render time, so it follows whatever naming-container prefix the control
            // ends up with.
            @__w.Write(this.aiResultsCtrl.ClientID);
            
            #line default
            #line hidden
            // printPartOfPage copies the innerHTML of emailMessage into a new window, prints it
            // and closes it. Appending getTime() to the window name makes each call open a fresh
            // window instead of reusing an earlier one.
            @__w.Write("_LoadData\",\r\n                emptyMessage: \"No content found to analyze.\"\r\n            });\r\n\r\n\r\n\r\n        }\r\n\r\n        // Standard Email Functions\r\n        function printPartOfPage() {\r\n            var printContent = document.getElementById(\"emailMessage\");\r\n            var windowUrl = \'about:blank\';\r\n            var uniqueName = new Date();\r\n            var windowName = \'Print\' + uniqueName.getTime();\r\n            var printWindow = window.open(windowUrl, windowName, \'left=300,top=100,width=900,height=500\');\r\n            printWindow.document.write(printContent.innerHTML);\r\n            printWindow.document.close();\r\n            printWindow.focus();\r\n            printWindow.print();\r\n            printWindow.close();\r\n        }\r\n\r\n        function openRadWindow(url, title) {\r\n\r\n            return OcRadWindow.open(\'");
            
            #line 139 "EmailDisplay.ascx"
            // openRadWindow routes URLs through OcRadWindow using radWindow1's client ID, so
            // callers only supply the URL and the title.
            @__w.Write(this.radWindow1.ClientID);
            
            #line default
            #line hidden
            @__w.Write("\', url, title);\r\n        }\r\n    </script>\r\n");
        }
        
        /// <summary>
        /// Template body for the back button: an icon followed by the text "Back to list".
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control2(System.Web.UI.Control @__ctrl) {
            
            #line 145 "EmailDisplay.ascx"
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(new System.Web.UI.LiteralControl("<i class=\"icon-oc-back buttonBarIcon\"></i>Back to list"));
            
            #line default
            #line hidden
        }
        
        /// <summary>
        /// Creates the back button as child 2 and renders it as a link-style button with its
        /// content supplied by a template.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private LorriLia.Component.Web.UI.OcButton @__BuildControlbtnBack() {
            LorriLia.Component.Web.UI.OcButton @__ctrl;
            @__ctrl = new LorriLia.Component.Web.UI.OcButton();
            this.btnBack = @__ctrl;
            // Applies the page's stylesheet-theme skin first. Because the properties below are
            // assigned afterwards, they override any skin values for the same properties.
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            // The content template is built from __BuildControl__control2 when the button
            // instantiates it, which lets the button show markup (an icon) instead of plain text.
            @__ctrl.ContentTemplate = new CompiledTemplateBuilder(new BuildTemplateMethod(this.@__BuildControl__control2));
            @__ctrl.ID = "btnBack";
            @__ctrl.ButtonType = Telerik.Web.UI.RadButtonType.LinkButton;
            @__ctrl.CssClass = "backButton";
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the email menu user control as child 3. The render delegate places it inside the
        /// header div of the sticky bar.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private general_email_displayemailmenu_ascx @__BuildControlemailMenu() {
            general_email_displayemailmenu_ascx @__ctrl;
            @__ctrl = new general_email_displayemailmenu_ascx();
            this.emailMenu = @__ctrl;
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "emailMenu";
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the checkbox that sits inside divHideEmailBlock. It is not added to the tree
        /// here; its container adds it.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.CheckBox @__BuildControlchkHideThisEmail() {
            System.Web.UI.WebControls.CheckBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.CheckBox();
            this.chkHideThisEmail = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "chkHideThisEmail";
            @__ctrl.Text = "Hide this email from other applications";
            // Each toggle posts the form back immediately instead of waiting for another submit.
            @__ctrl.AutoPostBack = true;
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates child 4, a right-floated div that wraps the hide-email checkbox. The render
        /// delegate places it at the right end of the sticky bar.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlGenericControl @__BuildControldivHideEmailBlock() {
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlGenericControl("div");
            this.divHideEmailBlock = @__ctrl;
            // Uses Attributes for the class because HtmlGenericControl has no CssClass property.
            // The value is written out as given.
            @__ctrl.Attributes.Add("class", "d-inline-block f-right");
            @__ctrl.ID = "divHideEmailBlock";
            
            #line 171 "EmailDisplay.ascx"
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            "));
            
            #line default
            #line hidden
            
            #line 172 "EmailDisplay.ascx"
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(this.@__BuildControlchkHideThisEmail());
            
            #line default
            #line hidden
            
            #line 174 "EmailDisplay.ascx"
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        "));
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the notification user control as child 5. It is rendered in the first table row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private usercontrol_notify_ascx @__BuildControlnotifyMsg() {
            usercontrol_notify_ascx @__ctrl;
            @__ctrl = new usercontrol_notify_ascx();
            this.notifyMsg = @__ctrl;
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "notifyMsg";
            // Starts hidden, so nothing from it renders until something sets Visible to true.
            @__ctrl.Visible = false;
            return @__ctrl;
        }
        
        /// <summary>
        /// Label for the subject, placed in the large-font left column of emailDisplayTable.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControllblSubject() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblSubject = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblSubject";
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the AI Assist button that emailDisplayTable shows next to the date.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Button @__BuildControlbtnAiAssist() {
            System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Button();
            this.btnAiAssist = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "btnAiAssist";
            @__ctrl.Text = "✨ AI Assist";
            // Pairs with the CSS rule .aria-button[aria-disabled="true"] written by the render
            // delegate. Switching this attribute to "true" dims the button while hover events
            // still fire.
            @__ctrl.Attributes.Add("aria-disabled", "false");
            @__ctrl.CssClass = "btn-ai aria-button";
            // Static mode keeps the client id exactly "btnAiAssist", whatever containers surround
            // this control.
            @__ctrl.ClientIDMode = System.Web.UI.ClientIDMode.Static;
            // Returning false from the client handler cancels the postback, so a click only runs
            // checkAiIntroThenRun in the browser.
            @__ctrl.OnClientClick = "checkAiIntroThenRun(); return false;";
            return @__ctrl;
        }
        
        /// <summary>
        /// Label for the date, shown beside the print link in the right column.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControllblDate() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblDate = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblDate";
            return @__ctrl;
        }
        
        /// <summary>
        /// Label for the sender, styled larger than the recipient lines below it.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControllblFrom() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblFrom = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblFrom";
            @__ctrl.CssClass = "f-large";
            return @__ctrl;
        }
        
        /// <summary>
        /// Label for the recipients, shown after the "To:" text.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControllblTo() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblTo = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblTo";
            @__ctrl.CssClass = "f-smaller";
            // Adds an inline style that sets normal font weight on this label.
            @__ctrl.Attributes.Add("Style", "font-weight: normal");
            return @__ctrl;
        }
        
        /// <summary>
        /// Label for the Cc recipients, wrapped by trCc.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControllblCc() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblCc = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblCc";
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the Cc block (the text "Cc:" plus lblCc). It is kept in the trCc field, so the
        /// whole block can be hidden or shown as one unit.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlGenericControl @__BuildControltrCc() {
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlGenericControl("div");
            this.trCc = @__ctrl;
            @__ctrl.ID = "trCc";
            // Small font keeps the Cc line consistent with the "To:" line, which uses the same
            // size in the static markup.
            @__ctrl.Attributes.Add("style", "font-size: small");
            
            #line 243 "EmailDisplay.ascx"
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            Cc:\r\n                            "));
            
            #line default
            #line hidden
            
            #line 246 "EmailDisplay.ascx"
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(this.@__BuildControllblCc());
            
            #line default
            #line hidden
            
            #line 248 "EmailDisplay.ascx"
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates child 6, the email header. It interleaves literal HTML with the subject, AI
        /// button, date, sender, recipient and Cc controls. The order of the AddParsedSubObject
        /// calls sets their order in the output.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlGenericControl @__BuildControlemailDisplayTable() {
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlGenericControl("div");
            this.emailDisplayTable = @__ctrl;
            @__ctrl.ID = "emailDisplayTable";
            @__ctrl.Attributes.Add("style", "width: 100%;");
            
            #line 192 "EmailDisplay.ascx"
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                <div style=\"width: 100%; font-size: x-large; margin-bottom: 8px\">\r\n                    <div style=\"float: left;\">\r\n                        "));
            
            #line default
            #line hidden
            
            #line 195 "EmailDisplay.ascx"
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(this.@__BuildControllblSubject());
            
            #line default
            #line hidden
            
            #line 197 "EmailDisplay.ascx"
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    </div>\r\n                    <div style=\"float: right; font-size: small; display: flex; flex-direction: column; gap: 8px; align-items: flex-end; margin-right: 8px\">\r\n                        "));
            
            #line default
            #line hidden
            
            #line 200 "EmailDisplay.ascx"
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(this.@__BuildControlbtnAiAssist());
            
            #line default
            #line hidden
            
            #line 202 "EmailDisplay.ascx"
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        <div>\r\n                            "));
            
            #line default
            #line hidden
            
            #line 205 "EmailDisplay.ascx"
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(this.@__BuildControllblDate());
            
            #line default
            #line hidden
            
            #line 207 "EmailDisplay.ascx"
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            <a href=\"javascript:printPartOfPage();\" style=\"margin-left: 15px;\"><i class=\"icon-oc-print HyperLinkIcon\"></i></a>\r\n                        </div>\r\n                    </div>\r\n                    <div style=\"clear: both;\" />\r\n                </div>\r\n                <div>\r\n                    <div style=\"float: left\">\r\n                        <img src=\"/lorrilia/images/nopicture_thumb.png\" style=\"margin-right: 8px; margin-top: 8px\" />\r\n                    </div>\r\n                    <div style=\"float: left\">\r\n                        "));
            
            #line default
            #line hidden
            
            #line 216 "EmailDisplay.ascx"
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(this.@__BuildControllblFrom());
            
            #line default
            #line hidden
            
            #line 218 "EmailDisplay.ascx"
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        <div style=\"font-size: small\">\r\n                            To:\r\n                            "));
            
            #line default
            #line hidden
            
            #line 221 "EmailDisplay.ascx"
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(this.@__BuildControllblTo());
            
            #line default
            #line hidden
            
            #line 223 "EmailDisplay.ascx"
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        </div>\r\n                        "));
            
            #line default
            #line hidden
            
            #line 225 "EmailDisplay.ascx"
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(this.@__BuildControltrCc());
            
            #line default
            #line hidden
            
            #line 227 "EmailDisplay.ascx"
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    </div>\r\n                    <div style=\"clear: both;\" />\r\n                </div>\r\n            "));
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Per-attachment file-name label. It is not stored in a field, because a new copy exists
        /// for each repeater item; it can be reached through that item by its ID.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControl__control7() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblFileName";
            return @__ctrl;
        }
        
        /// <summary>
        /// Per-attachment size label in extra-small text, shown under the file name.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControl__control8() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblAttachmentSize";
            @__ctrl.CssClass = "f-x-small";
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the clickable attachment box for one repeater item. It holds the file name, a
        /// down-arrow icon and the size, and the tooltip below targets it by ID.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlGenericControl @__BuildControl__control6() {
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlGenericControl("div");
            
            #line 306 "EmailDisplay.ascx"
            // Sets the template control explicitly because this div is built inside an item
            // template, not directly under this control.
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            @__ctrl.ID = "divContent";
            @__ctrl.Attributes.Add("style", "border: 1px solid gray; border-radius: 5px; cursor: pointer; display: inline-block" +
                    "; padding: 4px; margin-right: 5px;");
            
            #line 307 "EmailDisplay.ascx"
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            "));
            
            #line default
            #line hidden
            
            #line 308 "EmailDisplay.ascx"
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(this.@__BuildControl__control7());
            
            #line default
            #line hidden
            
            #line 312 "EmailDisplay.ascx"
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            <i class=\"icon-oc-short-down-arrow buttonBarIcon\"></i>\r\n                            <br />\r\n                            "));
            
            #line default
            #line hidden
            
            #line 315 "EmailDisplay.ascx"
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(this.@__BuildControl__control8());
            
            #line default
            #line hidden
            
            #line 317 "EmailDisplay.ascx"
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Per-attachment View link, shown inside the tooltip with a preview icon.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.HyperLink @__BuildControl__control10() {
            System.Web.UI.WebControls.HyperLink @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HyperLink();
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "hypView";
            @__ctrl.CssClass = "d-block m-b-4";
            
            #line 334 "EmailDisplay.ascx"
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(new System.Web.UI.LiteralControl("<i class=\"icon-oc-default-preview\"></i> View"));
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Per-attachment Download link button, shown under the View link in the tooltip. Because
        /// it is a LinkButton, a click posts back.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.LinkButton @__BuildControl__control11() {
            System.Web.UI.WebControls.LinkButton @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.LinkButton();
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "btnAttachmentName";
            @__ctrl.CssClass = "d-block";
            
            #line 337 "EmailDisplay.ascx"
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(new System.Web.UI.LiteralControl("<i class=\"icon-oc-graydownload\"></i> Download"));
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the tooltip for one attachment. It opens when the attachment box is clicked and
        /// shows the View and Download links in a 150-wide panel.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Telerik.Web.UI.RadToolTip @__BuildControl__control9() {
            Telerik.Web.UI.RadToolTip @__ctrl;
            @__ctrl = new Telerik.Web.UI.RadToolTip();
            
            #line 328 "EmailDisplay.ascx"
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "toolTip1";
            // Opens on click rather than on hover, so the links stay reachable while the pointer
            // moves into the tooltip.
            @__ctrl.ShowEvent = Telerik.Web.UI.ToolTipShowEvent.OnClick;
            // Refers to the div with ID "divContent" built in the same item template, so each
            // attachment's tooltip attaches to that attachment's own box.
            @__ctrl.TargetControlID = "divContent";
            // A bare number in Unit.Parse is read as pixels, so "150" means 150px.
            @__ctrl.Width = System.Web.UI.WebControls.Unit.Parse("150");
            
            #line 329 "EmailDisplay.ascx"
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            <div style=\"padding: 5px;\">\r\n                                "));
            
            #line default
            #line hidden
            
            #line 330 "EmailDisplay.ascx"
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(this.@__BuildControl__control10());
            
            #line default
            #line hidden
            
            #line 332 "EmailDisplay.ascx"
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                "));
            
            #line default
            #line hidden
            
            #line 333 "EmailDisplay.ascx"
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(this.@__BuildControl__control11());
            
            #line default
            #line hidden
            
            #line 339 "EmailDisplay.ascx"
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            </div>\r\n                        "));
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Item template for the attachment repeater. It runs once per data item and adds that
        /// item's attachment box and tooltip, separated by whitespace literals.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control5(System.Web.UI.Control @__ctrl) {
            
            #line 304 "EmailDisplay.ascx"
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
            
            #line default
            #line hidden
            
            #line 305 "EmailDisplay.ascx"
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(this.@__BuildControl__control6());
            
            #line default
            #line hidden
            
            #line 321 "EmailDisplay.ascx"
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
            
            #line default
            #line hidden
            
            #line 327 "EmailDisplay.ascx"
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(this.@__BuildControl__control9());
            
            #line default
            #line hidden
            
            #line 341 "EmailDisplay.ascx"
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
            
            #line default
            #line hidden
        }
        
        /// <summary>
        /// Creates the attachment repeater. An empty or unbound data source produces no items, but
        /// the surrounding "Attachments:" label still renders.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Repeater @__BuildControlrptAttachmentList() {
            System.Web.UI.WebControls.Repeater @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Repeater();
            this.rptAttachmentList = @__ctrl;
            // The template is wrapped in a CompiledTemplateBuilder, so the repeater can run
            // __BuildControl__control5 again for every item.
            @__ctrl.ItemTemplate = new CompiledTemplateBuilder(new BuildTemplateMethod(this.@__BuildControl__control5));
            @__ctrl.ID = "rptAttachmentList";
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the single cell of the attachments row: a flex line with the "Attachments:" label
        /// followed by the repeater.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control4() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            @__ctrl.Attributes.Add("class", "p-l-16 p-t-8");
            // Spans both columns, matching the two-column rows the render delegate writes around
            // it.
            @__ctrl.ColSpan = 2;
            
            #line 284 "EmailDisplay.ascx"
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            <div style=\"display: flex; align-items: center; gap: 10px;\">\r\n                <strong>Attachments:</strong>\r\n                "));
            
            #line default
            #line hidden
            
            #line 288 "EmailDisplay.ascx"
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(this.@__BuildControlrptAttachmentList());
            
            #line default
            #line hidden
            
            #line 289 "EmailDisplay.ascx"
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            </div>\r\n        "));
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Fills the attachments row's cell collection with its one cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control3(System.Web.UI.HtmlControls.HtmlTableCellCollection @__ctrl) {
            // The cell is built first and then added through the row's Cells collection, which is
            // how HtmlTableRow takes its children.
            System.Web.UI.HtmlControls.HtmlTableCell @__control2 = this.@__BuildControl__control4();
            
            #line 283 "EmailDisplay.ascx"
            @__ctrl.Add(@__control2);
            
            #line default
            #line hidden
        }
        
        /// <summary>
        /// Creates child 7, the attachments row. Keeping it in a field lets the whole row be hidden
        /// or shown as one unit.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableRow @__BuildControltrAttachments() {
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableRow();
            this.trAttachments = @__ctrl;
            @__ctrl.ID = "trAttachments";
            this.@__BuildControl__control3(@__ctrl.Cells);
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the AI results user control. Its ClientID forms the name of the loader function
        /// that the inline script passes to OcAiAssist.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private general_ai_airesults_ascx @__BuildControlaiResultsCtrl() {
            general_ai_airesults_ascx @__ctrl;
            @__ctrl = new general_ai_airesults_ascx();
            this.aiResultsCtrl = @__ctrl;
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "aiResultsCtrl";
            // Turns on the control's own save button.
            @__ctrl.ShowSaveButton = true;
            @__ctrl.SummaryLabelText = "Summary";
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the single two-column cell that holds the AI results control.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control13() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            @__ctrl.Attributes.Add("class", "p-t-16 p-l-16");
            @__ctrl.ColSpan = 2;
            
            #line 377 "EmailDisplay.ascx"
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            <!-- \r\n               ShowSaveButton=\"true\" because Email is Read-Only, \r\n               so we save AI items directly from this control.\r\n            -->\r\n            "));
            
            #line default
            #line hidden
            
            #line 381 "EmailDisplay.ascx"
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(this.@__BuildControlaiResultsCtrl());
            
            #line default
            #line hidden
            
            #line 382 "EmailDisplay.ascx"
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        "));
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Fills the AI section row's cell collection with its one cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control12(System.Web.UI.HtmlControls.HtmlTableCellCollection @__ctrl) {
            System.Web.UI.HtmlControls.HtmlTableCell @__control3 = this.@__BuildControl__control13();
            
            #line 369 "EmailDisplay.ascx"
            @__ctrl.Add(@__control3);
            
            #line default
            #line hidden
        }
        
        /// <summary>
        /// Creates child 8, the AI section row. The inline script passes its id to
        /// OcAiAssist.openAndLoad as trId.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableRow @__BuildControltrAiSection() {
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableRow();
            this.trAiSection = @__ctrl;
            // Starts hidden through an inline style, so the row takes no space until client script
            // changes its display.
            @__ctrl.Attributes.Add("style", "display: none;");
            // Static mode keeps the client id exactly "trAiSection", the literal the inline script
            // uses. With another mode the id would carry container prefixes and the script would
            // not find the row.
            @__ctrl.ClientIDMode = System.Web.UI.ClientIDMode.Static;
            @__ctrl.ID = "trAiSection";
            this.@__BuildControl__control12(@__ctrl.Cells);
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates child 9, the literal for the message body. It renders inside the div with id
        /// emailMessage, which is the element runAiAssist and printPartOfPage read.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Literal @__BuildControllitEmailMessage() {
            System.Web.UI.WebControls.Literal @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Literal();
            this.litEmailMessage = @__ctrl;
            @__ctrl.ID = "litEmailMessage";
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the onboarding window. Its ID matches the name the inline script opens, and its
        /// settings match the script's own modal, 600 by 500 setup.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Telerik.Web.UI.RadWindow @__BuildControlAIOnboardingWindow() {
            Telerik.Web.UI.RadWindow @__ctrl;
            @__ctrl = new Telerik.Web.UI.RadWindow();
            this.AIOnboardingWindow = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "AIOnboardingWindow";
            @__ctrl.Title = "LorriLia AI Assistant";
            @__ctrl.Width = System.Web.UI.WebControls.Unit.Parse("600");
            @__ctrl.Height = System.Web.UI.WebControls.Unit.Parse("500");
            @__ctrl.Modal = true;
            // Behaviors is a flag set, so combining Close and Move lets users close and drag the
            // window but not resize, minimize or maximize it.
            @__ctrl.Behaviors = Telerik.Web.UI.WindowBehaviors.Close | Telerik.Web.UI.WindowBehaviors.Move;
            @__ctrl.VisibleStatusbar = false;
            return @__ctrl;
        }
        
        /// <summary>
        /// Adds the onboarding window to the window manager's Windows collection, so it is declared
        /// through the manager rather than as a separate child.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control14(Telerik.Web.UI.WindowCollection @__ctrl) {
            Telerik.Web.UI.RadWindow @__control4 = this.@__BuildControlAIOnboardingWindow();
            
            #line 438 "EmailDisplay.ascx"
            @__ctrl.Add(@__control4);
            
            #line default
            #line hidden
        }
        
        /// <summary>
        /// Creates child 10, the window manager that owns the onboarding window.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private LorriLia.Component.Web.UI.OCWindowManager @__BuildControlocwm1() {
            LorriLia.Component.Web.UI.OCWindowManager @__ctrl;
            @__ctrl = new LorriLia.Component.Web.UI.OCWindowManager();
            this.ocwm1 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "ocwm1";
            @__ctrl.VisibleStatusbar = false;
            // Filling Windows here, after the manager's own properties are set, registers the
            // onboarding window before the manager enters the tree.
            this.@__BuildControl__control14(@__ctrl.Windows);
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates child 11, the general-purpose modal pop-up that openRadWindow targets, sized 800
        /// by 600 and limited to close and move.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Telerik.Web.UI.RadWindow @__BuildControlradWindow1() {
            Telerik.Web.UI.RadWindow @__ctrl;
            @__ctrl = new Telerik.Web.UI.RadWindow();
            this.radWindow1 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "radWindow1";
            @__ctrl.Modal = true;
            @__ctrl.Behaviors = Telerik.Web.UI.WindowBehaviors.Close | Telerik.Web.UI.WindowBehaviors.Move;
            @__ctrl.Width = System.Web.UI.WebControls.Unit.Parse("800");
            @__ctrl.Height = System.Web.UI.WebControls.Unit.Parse("600");
            return @__ctrl;
        }
        
        /// <summary>
        /// Adds the twelve children to this control in a fixed order. The render delegate depends
        /// on that order, because Controls[i] refers to the i-th child added here. Inserting a
        /// control anywhere shifts every later index.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlTree(general_email_emaildisplay_ascx @__ctrl) {
            general_ai_aisidebar_ascx @__control1 = this.@__BuildControlaiAssistantCtrl();
            
            #line 2 "EmailDisplay.ascx"
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__control1);
            
            #line default
            #line hidden
            
            #line 2 "EmailDisplay.ascx"
            // The same object cast to its own type. All later children go through this reference,
            // which is the control passed in.
            general_email_emaildisplay_ascx @__parser1 = ((general_email_emaildisplay_ascx)(@__ctrl));
            
            #line default
            #line hidden
            LorriLia.Component.Web.UI.OCScriptBlock @__control12 = this.@__BuildControlRadScriptBlock1();
            
            #line 88 "EmailDisplay.ascx"
            ((System.Web.UI.IParserAccessor)(@__parser1)).AddParsedSubObject(@__control12);
            
            #line default
            #line hidden
            
            #line 145 "EmailDisplay.ascx"
            LorriLia.Component.Web.UI.OcButton @__control2 = this.@__BuildControlbtnBack();
            
            #line default
            #line hidden
            
            #line 145 "EmailDisplay.ascx"
            ((System.Web.UI.IParserAccessor)(@__parser1)).AddParsedSubObject(@__control2);
            
            #line default
            #line hidden
            
            #line 146 "EmailDisplay.ascx"
            general_email_displayemailmenu_ascx @__control3 = this.@__BuildControlemailMenu();
            
            #line default
            #line hidden
            
            #line 146 "EmailDisplay.ascx"
            ((System.Web.UI.IParserAccessor)(@__parser1)).AddParsedSubObject(@__control3);
            
            #line default
            #line hidden
            
            #line 171 "EmailDisplay.ascx"
            System.Web.UI.HtmlControls.HtmlGenericControl @__control4 = this.@__BuildControldivHideEmailBlock();
            
            #line default
            #line hidden
            
            #line 171 "EmailDisplay.ascx"
            ((System.Web.UI.IParserAccessor)(@__parser1)).AddParsedSubObject(@__control4);
            
            #line default
            #line hidden
            
            #line 153 "EmailDisplay.ascx"
            usercontrol_notify_ascx @__control13 = this.@__BuildControlnotifyMsg();
            
            #line default
            #line hidden
            
            #line 153 "EmailDisplay.ascx"
            ((System.Web.UI.IParserAccessor)(@__parser1)).AddParsedSubObject(@__control13);
            
            #line default
            #line hidden
            
            #line 192 "EmailDisplay.ascx"
            System.Web.UI.HtmlControls.HtmlGenericControl @__control5 = this.@__BuildControlemailDisplayTable();
            
            #line default
            #line hidden
            
            #line 192 "EmailDisplay.ascx"
            ((System.Web.UI.IParserAccessor)(@__parser1)).AddParsedSubObject(@__control5);
            
            #line default
            #line hidden
            
            #line 260 "EmailDisplay.ascx"
            System.Web.UI.HtmlControls.HtmlTableRow @__control6 = this.@__BuildControltrAttachments();
            
            #line default
            #line hidden
            
            #line 260 "EmailDisplay.ascx"
            ((System.Web.UI.IParserAccessor)(@__parser1)).AddParsedSubObject(@__control6);
            
            #line default
            #line hidden
            
            #line 260 "EmailDisplay.ascx"
            System.Web.UI.HtmlControls.HtmlTableRow @__control7 = this.@__BuildControltrAiSection();
            
            #line default
            #line hidden
            
            #line 260 "EmailDisplay.ascx"
            ((System.Web.UI.IParserAccessor)(@__parser1)).AddParsedSubObject(@__control7);
            
            #line default
            #line hidden
            
            #line 445 "EmailDisplay.ascx"
            System.Web.UI.WebControls.Literal @__control8 = this.@__BuildControllitEmailMessage();
            
            #line default
            #line hidden
            
            #line 445 "EmailDisplay.ascx"
            ((System.Web.UI.IParserAccessor)(@__parser1)).AddParsedSubObject(@__control8);
            
            #line default
            #line hidden
            
            #line 438 "EmailDisplay.ascx"
            LorriLia.Component.Web.UI.OCWindowManager @__control9 = this.@__BuildControlocwm1();
            
            #line default
            #line hidden
            
            #line 438 "EmailDisplay.ascx"
            ((System.Web.UI.IParserAccessor)(@__parser1)).AddParsedSubObject(@__control9);
            
            #line default
            #line hidden
            
            #line 447 "EmailDisplay.ascx"
            Telerik.Web.UI.RadWindow @__control10 = this.@__BuildControlradWindow1();
            
            #line default
            #line hidden
            
            #line 447 "EmailDisplay.ascx"
            ((System.Web.UI.IParserAccessor)(@__parser1)).AddParsedSubObject(@__control10);
            
            #line default
            #line hidden
            // Installing the render delegate makes __Render__control1 replace the default
            // rendering of children, so only the markup written there appears, with children
            // rendered at the positions it chooses.
            @__ctrl.SetRenderMethodDelegate(new System.Web.UI.RenderMethod(this.@__Render__control1));
        }
        
        /// <summary>
        /// Writes the whole view. parameterContainer is this control, and each Controls[i] call
        /// renders the i-th child from __BuildControlTree. For example, Controls[7] is
        /// trAttachments, the eighth child added.
        /// </summary>
        private void @__Render__control1(System.Web.UI.HtmlTextWriter @__w, System.Web.UI.Control parameterContainer) {
            // The stylesheet and the shared AI script are written before any child, so the
            // OcAiAssist object already exists when the inline script and the button handlers run.
            @__w.Write("\r\n\r\n\r\n<link rel=\"stylesheet\" type=\"text/css\" href=\'");
            
            #line 4 "EmailDisplay.ascx"
            // The URL comes from OCHtmlControls.TimeProtectedUrl for the app-relative path, and is
            // written into a single-quoted href.
            @__w.Write(LorriLia.Utils.OCHtmlControls.TimeProtectedUrl(this.Page, "~/General/Ai/AiSidebar.css"));
            
            #line default
            #line hidden
            @__w.Write("\' />\r\n<script type=\"text/javascript\" src=\'");
            
            #line 5 "EmailDisplay.ascx"
            @__w.Write(LorriLia.Utils.OCHtmlControls.TimeProtectedUrl(this.Page, "~/General/Ai/OcAiAssist.Shared.js"));
            
            #line default
            #line hidden
            @__w.Write("\'></script>\r\n\r\n");
            
            #line 13 "EmailDisplay.ascx"
            // Child 0 is the AI sidebar user control.
            parameterContainer.Controls[0].RenderControl(__w);
            
            #line default
            #line hidden
            @__w.Write("\r\n\r\n");
            
            #line 83 "EmailDisplay.ascx"
            // Child 1 is the script block. It writes the inline functions through its own render
            // delegate.
            parameterContainer.Controls[1].RenderControl(__w);
            
            #line default
            #line hidden
            @__w.Write("\r\n\r\n<style type=\"text/css\">\r\n    /*   .btn-ai:disabled {\r\n        opacity: 0.55;\r\n        cursor: not-allowed;\r\n    }*/\r\n    /* Style for the \"disabled\" state */\r\n    .aria-button[aria-disabled=\"true\"] {\r\n        opacity: 0.5;\r\n        cursor: not-allowed;\r\n        pointer-events: auto; /* Ensures hover events still trigger the tooltip */\r\n        padding: 4px;\r\n    }\r\n</style>\r\n\r\n\r\n<fieldset class=\"stickyBar\">\r\n    <div style=\"display: flex; justify-content: space-between; align-items: center;\">\r\n        <div class=\"d-inline-block\">\r\n            ");
            
            #line 160 "EmailDisplay.ascx"
            // Child 2 is the back button. It opens the sticky bar, just after the CSS rule that
            // styles the disabled-looking AI button.
            parameterContainer.Controls[2].RenderControl(__w);
            
            #line default
            #line hidden
            @__w.Write("\r\n            <div class=\"oc-header d-inline-block p-t-2\">\r\n                ");
            
            #line 162 "EmailDisplay.ascx"
            parameterContainer.Controls[3].RenderControl(__w);
            
            #line default
            #line hidden
            @__w.Write("\r\n            </div>\r\n        </div>\r\n        ");
            
            #line 165 "EmailDisplay.ascx"
            // Child 4 is the hide-email block, placed as the second item of the flex row, so
            // space-between pushes it to the right edge.
            parameterContainer.Controls[4].RenderControl(__w);
            
            #line default
            #line hidden
            @__w.Write("\r\n    </div>\r\n</fieldset>\r\n\r\n<table style=\"width: 100%\">\r\n    <tr>\r\n        <td colspan=\"2\">\r\n            ");
            
            #line 175 "EmailDisplay.ascx"
            // Child 5 is the notification control, in the first table row above the header.
            parameterContainer.Controls[5].RenderControl(__w);
            
            #line default
            #line hidden
            @__w.Write("\r\n        </td>\r\n    </tr>\r\n    <tr>\r\n        <td colspan=\"2\" class=\"p-t-16 p-l-16\">\r\n            ");
            
            #line 179 "EmailDisplay.ascx"
            parameterContainer.Controls[6].RenderControl(__w);
            
            #line default
            #line hidden
            @__w.Write("\r\n        </td>\r\n    </tr>\r\n\r\n    ");
            
            #line 260 "EmailDisplay.ascx"
            // Child 7 is the attachments row. It is written directly between the table rows
            // because it renders its own tr element.
            parameterContainer.Controls[7].RenderControl(__w);
            
            #line default
            #line hidden
            @__w.Write("\r\n\r\n    <!-- REFACTORED AI SECTION -->\r\n    ");
            
            #line 368 "EmailDisplay.ascx"
            // Child 8 is the AI section row, which starts with display:none.
            parameterContainer.Controls[8].RenderControl(__w);
            
            #line default
            #line hidden
            @__w.Write("\r\n\r\n    <tr>\r\n        <td colspan=\"2\" class=\"p-t-8 p-l-16\">\r\n            <div id=\"emailMessage\" style=\"line-height: 1.6; border-top: 1px solid #eee; padding-top: 15px;\">\r\n                ");
            
            #line 387 "EmailDisplay.ascx"
            // Child 9 is the message literal, written inside the emailMessage div that the print
            // and AI scripts read by id.
            parameterContainer.Controls[9].RenderControl(__w);
            
            #line default
            #line hidden
            @__w.Write("\r\n            </div>\r\n        </td>\r\n    </tr>\r\n</table>\r\n");
            
            #line 434 "EmailDisplay.ascx"
            // Child 10 is the window manager. It is written after the table, so its windows do not
            // sit inside the layout rows.
            parameterContainer.Controls[10].RenderControl(__w);
            
            #line default
            #line hidden
            @__w.Write("\r\n");
            
            #line 442 "EmailDisplay.ascx"
            // Child 11 is the pop-up window used by openRadWindow.
            parameterContainer.Controls[11].RenderControl(__w);
            
            #line default
            #line hidden
            @__w.Write("\r\n");
        }
        
        /// <summary>
        /// Builds the control tree during framework initialization, the earliest point a template
        /// control can create its children.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            // Base initialization runs first, then the tree is built, so every child field is
            // assigned before later lifecycle stages such as Init and Load.
            base.FrameworkInitialize();
            @__BuildControlTree(this);
        }
    }
}
