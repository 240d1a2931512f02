/*
 * Builds the server control tree for a form that creates or edits one email account, then writes a
 * browser script that shows and hides its sections as the user picks a provider and options.
 * FrameworkInitialize calls __BuildControlTree, which nests head, body, form and every field
 * through one builder method per control. Each builder stores its control in a page field and
 * returns it, so the parent can add it in markup order. The body is drawn by __RenderBody, which
 * renders the form and then the script; the script finds elements through the ClientID of those
 * stored fields, so every field must be set before rendering. A static flag and a dependency list
 * are filled by the first instance and reused by every later one.
 */
#pragma warning disable 1591

namespace ASP {
    
    
    /// <summary>
    /// desktop_email_neweditaccounts_aspx
    /// </summary>
    public partial class desktop_email_neweditaccounts_aspx : LorriLia.Desktop.Email.Accounts, System.Web.SessionState.IRequiresSessionState, System.Web.IHttpHandler {
        
        #line hidden
        /// <summary>
        /// Shared by every instance of this page in the application domain. The first constructor
        /// run sets it, and every later constructor then skips rebuilding the dependency list.
        /// </summary>
        private static bool @__initialized;
        
        /// <summary>
        /// Holds the wrapped list of markup files this page depends on. It is built once in the
        /// constructor and handed back to each page instance in FrameworkInitialize, so ASP.NET can
        /// notice when any listed file changes.
        /// </summary>
        private static object @__fileDependencies;
        
        /// <summary>
        /// Sets the virtual path on every instance, but builds the dependency list only on the
        /// first run. Later instances find the flag set and do nothing more here.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public desktop_email_neweditaccounts_aspx() {
            string[] dependencies;
            // Set for each instance, outside the one-time check, because each page object resolves
            // '~/' paths and relative URLs through its own virtual path.
            this.AppRelativeVirtualPath = "~/Desktop/Email/NewEditAccounts.aspx";
            if ((global::ASP.desktop_email_neweditaccounts_aspx.@__initialized == false)) {
                // Eight slots: the page's own markup file plus the seven user control files it
                // embeds or refers to. The order of entries carries no meaning; it is only a list.
                dependencies = new string[8];
                dependencies[0] = "~/desktop/email/Menus.ascx";
                dependencies[1] = "~/UserControl/Notify.ascx";
                dependencies[2] = "~/General/DeviceSync/OAuth2login.ascx";
                dependencies[3] = "~/Desktop/Email/NewEditAccounts.aspx";
                dependencies[4] = "~/UserControl/Framework/Buttonbar.ascx";
                dependencies[5] = "~/UserControl/ToolTip.ascx";
                dependencies[6] = "~/UserControl/FreeGuardWarning.ascx";
                dependencies[7] = "~/UserControl/GuardWarning.ascx";
                // The flag is raised only after the list is stored. If GetWrappedFileDependencies
                // throws, the flag stays false and the next instance tries again rather than
                // keeping a null list.
                global::ASP.desktop_email_neweditaccounts_aspx.@__fileDependencies = this.GetWrappedFileDependencies(dependencies);
                global::ASP.desktop_email_neweditaccounts_aspx.@__initialized = true;
            }
        }
        
        /// <summary>
        /// Profile auto-property.
        /// 
        /// <p>Returns the strongly typed profile.</p>
        /// </summary>
        protected new System.Web.Profile.DefaultProfile Profile {
            // Casts the request's profile to DefaultProfile. The cast throws InvalidCastException
            // if the context holds another profile type. The new modifier hides the base Profile
            // member behind this typed accessor.
            get {
                return ((System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }
        
        /// <summary>
        /// Automatically wire-up the Page life-cycle events.
        /// </summary>
        protected override bool SupportAutoEvents {
            // Returning false turns off name-based wiring of handlers such as Page_Load. Any
            // life-cycle handler in the Accounts base class runs only if it is attached
            // explicitly.
            get {
                return false;
            }
        }
        
        /// <summary>
        /// Representing the application instance.
        /// </summary>
        /// <remarks>
        /// The returned instance is automatically generated, based on your
        /// application.
        /// </remarks>
        protected global_asax ApplicationInstance {
            // Casts the running HttpApplication to global_asax. The cast throws
            // InvalidCastException if the application object has another type.
            get {
                return ((global_asax)(this.Context.ApplicationInstance));
            }
        }
        
        #pragma warning disable 1591
        
        /// <summary>
        /// Makes an empty title element with no text of its own. The head builder adds it before
        /// the style block, so it renders first inside head.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTitle @__BuildControl__control2() {
            global::System.Web.UI.HtmlControls.HtmlTitle @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTitle();
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the head element with id 'head', then its title, then one inline style block.
        /// The head must carry an ID and runat-style server identity so that themes and page code
        /// can reach this.head.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlHead @__BuildControlhead() {
            global::System.Web.UI.HtmlControls.HtmlHead @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlHead("head");
            // The page field and the tree share this one object. Code that changes this.head later
            // changes what is rendered.
            this.head = @__ctrl;
            @__ctrl.ID = "head";
            global::System.Web.UI.HtmlControls.HtmlTitle @__ctrl1 = this.@__BuildControl__control2();
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            // AddParsedSubObject appends the child as if the parser had met it in markup, so
            // children keep the order in which they are added here.
            @__parser.AddParsedSubObject(@__ctrl1);
            // The styles pad the settings table cells, vertically center tableCell items, align
            // the Telerik checkbox and radio labels, and give the OAuth2 radio a right margin.
            // They also size the two beta label styles and float the #right-help-text panel at
            // half width; the script later fills that panel.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    <style>\r\n        .divTable div div {\r\n            padding: 8px;\r\n        }\r\n\r\n" +
                    "        .tableCell {\r\n            display: table-cell;\r\n            vertical-align: midd" +
                    "le;\r\n        }\r\n\r\n        .RadForm label.rfdCheckboxUnchecked,\r\n        .RadForm label." +
                    "rfdCheckboxChecked,\r\n        .RadForm label.rfdRadioUnchecked,\r\n        .RadForm label" +
                    ".rfdRadioChecked {\r\n            vertical-align: inherit !important;\r\n        }\r\n\r\n       " +
                    " #radOauth2 {\r\n            margin-right: 2px !important\r\n        }\r\n\r\n        .beta-label{\r" +
                    "\n            font-size: small\r\n        }\r\n\r\n        .beta-label-dim{\r\n            font-" +
                    "size: small;\r\n            opacity: 50%;\r\n        }\r\n\r\n        #right-help-text{\r\n " +
                    "           display:table-cell; \r\n            float: right; \r\n            margin-right" +
                    ": 36px; \r\n            margin-left: 24px;\r\n            width: 50%\r\n        }\r\n\r\n            #" +
                    "right-help-text .help-title {\r\n                opacity: 75%; \r\n                font-siz" +
                    "e: large;\r\n                font-weight: 500;\r\n            }\r\n    </style>\r\n"));
            return @__ctrl;
        }
        
        /// <summary>
        /// The Telerik script manager loads the client libraries that the body script calls, such
        /// as $telerik.$ and $find. It is added to the form first, ahead of every Telerik control.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Telerik.Web.UI.RadScriptManager @__BuildControlRadScriptManager1() {
            global::Telerik.Web.UI.RadScriptManager @__ctrl;
            @__ctrl = new global::Telerik.Web.UI.RadScriptManager();
            this.RadScriptManager1 = @__ctrl;
            @__ctrl.ID = "RadScriptManager1";
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the menu user control. InitializeAsUserControl binds it to this page and builds
        /// its own children before it is placed in the form.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::ASP.desktop_email_menus_ascx @__BuildControlmenuup() {
            global::ASP.desktop_email_menus_ascx @__ctrl;
            @__ctrl = new global::ASP.desktop_email_menus_ascx();
            this.menuup = @__ctrl;
            ((global::System.Web.UI.UserControl)(@__ctrl)).InitializeAsUserControl(this.Page);
            @__ctrl.ID = "menuup";
            return @__ctrl;
        }
        
        /// <summary>
        /// Template body for the back button: only an arrow icon. It is instantiated into the
        /// button each time the button applies its content template.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control3(global::System.Web.UI.Control @__ctrl) {
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            <i class=\"icon-oc-arrow-back\"></i>\r\n                        "));
        }
        
        /// <summary>
        /// Back button in the sticky bar. Its visible content is the icon template; this builder
        /// sets no click handler and no URL.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::LorriLia.Component.Web.UI.OcButton @__BuildControlbtnBack() {
            global::LorriLia.Component.Web.UI.OcButton @__ctrl;
            @__ctrl = new global::LorriLia.Component.Web.UI.OcButton();
            this.btnBack = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            // CompiledTemplateBuilder defers building the icon until the button instantiates its
            // ContentTemplate, so the icon markup lives in __BuildControl__control3.
            @__ctrl.ContentTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control3));
            @__ctrl.ID = "btnBack";
            // LinkButton type gives an anchor-style button, and the transparent class removes its
            // button look. The tooltip is the only text, since the template holds just an icon.
            @__ctrl.ButtonType = global::Telerik.Web.UI.RadButtonType.LinkButton;
            @__ctrl.ToolTip = "Back to List";
            @__ctrl.CssClass = "ocTransparentButton";
            return @__ctrl;
        }
        
        /// <summary>
        /// Icon plus 'Save' text for the top save button. The same markup is built again by
        /// __BuildControl__control24 for the bottom save button, so a wording change must be made
        /// in both.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control4(global::System.Web.UI.Control @__ctrl) {
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            <i class=\"icon-oc-save buttonIcon\"></i>Save&nbsp;\r\n                        " +
                        ""));
        }
        
        /// <summary>
        /// Primary save button in the sticky bar at the top of the form. The script hides it
        /// together with the bottom bar whenever no provider is chosen.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Telerik.Web.UI.RadButton @__BuildControltopSaveBtn() {
            global::Telerik.Web.UI.RadButton @__ctrl;
            @__ctrl = new global::Telerik.Web.UI.RadButton();
            this.topSaveBtn = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ContentTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control4));
            @__ctrl.ID = "topSaveBtn";
            @__ctrl.Primary = true;
            // With view state off, this button's settings are rebuilt from this builder on every
            // request instead of being restored from posted state.
            @__ctrl.EnableViewState = false;
            @__ctrl.ButtonType = global::Telerik.Web.UI.RadButtonType.StandardButton;
            return @__ctrl;
        }
        
        /// <summary>
        /// Right-floated wrapper around the top save button. accessDivTopSaveBtn replaces its whole
        /// style attribute to show or hide it, leaving the class intact, so an inline style set
        /// here would be overwritten.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlGenericControl @__BuildControldivTopSaveBtn() {
            global::System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlGenericControl("div");
            this.divTopSaveBtn = @__ctrl;
            @__ctrl.ID = "divTopSaveBtn";
            @__ctrl.Attributes["class"] = "f-right";
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
            // The whitespace literals on either side only shape the rendered markup; the button is
            // the wrapper's sole control child.
            global::Telerik.Web.UI.RadButton @__ctrl1 = this.@__BuildControltopSaveBtn();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Unnamed ZenreNoResource instance with IsBasicFunctions on. No page field keeps it, so
        /// page code can reach it only by walking the form's Controls.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::LorriLia.CustomControl.ZenreNoResource @__BuildControl__control5() {
            global::LorriLia.CustomControl.ZenreNoResource @__ctrl;
            @__ctrl = new global::LorriLia.CustomControl.ZenreNoResource();
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.IsBasicFunctions = true;
            return @__ctrl;
        }
        
        /// <summary>
        /// Embeds the usercontrol_freeguardwarning_ascx control under the field name 'free'.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::ASP.usercontrol_freeguardwarning_ascx @__BuildControlfree() {
            global::ASP.usercontrol_freeguardwarning_ascx @__ctrl;
            @__ctrl = new global::ASP.usercontrol_freeguardwarning_ascx();
            this.free = @__ctrl;
            ((global::System.Web.UI.UserControl)(@__ctrl)).InitializeAsUserControl(this.Page);
            @__ctrl.ID = "free";
            // The single quotes are part of the stored ErrorType text, not C# syntax: the value
            // holds the quoted feature name exactly as written.
            @__ctrl.ErrorType = "\'Download emails in the background\'";
            return @__ctrl;
        }
        
        /// <summary>
        /// Notification user control, created hidden.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::ASP.usercontrol_notify_ascx @__BuildControlnotifyMsg() {
            global::ASP.usercontrol_notify_ascx @__ctrl;
            @__ctrl = new global::ASP.usercontrol_notify_ascx();
            this.notifyMsg = @__ctrl;
            ((global::System.Web.UI.UserControl)(@__ctrl)).InitializeAsUserControl(this.Page);
            @__ctrl.ID = "notifyMsg";
            // Visible false means the control renders nothing at all, not a hidden element. The
            // script cannot reveal it; only server code that sets Visible back to true can.
            @__ctrl.Visible = false;
            return @__ctrl;
        }
        
        /// <summary>
        /// Caption for the provider row. Localize renders its Text with no wrapping tag, so the
        /// surrounding divs from the row literal do all the layout.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Localize @__BuildControllocProvider() {
            global::System.Web.UI.WebControls.Localize @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Localize();
            this.locProvider = @__ctrl;
            @__ctrl.ID = "locProvider";
            // The newlines and spaces come from the markup. Browsers collapse them, so only
            // 'Provider:' shows.
            @__ctrl.Text = "\r\n                                    Provider:\r\n                                ";
            return @__ctrl;
        }
        
        /// <summary>
        /// Provider picker. This builder adds no items. Its client selection event calls
        /// OnClientSelectedIndexChanged in the body script, which drives most of the show and hide
        /// logic on the page.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Telerik.Web.UI.RadComboBox @__BuildControlradComboSelect() {
            global::Telerik.Web.UI.RadComboBox @__ctrl;
            @__ctrl = new global::Telerik.Web.UI.RadComboBox();
            this.radComboSelect = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "radComboSelect";
            @__ctrl.CssClass = "p-l-8";
            @__ctrl.Width = System.Web.UI.WebControls.Unit.Pixel(250);
            // This name must match the function in __RenderBody's script exactly. If it is renamed
            // in only one place, picking a provider stops doing anything in the browser.
            @__ctrl.OnClientSelectedIndexChanged = "OnClientSelectedIndexChanged";
            return @__ctrl;
        }
        
        /// <summary>
        /// Label beside the combo. It starts with no text and no class.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label @__BuildControllblprvdrName() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.lblprvdrName = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lblprvdrName";
            return @__ctrl;
        }
        
        /// <summary>
        /// Second label beside the combo. It also starts empty; nothing in this builder gives it
        /// text.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label @__BuildControllblProvider() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.lblProvider = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lblProvider";
            return @__ctrl;
        }
        
        /// <summary>
        /// Lays out the provider row: caption in one inline-block div, then the combo and the two
        /// empty labels in a second one, in that order.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlGenericControl @__BuildControldivSelectCombo() {
            global::System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlGenericControl("div");
            this.divSelectCombo = @__ctrl;
            @__ctrl.ID = "divSelectCombo";
            @__ctrl.Attributes["class"] = "p-b-16";
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            <div class=\"d-inline-block v-align-top m-t-4\">\r\n                  " +
                        "              "));
            // The caption goes in first, between the literal that opens its div and the literal
            // that closes it. Moving it would break the div nesting in the rendered HTML.
            global::System.Web.UI.WebControls.Localize @__ctrl1 = this.@__BuildControllocProvider();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            </div>\r\n                            <div class=\"d-inline" +
                        "-block\">\r\n                                <div>\r\n                                    "));
            global::Telerik.Web.UI.RadComboBox @__ctrl2 = this.@__BuildControlradComboSelect();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    "));
            global::System.Web.UI.WebControls.Label @__ctrl3 = this.@__BuildControllblprvdrName();
            @__parser.AddParsedSubObject(@__ctrl3);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    "));
            global::System.Web.UI.WebControls.Label @__ctrl4 = this.@__BuildControllblProvider();
            @__parser.AddParsedSubObject(@__ctrl4);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                </div>\r\n                            </div>\r\n         " +
                        "               "));
            return @__ctrl;
        }
        
        /// <summary>
        /// 'Account Name' caption for the header at the top of the content section. It is separate
        /// from locAccountName, which labels the editable name box lower down.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Localize @__BuildControlLocalize1() {
            global::System.Web.UI.WebControls.Localize @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Localize();
            this.Localize1 = @__ctrl;
            @__ctrl.ID = "Localize1";
            @__ctrl.Text = "Account Name";
            return @__ctrl;
        }
        
        /// <summary>
        /// Label that shows an account name beside the header caption. It is indented by the p-l-8
        /// class, and no text is set here.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label @__BuildControllabelAccountName() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.labelAccountName = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "labelAccountName";
            @__ctrl.CssClass = "p-l-8";
            return @__ctrl;
        }
        
        /// <summary>
        /// Header row with the name caption, the name label and a thin rule. It sits first inside
        /// divContent, so it hides whenever the content does.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlGenericControl @__BuildControldivAccName() {
            global::System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlGenericControl("div");
            this.divAccName = @__ctrl;
            @__ctrl.ID = "divAccName";
            @__ctrl.Attributes["class"] = "oc-subheader p-b-16";
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                "));
            global::System.Web.UI.WebControls.Localize @__ctrl1 = this.@__BuildControlLocalize1();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(":\r\n                                "));
            global::System.Web.UI.WebControls.Label @__ctrl2 = this.@__BuildControllabelAccountName();
            @__parser.AddParsedSubObject(@__ctrl2);
            // The hr closes the header visually. Its inline style gives the same faint rule that
            // the Authentication, Settings and Features headers use.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                <hr style=\"margin: 2px 0 0 0; opacity: 0.5;\" />\r\n   " +
                        "                         "));
            return @__ctrl;
        }
        
        /// <summary>
        /// 'Authentication' heading text. Like the other Localize captions, it renders bare text
        /// inside the surrounding subheader div.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Localize @__BuildControllocAuthenticate() {
            global::System.Web.UI.WebControls.Localize @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Localize();
            this.locAuthenticate = @__ctrl;
            @__ctrl.ID = "locAuthenticate";
            @__ctrl.Text = "Authentication";
            return @__ctrl;
        }
        
        /// <summary>
        /// Authentication heading with a faint rule. The top margin class separates it from the
        /// name header above.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlGenericControl @__BuildControldivAuthenticate() {
            global::System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlGenericControl("div");
            this.divAuthenticate = @__ctrl;
            @__ctrl.ID = "divAuthenticate";
            @__ctrl.Attributes["class"] = "oc-subheader p-b-16 m-t-16";
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                "));
            global::System.Web.UI.WebControls.Localize @__ctrl1 = this.@__BuildControllocAuthenticate();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n                                <hr style=\"margin: 2px 0 0 0; opacity: 0.5;\"" +
                        " />\r\n                            "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Login &amp; Password choice.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Telerik.Web.UI.RadRadioButton @__BuildControlrdLogin() {
            global::Telerik.Web.UI.RadRadioButton @__ctrl;
            @__ctrl = new global::Telerik.Web.UI.RadRadioButton();
            this.rdLogin = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "rdLogin";
            @__ctrl.Text = "Login & Password";
            @__ctrl.CssClass = "m-0 p-r-32";
            @__ctrl.ValidationGroup = "emailAccount";
            @__ctrl.AutoPostBack = false;
            // AutoPostBack false keeps the click in the browser. ShowCredentialDiv shows the
            // credential fields, hides the authorize panel, unchecks OAuth2 and hides the
            // authorize button.
            @__ctrl.OnClientClicked = "ShowCredentialDiv";
            return @__ctrl;
        }
        
        /// <summary>
        /// OAuth2 choice. The two Telerik radios share no group name, so the script alone keeps
        /// them mutually exclusive, by unchecking the other one on each click.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Telerik.Web.UI.RadRadioButton @__BuildControlradOauth2() {
            global::Telerik.Web.UI.RadRadioButton @__ctrl;
            @__ctrl = new global::Telerik.Web.UI.RadRadioButton();
            this.radOauth2 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "radOauth2";
            @__ctrl.CssClass = "m-0 p-l-32";
            @__ctrl.Text = "OAuth2";
            @__ctrl.ValidationGroup = "emailAccount";
            @__ctrl.AutoPostBack = false;
            // ShowAuth2Div shows the authorize panel and the authorize button only while this
            // radio is checked, and always clears the login choice. The selection handler disables
            // this radio for every provider value except '3' and '8'.
            @__ctrl.OnClientClicked = "ShowAuth2Div";
            return @__ctrl;
        }
        
        /// <summary>
        /// '(Beta)' tag beside the OAuth2 choice, styled small by the beta-label rule in the head
        /// style block.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label @__BuildControllblBeta() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.lblBeta = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lblBeta";
            @__ctrl.CssClass = "beta-label";
            @__ctrl.Text = "(Beta)";
            return @__ctrl;
        }
        
        /// <summary>
        /// Holds both authentication radios and the beta tag. The script reads it by the literal id
        /// 'divLoginOption', showing it for values '3' and '8' and hiding it for the rest.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlGenericControl @__BuildControldivLoginOption() {
            global::System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlGenericControl("div");
            this.divLoginOption = @__ctrl;
            @__ctrl.ID = "divLoginOption";
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                "));
            global::Telerik.Web.UI.RadRadioButton @__ctrl1 = this.@__BuildControlrdLogin();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                "));
            global::Telerik.Web.UI.RadRadioButton @__ctrl2 = this.@__BuildControlradOauth2();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                "));
            global::System.Web.UI.WebControls.Label @__ctrl3 = this.@__BuildControllblBeta();
            @__parser.AddParsedSubObject(@__ctrl3);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            "));
            return @__ctrl;
        }
        
        /// <summary>
        /// 'Login' caption for the credential row. The literal before it supplies the red required
        /// '*' span that wraps it.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Localize @__BuildControllogin() {
            global::System.Web.UI.WebControls.Localize @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Localize();
            this.login = @__ctrl;
            @__ctrl.ID = "login";
            @__ctrl.Text = "Login";
            return @__ctrl;
        }
        
        /// <summary>
        /// Login name box, 255 px wide.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TextBox @__BuildControltxtEmailId() {
            global::System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TextBox();
            this.txtEmailId = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "txtEmailId";
            @__ctrl.Width = System.Web.UI.WebControls.Unit.Pixel(255);
            @__ctrl.Columns = 50;
            // MaxLength becomes the input's maxlength attribute, so the browser stops typing at
            // 100 characters; it adds no server-side length check.
            @__ctrl.MaxLength = 100;
            return @__ctrl;
        }
        
        /// <summary>
        /// Required check for the login box.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.RequiredFieldValidator @__BuildControlvalEmailIdReq() {
            global::System.Web.UI.WebControls.RequiredFieldValidator @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.RequiredFieldValidator();
            this.valEmailIdReq = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "valEmailIdReq";
            @__ctrl.ControlToValidate = "txtEmailId";
            @__ctrl.Display = System.Web.UI.WebControls.ValidatorDisplay.Dynamic;
            // With client script off, a blank login is rejected only after a postback, during
            // server validation.
            @__ctrl.EnableClientScript = false;
            return @__ctrl;
        }
        
        /// <summary>
        /// 'Password' caption inside the required span of the second credential row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Localize @__BuildControllocPassword() {
            global::System.Web.UI.WebControls.Localize @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Localize();
            this.locPassword = @__ctrl;
            @__ctrl.ID = "locPassword";
            @__ctrl.Text = "Password";
            return @__ctrl;
        }
        
        /// <summary>
        /// Password box, the same width as the login box, capped at 50 characters.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TextBox @__BuildControltxtPassword() {
            global::System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TextBox();
            this.txtPassword = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "txtPassword";
            @__ctrl.Width = System.Web.UI.WebControls.Unit.Pixel(255);
            @__ctrl.Columns = 50;
            @__ctrl.MaxLength = 50;
            // Password mode means the box never writes its value back into the rendered page.
            // After any postback, for example a failed validation, it comes back empty and must be
            // retyped.
            @__ctrl.TextMode = System.Web.UI.WebControls.TextBoxMode.Password;
            return @__ctrl;
        }
        
        /// <summary>
        /// A TextBox whose type attribute is overridden to 'checkbox', so it renders as a tick box.
        /// Its text value is not used.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TextBox @__BuildControltxtChkPassword() {
            global::System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TextBox();
            this.txtChkPassword = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "txtChkPassword";
            // Clicking runs showPassword, which flips the input with id 'txtPassword' between the
            // 'password' and 'text' types.
            @__ctrl.Attributes["type"] = "checkbox";
            @__ctrl.Attributes["onclick"] = "showPassword()";
            return @__ctrl;
        }
        
        /// <summary>
        /// Plain label element holding 'Show Password'. It has no for attribute, so clicking the
        /// text does not tick the box.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlGenericControl @__BuildControllblShowPassword() {
            global::System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlGenericControl("label");
            this.lblShowPassword = @__ctrl;
            @__ctrl.ID = "lblShowPassword";
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("Show Password"));
            return @__ctrl;
        }
        
        /// <summary>
        /// Server-only required check for the password box, mirroring valEmailIdReq. The browser
        /// never blocks a blank password.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.RequiredFieldValidator @__BuildControlvalEmailPasswordReq() {
            global::System.Web.UI.WebControls.RequiredFieldValidator @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.RequiredFieldValidator();
            this.valEmailPasswordReq = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "valEmailPasswordReq";
            @__ctrl.ControlToValidate = "txtPassword";
            @__ctrl.Display = System.Web.UI.WebControls.ValidatorDisplay.Dynamic;
            @__ctrl.EnableClientScript = false;
            return @__ctrl;
        }
        
        /// <summary>
        /// Credential block: a login row and a password row. The script finds it twice, by the
        /// literal id 'divCredentials' and by ClientID, and toggles its display for the login
        /// choice.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlGenericControl @__BuildControldivCredentials() {
            global::System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlGenericControl("div");
            this.divCredentials = @__ctrl;
            @__ctrl.ID = "divCredentials";
            @__ctrl.Attributes["class"] = "p-b-16 p-t-16";
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            // Each row's caption sits inside a red '*' span written in the literal. The star is
            // markup only; the required validators do the enforcing.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n                                <div class=\"p-b-16\">\r\n                                    <div class=" +
                        "\"tableCell p-r-8\">\r\n                                        <span class=\"required\">*"));
            global::System.Web.UI.WebControls.Localize @__ctrl1 = this.@__BuildControllogin();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(":</span>\r\n                                    </div>\r\n                                    <div " +
                        "class=\"tableCell p-l-32\">\r\n                                        "));
            global::System.Web.UI.WebControls.TextBox @__ctrl2 = this.@__BuildControltxtEmailId();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                        "));
            global::System.Web.UI.WebControls.RequiredFieldValidator @__ctrl3 = this.@__BuildControlvalEmailIdReq();
            @__parser.AddParsedSubObject(@__ctrl3);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    </div>\r\n                                </div>" +
                        "\r\n                                <div style=\"display: table-row;\">\r\n               " +
                        "                     <div class=\"tableCell\">\r\n                                    " +
                        "    <span class=\"required\">*"));
            global::System.Web.UI.WebControls.Localize @__ctrl4 = this.@__BuildControllocPassword();
            @__parser.AddParsedSubObject(@__ctrl4);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(":</span>\r\n                                    </div>\r\n                                   " +
                        " <div class=\"tableCell p-l-16\">\r\n                                        "));
            global::System.Web.UI.WebControls.TextBox @__ctrl5 = this.@__BuildControltxtPassword();
            @__parser.AddParsedSubObject(@__ctrl5);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                        "));
            // The show-password box and its label sit in the same cell as the password input,
            // after it and before the validator, so any validator message appears at the end of
            // that row.
            global::System.Web.UI.WebControls.TextBox @__ctrl6 = this.@__BuildControltxtChkPassword();
            @__parser.AddParsedSubObject(@__ctrl6);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                        "));
            global::System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl7 = this.@__BuildControllblShowPassword();
            @__parser.AddParsedSubObject(@__ctrl7);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                        "));
            global::System.Web.UI.WebControls.RequiredFieldValidator @__ctrl8 = this.@__BuildControlvalEmailPasswordReq();
            @__parser.AddParsedSubObject(@__ctrl8);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    </div>\r\n                                </div>" +
                        "\r\n                            "));
            return @__ctrl;
        }
        
        /// <summary>
        /// 'Email:' caption for the authorize panel. Its colon is part of the Text, unlike the
        /// other captions, whose colon comes from the next literal.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Localize @__BuildControllocEmail() {
            global::System.Web.UI.WebControls.Localize @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Localize();
            this.locEmail = @__ctrl;
            @__ctrl.ID = "locEmail";
            @__ctrl.Text = "Email:";
            return @__ctrl;
        }
        
        /// <summary>
        /// Shows the email tied to the OAuth2 authorization; it starts empty.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label @__BuildControllblAuthEmail() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.lblAuthEmail = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lblAuthEmail";
            return @__ctrl;
        }
        
        /// <summary>
        /// Status line inside the authorize panel; it starts with no text.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label @__BuildControllblstatus() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.lblstatus = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lblstatus";
            return @__ctrl;
        }
        
        /// <summary>
        /// Template text 'Authorize OAuth2 Account' for btnNext. The trailing &amp;nbsp; leaves
        /// space after the label.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control6(global::System.Web.UI.Control @__ctrl) {
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                            Authorize OAuth2 Account&nbsp;\r\n    " +
                        "                                    "));
        }
        
        /// <summary>
        /// Authorize button inside the OAuth2 panel.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Telerik.Web.UI.RadButton @__BuildControlbtnNext() {
            global::Telerik.Web.UI.RadButton @__ctrl;
            @__ctrl = new global::Telerik.Web.UI.RadButton();
            this.btnNext = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ContentTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control6));
            @__ctrl.ID = "btnNext";
            // OnClientClicked runs login, which opens the OAuth2 popup. With AutoPostBack false,
            // clicking never posts the form itself; the reload happens only after the popup
            // returns a code.
            @__ctrl.OnClientClicked = "login";
            @__ctrl.AutoPostBack = false;
            @__ctrl.Primary = true;
            return @__ctrl;
        }
        
        /// <summary>
        /// Template text 'Reset OAuth2 Account' for btnReset.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control7(global::System.Web.UI.Control @__ctrl) {
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                Reset OAuth2 Account&nbsp;\r\n     " +
                        "                                       "));
        }
        
        /// <summary>
        /// Second button in the authorize panel. View state is off, so its settings are rebuilt
        /// from here on every request, and no client handler is set in this builder.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::LorriLia.Component.Web.UI.OcButton @__BuildControlbtnReset() {
            global::LorriLia.Component.Web.UI.OcButton @__ctrl;
            @__ctrl = new global::LorriLia.Component.Web.UI.OcButton();
            this.btnReset = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ContentTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control7));
            @__ctrl.ID = "btnReset";
            @__ctrl.Primary = true;
            @__ctrl.EnableViewState = false;
            @__ctrl.ButtonType = global::Telerik.Web.UI.RadButtonType.StandardButton;
            return @__ctrl;
        }
        
        /// <summary>
        /// OAuth2 panel: email row, status label, then the authorize and reset buttons. The script
        /// reads it by the literal id 'divAuthorize' and toggles it through showAuthorizationDiv.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlGenericControl @__BuildControldivAuthorize() {
            global::System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlGenericControl("div");
            this.divAuthorize = @__ctrl;
            @__ctrl.ID = "divAuthorize";
            @__ctrl.Attributes["class"] = "p-t-16 p-b-16";
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n                                <div>\r\n                                    <div class" +
                        "=\"p-b-8\">\r\n                                        "));
            global::System.Web.UI.WebControls.Localize @__ctrl1 = this.@__BuildControllocEmail();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                        "));
            global::System.Web.UI.WebControls.Label @__ctrl2 = this.@__BuildControllblAuthEmail();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    </div>\r\n                                </div>" +
                        "\r\n                                <div>\r\n                                    "));
            global::System.Web.UI.WebControls.Label @__ctrl3 = this.@__BuildControllblstatus();
            @__parser.AddParsedSubObject(@__ctrl3);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                </div>\r\n                                <div class" +
                        "=\"p-t-8 p-b-12\">\r\n                                    "));
            global::Telerik.Web.UI.RadButton @__ctrl4 = this.@__BuildControlbtnNext();
            @__parser.AddParsedSubObject(@__ctrl4);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    <div>\r\n                                        "));
            global::LorriLia.Component.Web.UI.OcButton @__ctrl5 = this.@__BuildControlbtnReset();
            @__parser.AddParsedSubObject(@__ctrl5);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    </div>\r\n                                </div>\r" +
                        "\n\r\n                            "));
            return @__ctrl;
        }
        
        /// <summary>
        /// 'Settings' heading text.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Localize @__BuildControllocSettings() {
            global::System.Web.UI.WebControls.Localize @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Localize();
            this.locSettings = @__ctrl;
            @__ctrl.ID = "locSettings";
            @__ctrl.Text = "Settings";
            return @__ctrl;
        }
        
        /// <summary>
        /// Send Emails (SMTP) tick box.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.CheckBox @__BuildControlchkSend() {
            global::System.Web.UI.WebControls.CheckBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.CheckBox();
            this.chkSend = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "chkSend";
            @__ctrl.Text = "Send Emails(SMTP)";
            // Attributes on an asp:CheckBox are written on its rendered wrapper, and the click
            // still reaches chkSendOnClick. That handler reads the live checked state through the
            // chkSend constant, which is bound to this control's ClientID.
            @__ctrl.Attributes["onclick"] = "chkSendOnClick();";
            return @__ctrl;
        }
        
        /// <summary>
        /// 'Host' caption for the SMTP host row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Localize @__BuildControllocSmtpHost() {
            global::System.Web.UI.WebControls.Localize @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Localize();
            this.locSmtpHost = @__ctrl;
            @__ctrl.ID = "locSmtpHost";
            @__ctrl.Text = "Host";
            return @__ctrl;
        }
        
        /// <summary>
        /// SMTP host name box, capped at 100 characters. No validator covers it, even though its
        /// row shows a red '*'.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TextBox @__BuildControltxtSmtpHost() {
            global::System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TextBox();
            this.txtSmtpHost = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "txtSmtpHost";
            @__ctrl.Columns = 50;
            @__ctrl.MaxLength = 100;
            return @__ctrl;
        }
        
        /// <summary>
        /// 'SMTP Security' caption. It has no '*' span, since one of the three radios is always
        /// checked.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Localize @__BuildControllocSMTPSecurity() {
            global::System.Web.UI.WebControls.Localize @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Localize();
            this.locSMTPSecurity = @__ctrl;
            @__ctrl.ID = "locSMTPSecurity";
            @__ctrl.Text = "SMTP Security";
            return @__ctrl;
        }
        
        /// <summary>
        /// Default SMTP security choice.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.RadioButton @__BuildControlradSMTPNone() {
            global::System.Web.UI.WebControls.RadioButton @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.RadioButton();
            this.radSMTPNone = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "radSMTPNone";
            @__ctrl.Text = "None";
            @__ctrl.GroupName = "SMTPSecurity";
            @__ctrl.Checked = true;
            // Its port '25' matches the initial text of txtSMTPPort, so the form starts consistent
            // before any click.
            @__ctrl.Attributes["onclick"] = "radioSmtpPort(\'25\')";
            return @__ctrl;
        }
        
        /// <summary>
        /// SSL choice in the SMTPSecurity group. Clicking it writes '465' into the SMTP port box
        /// through radioSmtpPort.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.RadioButton @__BuildControlradSMTPSSL() {
            global::System.Web.UI.WebControls.RadioButton @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.RadioButton();
            this.radSMTPSSL = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "radSMTPSSL";
            @__ctrl.Text = "SSL";
            @__ctrl.GroupName = "SMTPSecurity";
            @__ctrl.Attributes["onclick"] = "radioSmtpPort(\'465\')";
            return @__ctrl;
        }
        
        /// <summary>
        /// StartTLS choice. For example, clicking it after None changes the port box from '25' to
        /// '587'. A port typed by hand is overwritten on each radio click.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.RadioButton @__BuildControlradSMTPStartTLS() {
            global::System.Web.UI.WebControls.RadioButton @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.RadioButton();
            this.radSMTPStartTLS = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "radSMTPStartTLS";
            @__ctrl.Text = "StartTLS";
            @__ctrl.GroupName = "SMTPSecurity";
            @__ctrl.Attributes["onclick"] = "radioSmtpPort(\'587\')";
            return @__ctrl;
        }
        
        /// <summary>
        /// 'SMTP Port Number' caption. Its '*' span is written whole in the literal before it
        /// rather than wrapped around the caption.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Localize @__BuildControllocSMTPPort() {
            global::System.Web.UI.WebControls.Localize @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Localize();
            this.locSMTPPort = @__ctrl;
            @__ctrl.ID = "locSMTPPort";
            @__ctrl.Text = "SMTP Port Number";
            return @__ctrl;
        }
        
        /// <summary>
        /// SMTP port box. MaxLength 4 and the range 0–9999 together allow at most four digits; for
        /// example, '587' passes and '65535' cannot be typed in full.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TextBox @__BuildControltxtSMTPPort() {
            global::System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TextBox();
            this.txtSMTPPort = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "txtSMTPPort";
            @__ctrl.Columns = 5;
            @__ctrl.MaxLength = 4;
            // The starting text '25' pairs with the None radio, which starts checked.
            @__ctrl.Text = "25";
            return @__ctrl;
        }
        
        /// <summary>
        /// Required check for the SMTP port.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.RequiredFieldValidator @__BuildControlRequiredFieldValidator1() {
            global::System.Web.UI.WebControls.RequiredFieldValidator @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.RequiredFieldValidator();
            this.RequiredFieldValidator1 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "RequiredFieldValidator1";
            // The Text starts with <br/>, so when the message shows, it drops below the port box;
            // Dynamic display takes no space while it is hidden.
            @__ctrl.Text = "<br/>SMTP Port Number is required";
            @__ctrl.CssClass = "required";
            @__ctrl.ControlToValidate = "txtSMTPPort";
            @__ctrl.Display = System.Web.UI.WebControls.ValidatorDisplay.Dynamic;
            @__ctrl.EnableClientScript = false;
            return @__ctrl;
        }
        
        /// <summary>
        /// Integer range check for the SMTP port.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.RangeValidator @__BuildControlRangeValidator1() {
            global::System.Web.UI.WebControls.RangeValidator @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.RangeValidator();
            this.RangeValidator1 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ControlToValidate = "txtSMTPPort";
            @__ctrl.MinimumValue = "0";
            @__ctrl.MaximumValue = "9999";
            @__ctrl.CssClass = "required";
            @__ctrl.Type = System.Web.UI.WebControls.ValidationDataType.Integer;
            @__ctrl.Display = System.Web.UI.WebControls.ValidatorDisplay.Dynamic;
            @__ctrl.ID = "RangeValidator1";
            @__ctrl.ErrorMessage = "Enter a numeric value";
            // This check also runs in the browser. An empty box passes any range validator, so the
            // required validator above is what rejects a blank port. '12a' fails the Integer type
            // test.
            @__ctrl.EnableClientScript = true;
            return @__ctrl;
        }
        
        /// <summary>
        /// 'Reply Email Address' caption. The row has no '*', and the box may be left blank.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Localize @__BuildControllocReplyEmail() {
            global::System.Web.UI.WebControls.Localize @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Localize();
            this.locReplyEmail = @__ctrl;
            @__ctrl.ID = "locReplyEmail";
            @__ctrl.Text = "Reply Email Address";
            return @__ctrl;
        }
        
        /// <summary>
        /// Reply address box, allowing up to 250 characters, longer than the 100 allowed for the
        /// login box.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TextBox @__BuildControltxtAccountEmailAddress() {
            global::System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TextBox();
            this.txtAccountEmailAddress = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "txtAccountEmailAddress";
            @__ctrl.Columns = 50;
            @__ctrl.MaxLength = 250;
            return @__ctrl;
        }
        
        /// <summary>
        /// Custom validator for the reply address. It has no client function, so it does nothing in
        /// the browser. With ValidateEmptyText at its default of false, it skips an empty box
        /// entirely.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.CustomValidator @__BuildControlreplyVdr() {
            global::System.Web.UI.WebControls.CustomValidator @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.CustomValidator();
            this.replyVdr = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "replyVdr";
            @__ctrl.ControlToValidate = "txtAccountEmailAddress";
            @__ctrl.ErrorMessage = "Invalid Email";
            @__ctrl.ForeColor = System.Drawing.Color.Red;
            // Removing before adding guarantees that exactly one ValidateEmail subscription
            // remains on this validator. On a newly created control the removal finds nothing to
            // remove.
            @__ctrl.ServerValidate -= new System.Web.UI.WebControls.ServerValidateEventHandler(this.ValidateEmail);
            @__ctrl.ServerValidate += new System.Web.UI.WebControls.ServerValidateEventHandler(this.ValidateEmail);
            return @__ctrl;
        }
        
        /// <summary>
        /// 'Spam Throttling' caption for the throttle row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Localize @__BuildControllocThrottling() {
            global::System.Web.UI.WebControls.Localize @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Localize();
            this.locThrottling = @__ctrl;
            @__ctrl.ID = "locThrottling";
            @__ctrl.Text = "Spam Throttling";
            return @__ctrl;
        }
        
        /// <summary>
        /// First throttle choice. Values 1 through 1000 use the same string for Text and Value, so
        /// the saved value is the number shown.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Telerik.Web.UI.RadComboBoxItem @__BuildControl__control9() {
            global::Telerik.Web.UI.RadComboBoxItem @__ctrl;
            @__ctrl = new global::Telerik.Web.UI.RadComboBoxItem();
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.Text = "1";
            @__ctrl.Value = "1";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Telerik.Web.UI.RadComboBoxItem @__BuildControl__control10() {
            global::Telerik.Web.UI.RadComboBoxItem @__ctrl;
            @__ctrl = new global::Telerik.Web.UI.RadComboBoxItem();
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.Text = "2";
            @__ctrl.Value = "2";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Telerik.Web.UI.RadComboBoxItem @__BuildControl__control11() {
            global::Telerik.Web.UI.RadComboBoxItem @__ctrl;
            @__ctrl = new global::Telerik.Web.UI.RadComboBoxItem();
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.Text = "5";
            @__ctrl.Value = "5";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Telerik.Web.UI.RadComboBoxItem @__BuildControl__control12() {
            global::Telerik.Web.UI.RadComboBoxItem @__ctrl;
            @__ctrl = new global::Telerik.Web.UI.RadComboBoxItem();
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.Text = "10";
            @__ctrl.Value = "10";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Telerik.Web.UI.RadComboBoxItem @__BuildControl__control13() {
            global::Telerik.Web.UI.RadComboBoxItem @__ctrl;
            @__ctrl = new global::Telerik.Web.UI.RadComboBoxItem();
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.Text = "20";
            @__ctrl.Value = "20";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Telerik.Web.UI.RadComboBoxItem @__BuildControl__control14() {
            global::Telerik.Web.UI.RadComboBoxItem @__ctrl;
            @__ctrl = new global::Telerik.Web.UI.RadComboBoxItem();
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.Text = "50";
            @__ctrl.Value = "50";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Telerik.Web.UI.RadComboBoxItem @__BuildControl__control15() {
            global::Telerik.Web.UI.RadComboBoxItem @__ctrl;
            @__ctrl = new global::Telerik.Web.UI.RadComboBoxItem();
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.Text = "100";
            @__ctrl.Value = "100";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Telerik.Web.UI.RadComboBoxItem @__BuildControl__control16() {
            global::Telerik.Web.UI.RadComboBoxItem @__ctrl;
            @__ctrl = new global::Telerik.Web.UI.RadComboBoxItem();
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.Text = "200";
            @__ctrl.Value = "200";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Telerik.Web.UI.RadComboBoxItem @__BuildControl__control17() {
            global::Telerik.Web.UI.RadComboBoxItem @__ctrl;
            @__ctrl = new global::Telerik.Web.UI.RadComboBoxItem();
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.Text = "500";
            @__ctrl.Value = "500";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Telerik.Web.UI.RadComboBoxItem @__BuildControl__control18() {
            global::Telerik.Web.UI.RadComboBoxItem @__ctrl;
            @__ctrl = new global::Telerik.Web.UI.RadComboBoxItem();
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.Text = "1000";
            @__ctrl.Value = "1000";
            return @__ctrl;
        }
        
        /// <summary>
        /// 'Unlimited' is stored as '0', so a zero value means no limit for this setting.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Telerik.Web.UI.RadComboBoxItem @__BuildControl__control19() {
            global::Telerik.Web.UI.RadComboBoxItem @__ctrl;
            @__ctrl = new global::Telerik.Web.UI.RadComboBoxItem();
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.Text = "Unlimited";
            @__ctrl.Value = "0";
            // Selected on creation, so a new account starts on 'Unlimited' unless other code
            // chooses another item.
            @__ctrl.Selected = true;
            return @__ctrl;
        }
        
        /// <summary>
        /// Adds the eleven throttle items in the order the list displays them: 1, 2, 5, 10, 20, 50,
        /// 100, 200, 500, 1000, then 'Unlimited'.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control8(global::Telerik.Web.UI.RadComboBoxItemCollection @__ctrl) {
            global::Telerik.Web.UI.RadComboBoxItem @__ctrl1 = this.@__BuildControl__control9();
            @__ctrl.Add(@__ctrl1);
            global::Telerik.Web.UI.RadComboBoxItem @__ctrl2 = this.@__BuildControl__control10();
            @__ctrl.Add(@__ctrl2);
            global::Telerik.Web.UI.RadComboBoxItem @__ctrl3 = this.@__BuildControl__control11();
            @__ctrl.Add(@__ctrl3);
            global::Telerik.Web.UI.RadComboBoxItem @__ctrl4 = this.@__BuildControl__control12();
            @__ctrl.Add(@__ctrl4);
            global::Telerik.Web.UI.RadComboBoxItem @__ctrl5 = this.@__BuildControl__control13();
            @__ctrl.Add(@__ctrl5);
            global::Telerik.Web.UI.RadComboBoxItem @__ctrl6 = this.@__BuildControl__control14();
            @__ctrl.Add(@__ctrl6);
            global::Telerik.Web.UI.RadComboBoxItem @__ctrl7 = this.@__BuildControl__control15();
            @__ctrl.Add(@__ctrl7);
            global::Telerik.Web.UI.RadComboBoxItem @__ctrl8 = this.@__BuildControl__control16();
            @__ctrl.Add(@__ctrl8);
            global::Telerik.Web.UI.RadComboBoxItem @__ctrl9 = this.@__BuildControl__control17();
            @__ctrl.Add(@__ctrl9);
            global::Telerik.Web.UI.RadComboBoxItem @__ctrl10 = this.@__BuildControl__control18();
            @__ctrl.Add(@__ctrl10);
            global::Telerik.Web.UI.RadComboBoxItem @__ctrl11 = this.@__BuildControl__control19();
            @__ctrl.Add(@__ctrl11);
        }
        
        /// <summary>
        /// Throttle combo.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Telerik.Web.UI.RadComboBox @__BuildControlddlSpamThrottling() {
            global::Telerik.Web.UI.RadComboBox @__ctrl;
            @__ctrl = new global::Telerik.Web.UI.RadComboBox();
            this.ddlSpamThrottling = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "ddlSpamThrottling";
            // The items come from this builder, so they are rebuilt on every request and never
            // depend on view state to exist.
            this.@__BuildControl__control8(@__ctrl.Items);
            return @__ctrl;
        }
        
        /// <summary>
        /// Hint text under the throttle combo. Literal renders it with no wrapper, after the &lt;br
        /// /&gt; from the previous literal.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Literal @__BuildControllitSpamThrottling() {
            global::System.Web.UI.WebControls.Literal @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Literal();
            this.litSpamThrottling = @__ctrl;
            @__ctrl.ID = "litSpamThrottling";
            @__ctrl.Text = "(Number of Email receipient in an hour)";
            return @__ctrl;
        }
        
        /// <summary>
        /// Outgoing-mail rows: host, security, port, reply address and throttle, each a table-row
        /// div.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlGenericControl @__BuildControldivSmtpDetails() {
            global::System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlGenericControl("div");
            this.divSmtpDetails = @__ctrl;
            @__ctrl.ID = "divSmtpDetails";
            @__ctrl.Attributes["class"] = "p-t-8 p-l-24";
            // Starts hidden. chkSendOnClick shows it only when sending is checked and the provider
            // value is '1'; for any other provider it stays hidden even with sending on.
            @__ctrl.Attributes["style"] = "display: none;";
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                        <div style=\"display: table-row;\">\r\n   " +
                        "                                         <div class=\"tableCell\">\r\n            " +
                        "                                    <span class=\"required\">*"));
            global::System.Web.UI.WebControls.Localize @__ctrl1 = this.@__BuildControllocSmtpHost();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(":</span>\r\n                                            </div>\r\n                            " +
                        "                <div class=\"tableCell\">\r\n                                              " +
                        "  "));
            global::System.Web.UI.WebControls.TextBox @__ctrl2 = this.@__BuildControltxtSmtpHost();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                            </div>\r\n                                     " +
                        "   </div>\r\n                                        <div style=\"display: table-r" +
                        "ow;\">\r\n                                            <div class=\"tableCell\">\r\n         " +
                        "                                       "));
            global::System.Web.UI.WebControls.Localize @__ctrl3 = this.@__BuildControllocSMTPSecurity();
            @__parser.AddParsedSubObject(@__ctrl3);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(":\r\n                                            </div>\r\n                               " +
                        "             <div class=\"tableCell\">\r\n                                              " +
                        "  "));
            global::System.Web.UI.WebControls.RadioButton @__ctrl4 = this.@__BuildControlradSMTPNone();
            @__parser.AddParsedSubObject(@__ctrl4);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                &nbsp;&nbsp;\r\n                        "));
            global::System.Web.UI.WebControls.RadioButton @__ctrl5 = this.@__BuildControlradSMTPSSL();
            @__parser.AddParsedSubObject(@__ctrl5);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                &nbsp;&nbsp;\r\n                        "));
            global::System.Web.UI.WebControls.RadioButton @__ctrl6 = this.@__BuildControlradSMTPStartTLS();
            @__parser.AddParsedSubObject(@__ctrl6);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                            </div>\r\n                                     " +
                        "   </div>\r\n                                        <div style=\"display: table-r" +
                        "ow;\">\r\n                                            <div class=\"tableCell\">\r\n         " +
                        "                                       <span class=\"required\">*</span>"));
            global::System.Web.UI.WebControls.Localize @__ctrl7 = this.@__BuildControllocSMTPPort();
            @__parser.AddParsedSubObject(@__ctrl7);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(":\r\n                                            </div>\r\n                               " +
                        "             <div class=\"tableCell\">\r\n                                              " +
                        "  "));
            // The port box, its required validator and its range validator share one cell, in that
            // order, so their messages follow the box.
            global::System.Web.UI.WebControls.TextBox @__ctrl8 = this.@__BuildControltxtSMTPPort();
            @__parser.AddParsedSubObject(@__ctrl8);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("&nbsp;&nbsp;\r\n                        "));
            global::System.Web.UI.WebControls.RequiredFieldValidator @__ctrl9 = this.@__BuildControlRequiredFieldValidator1();
            @__parser.AddParsedSubObject(@__ctrl9);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                "));
            global::System.Web.UI.WebControls.RangeValidator @__ctrl10 = this.@__BuildControlRangeValidator1();
            @__parser.AddParsedSubObject(@__ctrl10);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("&nbsp;&nbsp;\r\n                                            </div>\r\n                               " +
                        "     </div>\r\n                                        <div style=\"display: table-" +
                        "row;\">\r\n                                            <div class=\"tableCell\">\r\n        " +
                        "                                        "));
            global::System.Web.UI.WebControls.Localize @__ctrl11 = this.@__BuildControllocReplyEmail();
            @__parser.AddParsedSubObject(@__ctrl11);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(":\r\n                                            </div>\r\n                               " +
                        "             <div class=\"tableCell\">\r\n                                              " +
                        "  "));
            global::System.Web.UI.WebControls.TextBox @__ctrl12 = this.@__BuildControltxtAccountEmailAddress();
            @__parser.AddParsedSubObject(@__ctrl12);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                "));
            global::System.Web.UI.WebControls.CustomValidator @__ctrl13 = this.@__BuildControlreplyVdr();
            @__parser.AddParsedSubObject(@__ctrl13);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                            </div>\r\n                               " +
                        "     </div>\r\n                                        <div style=\"display: table-" +
                        "row;\">\r\n                                            <div class=\"tableCell\">\r\n        " +
                        "                                        "));
            global::System.Web.UI.WebControls.Localize @__ctrl14 = this.@__BuildControllocThrottling();
            @__parser.AddParsedSubObject(@__ctrl14);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(":\r\n                                            </div>\r\n                               " +
                        "             <div class=\"tableCell\">\r\n                                              " +
                        "  "));
            global::Telerik.Web.UI.RadComboBox @__ctrl15 = this.@__BuildControlddlSpamThrottling();
            @__parser.AddParsedSubObject(@__ctrl15);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                <br />\r\n                               " +
                        "                 "));
            global::System.Web.UI.WebControls.Literal @__ctrl16 = this.@__BuildControllitSpamThrottling();
            @__parser.AddParsedSubObject(@__ctrl16);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                            </div>\r\n                               " +
                        "     </div>\r\n                                    "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Wraps the send tick box and the SMTP details that it controls.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlGenericControl @__BuildControldivSendEmails() {
            global::System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlGenericControl("div");
            this.divSendEmails = @__ctrl;
            @__ctrl.ID = "divSendEmails";
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    "));
            global::System.Web.UI.WebControls.CheckBox @__ctrl1 = this.@__BuildControlchkSend();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    "));
            global::System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl2 = this.@__BuildControldivSmtpDetails();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Receive Emails tick box.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.CheckBox @__BuildControlchkReceive() {
            global::System.Web.UI.WebControls.CheckBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.CheckBox();
            this.chkReceive = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "chkReceive";
            @__ctrl.Text = "Receive Emails";
            // Its onclick runs chkReceiveOnClick, which shows or hides divReceiveDetails and the
            // features section from this box's checked state.
            @__ctrl.Attributes["onclick"] = "chkReceiveOnClick();";
            return @__ctrl;
        }
        
        /// <summary>
        /// IMAP choice, checked by default. radioPop shares the ServerSelect group, so the browser
        /// lets only one of the two be on.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.RadioButton @__BuildControlradioImap() {
            global::System.Web.UI.WebControls.RadioButton @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.RadioButton();
            this.radioImap = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "radioImap";
            @__ctrl.Checked = true;
            @__ctrl.GroupName = "ServerSelect";
            // radioImapOnClick shows the IMAP details only for provider value '1', and always
            // hides the POP details and the POP-only features.
            @__ctrl.Attributes["onclick"] = "radioImapOnClick(this)";
            return @__ctrl;
        }
        
        /// <summary>
        /// 'IMAP (recommended)' text that follows the radio. It is not tied to the radio as a
        /// label, so clicking the text does not select it.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Localize @__BuildControllocImap() {
            global::System.Web.UI.WebControls.Localize @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Localize();
            this.locImap = @__ctrl;
            @__ctrl.ID = "locImap";
            @__ctrl.Text = "IMAP (recommended)";
            return @__ctrl;
        }
        
        /// <summary>
        /// 'Host' caption for the IMAP host row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Localize @__BuildControllocImapHost() {
            global::System.Web.UI.WebControls.Localize @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Localize();
            this.locImapHost = @__ctrl;
            @__ctrl.ID = "locImapHost";
            @__ctrl.Text = "Host";
            return @__ctrl;
        }
        
        /// <summary>
        /// IMAP host box, capped at 100 characters, with no validator of its own.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TextBox @__BuildControltxtImapHost() {
            global::System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TextBox();
            this.txtImapHost = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "txtImapHost";
            @__ctrl.Columns = 50;
            @__ctrl.MaxLength = 100;
            return @__ctrl;
        }
        
        /// <summary>
        /// 'IMAP Security' caption. The IMAP group has only the None and SSL options.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Localize @__BuildControllocImapSecurity() {
            global::System.Web.UI.WebControls.Localize @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Localize();
            this.locImapSecurity = @__ctrl;
            @__ctrl.ID = "locImapSecurity";
            @__ctrl.Text = "IMAP Security";
            return @__ctrl;
        }
        
        /// <summary>
        /// Default IMAP security choice.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.RadioButton @__BuildControlradImapNone() {
            global::System.Web.UI.WebControls.RadioButton @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.RadioButton();
            this.radImapNone = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "radImapNone";
            @__ctrl.Text = "None";
            @__ctrl.GroupName = "IMAPSecurity";
            @__ctrl.Checked = true;
            // Writes '143' into the IMAP port box, which is also that box's starting text.
            @__ctrl.Attributes["onclick"] = "radioImapPort(\'143\')";
            return @__ctrl;
        }
        
        /// <summary>
        /// SSL choice for IMAP. Clicking it writes '993' into the IMAP port box through
        /// radioImapPort.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.RadioButton @__BuildControlradImapSSL() {
            global::System.Web.UI.WebControls.RadioButton @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.RadioButton();
            this.radImapSSL = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "radImapSSL";
            @__ctrl.Text = "SSL";
            @__ctrl.GroupName = "IMAPSecurity";
            @__ctrl.Attributes["onclick"] = "radioImapPort(\'993\')";
            return @__ctrl;
        }
        
        /// <summary>
        /// 'IMAP Port Number' caption inside a required '*' span.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Localize @__BuildControllocImapPort() {
            global::System.Web.UI.WebControls.Localize @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Localize();
            this.locImapPort = @__ctrl;
            @__ctrl.ID = "locImapPort";
            @__ctrl.Text = "IMAP Port Number";
            return @__ctrl;
        }
        
        /// <summary>
        /// IMAP port box, limited to four characters like the SMTP box, and starting at '143' to
        /// match the default security choice.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TextBox @__BuildControltxtImapPortNum() {
            global::System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TextBox();
            this.txtImapPortNum = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "txtImapPortNum";
            @__ctrl.Columns = 5;
            @__ctrl.MaxLength = 4;
            @__ctrl.Text = "143";
            return @__ctrl;
        }
        
        /// <summary>
        /// Server-only required check for the IMAP port. Its Text begins with &lt;br/&gt; so that
        /// the message drops below the box.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.RequiredFieldValidator @__BuildControlRequiredFieldValidator2() {
            global::System.Web.UI.WebControls.RequiredFieldValidator @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.RequiredFieldValidator();
            this.RequiredFieldValidator2 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "RequiredFieldValidator2";
            @__ctrl.Text = "<br/>IMap Port Number is required";
            @__ctrl.CssClass = "required";
            @__ctrl.ControlToValidate = "txtImapPortNum";
            @__ctrl.Display = System.Web.UI.WebControls.ValidatorDisplay.Dynamic;
            @__ctrl.EnableClientScript = false;
            return @__ctrl;
        }
        
        /// <summary>
        /// Browser and server range check for the IMAP port, 0 to 9999 as integers. An empty box
        /// passes here and is caught by the required validator.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.RangeValidator @__BuildControlRangeValidator2() {
            global::System.Web.UI.WebControls.RangeValidator @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.RangeValidator();
            this.RangeValidator2 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ControlToValidate = "txtImapPortNum";
            @__ctrl.MinimumValue = "0";
            @__ctrl.MaximumValue = "9999";
            @__ctrl.CssClass = "required";
            @__ctrl.Type = System.Web.UI.WebControls.ValidationDataType.Integer;
            @__ctrl.Display = System.Web.UI.WebControls.ValidatorDisplay.Dynamic;
            @__ctrl.ID = "RangeValidator2";
            @__ctrl.ErrorMessage = "Enter a numeric value";
            @__ctrl.EnableClientScript = true;
            return @__ctrl;
        }
        
        /// <summary>
        /// IMAP host, security and port rows.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlGenericControl @__BuildControldivImapDetails() {
            global::System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlGenericControl("div");
            this.divImapDetails = @__ctrl;
            @__ctrl.ID = "divImapDetails";
            // Indented under its radio by the inline padding. The script shows this block only for
            // IMAP with provider value '1'.
            @__ctrl.Attributes["style"] = "padding: 10px 0 0 25px";
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                <div style=\"display: table-row;\">\r" +
                        "\n                                                    <div class=\"tableCell\">\r\n  " +
                        "                                                      <span class=\"required\">*"));
            global::System.Web.UI.WebControls.Localize @__ctrl1 = this.@__BuildControllocImapHost();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(":</span>\r\n                                                    </div>\r\n                      " +
                        "                              <div class=\"tableCell\">\r\n                                   " +
                        "                     "));
            global::System.Web.UI.WebControls.TextBox @__ctrl2 = this.@__BuildControltxtImapHost();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                    </div>\r\n                               " +
                        "                 </div>\r\n                                                <div sty" +
                        "le=\"display: table-row;\">\r\n                                                    <di" +
                        "v class=\"tableCell\">\r\n                                                        "));
            global::System.Web.UI.WebControls.Localize @__ctrl3 = this.@__BuildControllocImapSecurity();
            @__parser.AddParsedSubObject(@__ctrl3);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(":\r\n                                                    </div>\r\n                        " +
                        "                            <div class=\"tableCell\">\r\n                                 " +
                        "                       "));
            global::System.Web.UI.WebControls.RadioButton @__ctrl4 = this.@__BuildControlradImapNone();
            @__parser.AddParsedSubObject(@__ctrl4);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                        &nbsp;&nbsp;\r\n                     " +
                        "           "));
            global::System.Web.UI.WebControls.RadioButton @__ctrl5 = this.@__BuildControlradImapSSL();
            @__parser.AddParsedSubObject(@__ctrl5);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                    </div>\r\n                           " +
                        "                     </div>\r\n                                                <div" +
                        " style=\"display: table-row;\">\r\n                                                   " +
                        " <div class=\"tableCell\">\r\n                                                        <s" +
                        "pan class=\"required\">*"));
            global::System.Web.UI.WebControls.Localize @__ctrl6 = this.@__BuildControllocImapPort();
            @__parser.AddParsedSubObject(@__ctrl6);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(":</span>\r\n                                                    </div>\r\n                      " +
                        "                              <div class=\"tableCell\">\r\n                                   " +
                        "                     "));
            global::System.Web.UI.WebControls.TextBox @__ctrl7 = this.@__BuildControltxtImapPortNum();
            @__parser.AddParsedSubObject(@__ctrl7);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("&nbsp;&nbsp;\r\n                                "));
            global::System.Web.UI.WebControls.RequiredFieldValidator @__ctrl8 = this.@__BuildControlRequiredFieldValidator2();
            @__parser.AddParsedSubObject(@__ctrl8);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                        "));
            global::System.Web.UI.WebControls.RangeValidator @__ctrl9 = this.@__BuildControlRangeValidator2();
            @__parser.AddParsedSubObject(@__ctrl9);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                    </div>\r\n                           " +
                        "                     </div>\r\n                                            "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Groups the IMAP radio, its caption and its detail rows. The script shows it by ClientID
        /// through accessDivImap.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlGenericControl @__BuildControldivImap() {
            global::System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlGenericControl("div");
            this.divImap = @__ctrl;
            @__ctrl.ID = "divImap";
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                            "));
            global::System.Web.UI.WebControls.RadioButton @__ctrl1 = this.@__BuildControlradioImap();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                            "));
            global::System.Web.UI.WebControls.Localize @__ctrl2 = this.@__BuildControllocImap();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                            <br />\r\n                  " +
                        "                          "));
            global::System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl3 = this.@__BuildControldivImapDetails();
            @__parser.AddParsedSubObject(@__ctrl3);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                        "));
            return @__ctrl;
        }
        
        /// <summary>
        /// POP choice in the ServerSelect group. It starts unchecked because radioImap is the
        /// checked member.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.RadioButton @__BuildControlradioPop() {
            global::System.Web.UI.WebControls.RadioButton @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.RadioButton();
            this.radioPop = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "radioPop";
            @__ctrl.GroupName = "ServerSelect";
            // radioPopOnClick shows the POP details only for provider value '1', always shows the
            // four POP-only features, and hides the IMAP details.
            @__ctrl.Attributes["onclick"] = "radioPopOnClick(this)";
            return @__ctrl;
        }
        
        /// <summary>
        /// 'POP 3' text beside the POP radio. It is bare text, not a label bound to the radio.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Localize @__BuildControllocPop() {
            global::System.Web.UI.WebControls.Localize @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Localize();
            this.locPop = @__ctrl;
            @__ctrl.ID = "locPop";
            @__ctrl.Text = "POP 3";
            return @__ctrl;
        }
        
        /// <summary>
        /// 'Host' caption for the POP host row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Localize @__BuildControllocPopHost() {
            global::System.Web.UI.WebControls.Localize @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Localize();
            this.locPopHost = @__ctrl;
            @__ctrl.ID = "locPopHost";
            @__ctrl.Text = "Host";
            return @__ctrl;
        }
        
        /// <summary>
        /// POP host box, capped at 100 characters, with no validator of its own.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TextBox @__BuildControltxtPopHost() {
            global::System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TextBox();
            this.txtPopHost = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "txtPopHost";
            @__ctrl.Columns = 50;
            @__ctrl.MaxLength = 100;
            return @__ctrl;
        }
        
        /// <summary>
        /// 'POP3 Security' caption for the two POP security radios.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Localize @__BuildControllocPopSecurity() {
            global::System.Web.UI.WebControls.Localize @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Localize();
            this.locPopSecurity = @__ctrl;
            @__ctrl.ID = "locPopSecurity";
            @__ctrl.Text = "POP3 Security";
            return @__ctrl;
        }
        
        /// <summary>
        /// Default POP security choice. Clicking it writes '110' into the POP port box, matching
        /// that box's starting text.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.RadioButton @__BuildControlradPopNone() {
            global::System.Web.UI.WebControls.RadioButton @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.RadioButton();
            this.radPopNone = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "radPopNone";
            @__ctrl.Text = "None";
            @__ctrl.GroupName = "POP3Security";
            @__ctrl.Checked = true;
            @__ctrl.Attributes["onclick"] = "radioPopPort(\'110\')";
            return @__ctrl;
        }
        
        /// <summary>
        /// SSL choice for POP. Clicking it writes '995' into the POP port box through radioPopPort.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.RadioButton @__BuildControlradPopSSL() {
            global::System.Web.UI.WebControls.RadioButton @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.RadioButton();
            this.radPopSSL = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "radPopSSL";
            @__ctrl.Text = "SSL";
            @__ctrl.GroupName = "POP3Security";
            @__ctrl.Attributes["onclick"] = "radioPopPort(\'995\')";
            return @__ctrl;
        }
        
        /// <summary>
        /// 'POP3 Port Number' caption inside a required '*' span.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Localize @__BuildControllocPopPort() {
            global::System.Web.UI.WebControls.Localize @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Localize();
            this.locPopPort = @__ctrl;
            @__ctrl.ID = "locPopPort";
            @__ctrl.Text = "POP3 Port Number";
            return @__ctrl;
        }
        
        /// <summary>
        /// POP port box, four characters at most, starting at '110' to match the default security
        /// choice.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TextBox @__BuildControltxtPopPortNum() {
            global::System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TextBox();
            this.txtPopPortNum = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "txtPopPortNum";
            @__ctrl.Columns = 5;
            @__ctrl.MaxLength = 4;
            @__ctrl.Text = "110";
            return @__ctrl;
        }
        
        /// <summary>
        /// Server-only required check for the POP port. Its &lt;br/&gt; prefix puts the message on
        /// its own line.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.RequiredFieldValidator @__BuildControlRequiredFieldValidator3() {
            global::System.Web.UI.WebControls.RequiredFieldValidator @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.RequiredFieldValidator();
            this.RequiredFieldValidator3 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "RequiredFieldValidator3";
            @__ctrl.Text = "<br/>POP Port Number is required";
            @__ctrl.CssClass = "required";
            @__ctrl.ControlToValidate = "txtPopPortNum";
            @__ctrl.Display = System.Web.UI.WebControls.ValidatorDisplay.Dynamic;
            @__ctrl.EnableClientScript = false;
            return @__ctrl;
        }
        
        /// <summary>
        /// Range check for the POP port, 0 to 9999, run in the browser and on the server. An empty
        /// box passes and is left to the required validator.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.RangeValidator @__BuildControlRangeValidator3() {
            global::System.Web.UI.WebControls.RangeValidator @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.RangeValidator();
            this.RangeValidator3 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ControlToValidate = "txtPopPortNum";
            @__ctrl.MinimumValue = "0";
            @__ctrl.MaximumValue = "9999";
            @__ctrl.Type = System.Web.UI.WebControls.ValidationDataType.Integer;
            @__ctrl.Display = System.Web.UI.WebControls.ValidatorDisplay.Dynamic;
            @__ctrl.ID = "RangeValidator3";
            @__ctrl.ErrorMessage = "Enter a numeric value";
            @__ctrl.EnableClientScript = true;
            return @__ctrl;
        }
        
        /// <summary>
        /// POP host, security and port rows. They use the same indent and table-row layout as the
        /// IMAP block.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlGenericControl @__BuildControldivPopDetails() {
            global::System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlGenericControl("div");
            this.divPopDetails = @__ctrl;
            @__ctrl.ID = "divPopDetails";
            @__ctrl.Attributes["style"] = "padding: 10px 0 0 25px";
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                <div style=\"display: table-row;\">\r" +
                        "\n                                                    <div class=\"tableCell\">\r\n  " +
                        "                                                      <span class=\"required\">*"));
            global::System.Web.UI.WebControls.Localize @__ctrl1 = this.@__BuildControllocPopHost();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(":</span>\r\n                                                    </div>\r\n                      " +
                        "                              <div class=\"tableCell\">\r\n                                   " +
                        "                     "));
            global::System.Web.UI.WebControls.TextBox @__ctrl2 = this.@__BuildControltxtPopHost();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                    </div>\r\n                               " +
                        "                 </div>\r\n                                                <div sty" +
                        "le=\"display: table-row;\">\r\n                                                    <di" +
                        "v class=\"tableCell\">\r\n                                                        "));
            global::System.Web.UI.WebControls.Localize @__ctrl3 = this.@__BuildControllocPopSecurity();
            @__parser.AddParsedSubObject(@__ctrl3);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(":\r\n                                                    </div>\r\n                        " +
                        "                            <div class=\"tableCell\">\r\n                                 " +
                        "                       "));
            global::System.Web.UI.WebControls.RadioButton @__ctrl4 = this.@__BuildControlradPopNone();
            @__parser.AddParsedSubObject(@__ctrl4);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                        &nbsp;&nbsp;\r\n                     " +
                        "           "));
            global::System.Web.UI.WebControls.RadioButton @__ctrl5 = this.@__BuildControlradPopSSL();
            @__parser.AddParsedSubObject(@__ctrl5);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                    </div>\r\n                           " +
                        "                     </div>\r\n                                                <div" +
                        " style=\"display: table-row;\">\r\n                                                   " +
                        " <div class=\"tableCell\">\r\n                                                        <s" +
                        "pan class=\"required\">*"));
            global::System.Web.UI.WebControls.Localize @__ctrl6 = this.@__BuildControllocPopPort();
            @__parser.AddParsedSubObject(@__ctrl6);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(":</span>\r\n                                                    </div>\r\n                      " +
                        "                              <div class=\"tableCell\">\r\n                                   " +
                        "                     "));
            global::System.Web.UI.WebControls.TextBox @__ctrl7 = this.@__BuildControltxtPopPortNum();
            @__parser.AddParsedSubObject(@__ctrl7);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                        "));
            global::System.Web.UI.WebControls.RequiredFieldValidator @__ctrl8 = this.@__BuildControlRequiredFieldValidator3();
            @__parser.AddParsedSubObject(@__ctrl8);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                        "));
            global::System.Web.UI.WebControls.RangeValidator @__ctrl9 = this.@__BuildControlRangeValidator3();
            @__parser.AddParsedSubObject(@__ctrl9);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                    </div>\r\n                           " +
                        "                     </div>\r\n                                            "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Groups the POP radio, its caption and its detail rows. The script shows it by ClientID
        /// through accessDivPop.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlGenericControl @__BuildControldivPop() {
            global::System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlGenericControl("div");
            this.divPop = @__ctrl;
            @__ctrl.ID = "divPop";
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                            "));
            global::System.Web.UI.WebControls.RadioButton @__ctrl1 = this.@__BuildControlradioPop();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                            "));
            global::System.Web.UI.WebControls.Localize @__ctrl2 = this.@__BuildControllocPop();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                            <br />\r\n                  " +
                        "                          "));
            global::System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl3 = this.@__BuildControldivPopDetails();
            @__parser.AddParsedSubObject(@__ctrl3);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                        "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Holds the IMAP and POP blocks.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlGenericControl @__BuildControldivReceiveDetails() {
            global::System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlGenericControl("div");
            this.divReceiveDetails = @__ctrl;
            @__ctrl.ID = "divReceiveDetails";
            // Starts hidden. chkReceiveOnClick shows it exactly while Receive Emails is checked.
            @__ctrl.Attributes["style"] = "padding: 10px 0 0 25px; display: none";
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                        "));
            global::System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl1 = this.@__BuildControldivImap();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                        "));
            global::System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl2 = this.@__BuildControldivPop();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Wraps the receive tick box and its details.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlGenericControl @__BuildControldivReceiveEmails() {
            global::System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlGenericControl("div");
            this.divReceiveEmails = @__ctrl;
            @__ctrl.ID = "divReceiveEmails";
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    "));
            global::System.Web.UI.WebControls.CheckBox @__ctrl1 = this.@__BuildControlchkReceive();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    "));
            global::System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl2 = this.@__BuildControldivReceiveDetails();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Settings section: heading, the send block, a line break, then the receive block. The
        /// script's accessDivSettings toggles it by ClientID.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlGenericControl @__BuildControldivSettings() {
            global::System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlGenericControl("div");
            this.divSettings = @__ctrl;
            @__ctrl.ID = "divSettings";
            @__ctrl.Attributes["class"] = "divTable p-b-16";
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                <div class=\"oc-subheader p-b-16\">\r\n               " +
                        "                     "));
            global::System.Web.UI.WebControls.Localize @__ctrl1 = this.@__BuildControllocSettings();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(":\r\n            <hr style=\"margin: 2px 0 0 0; opacity: 0.5;\" />\r\n                     " +
                        "           </div>\r\n                                "));
            global::System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl2 = this.@__BuildControldivSendEmails();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                <br />\r\n                                "));
            global::System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl3 = this.@__BuildControldivReceiveEmails();
            @__parser.AddParsedSubObject(@__ctrl3);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            "));
            return @__ctrl;
        }
        
        /// <summary>
        /// 'Features' heading text.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Localize @__BuildControllocFeatures() {
            global::System.Web.UI.WebControls.Localize @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Localize();
            this.locFeatures = @__ctrl;
            @__ctrl.ID = "locFeatures";
            @__ctrl.Text = "Features";
            return @__ctrl;
        }
        
        /// <summary>
        /// Share option, checked by default. Unlike the next three options, it is never hidden on
        /// its own; it hides only with the whole features section.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Telerik.Web.UI.RadCheckBox @__BuildControlchkEmailShare() {
            global::Telerik.Web.UI.RadCheckBox @__ctrl;
            @__ctrl = new global::Telerik.Web.UI.RadCheckBox();
            this.chkEmailShare = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "chkEmailShare";
            @__ctrl.Checked = true;
            @__ctrl.AutoPostBack = false;
            @__ctrl.Text = "Share emails with other applications";
            return @__ctrl;
        }
        
        /// <summary>
        /// POP-only option, checked by default. accessFeaturesForPop sets this control's
        /// style.display directly through its ClientID constant.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Telerik.Web.UI.RadCheckBox @__BuildControlchkLeaveCopyOnServer() {
            global::Telerik.Web.UI.RadCheckBox @__ctrl;
            @__ctrl = new global::Telerik.Web.UI.RadCheckBox();
            this.chkLeaveCopyOnServer = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "chkLeaveCopyOnServer";
            @__ctrl.Checked = true;
            @__ctrl.AutoPostBack = false;
            @__ctrl.Text = "Leave a copy of the message on server";
            return @__ctrl;
        }
        
        /// <summary>
        /// POP-only delete option, checked by default, and hidden and shown in the same way as the
        /// leave-copy option.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Telerik.Web.UI.RadCheckBox @__BuildControlchkDeleteFromServer() {
            global::Telerik.Web.UI.RadCheckBox @__ctrl;
            @__ctrl = new global::Telerik.Web.UI.RadCheckBox();
            this.chkDeleteFromServer = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "chkDeleteFromServer";
            @__ctrl.Checked = true;
            @__ctrl.AutoPostBack = false;
            @__ctrl.Text = "Delete message from server when deleted from \'Deleted\' Folder";
            return @__ctrl;
        }
        
        /// <summary>
        /// Background download option, unchecked by default. Its wrapper div
        /// 'divChkDownloadBackground' is hidden together with the other POP-only options.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Telerik.Web.UI.RadCheckBox @__BuildControlchkDownloadBackground() {
            global::Telerik.Web.UI.RadCheckBox @__ctrl;
            @__ctrl = new global::Telerik.Web.UI.RadCheckBox();
            this.chkDownloadBackground = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "chkDownloadBackground";
            @__ctrl.AutoPostBack = false;
            @__ctrl.Text = "Download emails in the background";
            return @__ctrl;
        }
        
        /// <summary>
        /// Note placed after the background download option. The text is added as a literal child
        /// rather than through the Text property, and the Label renders that child inside its span.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label @__BuildControllblDownloadFree() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.lblDownloadFree = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lblDownloadFree";
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                (Available for Enterprise Edition)\r\n               " +
                        "                     "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Size limit option, unchecked by default. It pairs with ddlSizeLimit inside the
        /// 'divChkSizeLimit' wrapper.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Telerik.Web.UI.RadCheckBox @__BuildControlchkSizeLimit() {
            global::Telerik.Web.UI.RadCheckBox @__ctrl;
            @__ctrl = new global::Telerik.Web.UI.RadCheckBox();
            this.chkSizeLimit = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "chkSizeLimit";
            @__ctrl.AutoPostBack = false;
            @__ctrl.Text = "Do not download messages more than:";
            return @__ctrl;
        }
        
        /// <summary>
        /// Size choices store the number without its unit: '1' for '1MB', and likewise '10' and
        /// '100'.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Telerik.Web.UI.RadComboBoxItem @__BuildControl__control21() {
            global::Telerik.Web.UI.RadComboBoxItem @__ctrl;
            @__ctrl = new global::Telerik.Web.UI.RadComboBoxItem();
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.Value = "1";
            @__ctrl.Text = "1MB";
            return @__ctrl;
        }
        
        /// <summary>
        /// '10MB' is the preselected size, so an unchanged form keeps the value '10'.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Telerik.Web.UI.RadComboBoxItem @__BuildControl__control22() {
            global::Telerik.Web.UI.RadComboBoxItem @__ctrl;
            @__ctrl = new global::Telerik.Web.UI.RadComboBoxItem();
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.Value = "10";
            @__ctrl.Selected = true;
            @__ctrl.Text = "10MB";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Telerik.Web.UI.RadComboBoxItem @__BuildControl__control23() {
            global::Telerik.Web.UI.RadComboBoxItem @__ctrl;
            @__ctrl = new global::Telerik.Web.UI.RadComboBoxItem();
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.Value = "100";
            @__ctrl.Text = "100MB";
            return @__ctrl;
        }
        
        /// <summary>
        /// Adds the three size items in display order: 1, 10, then 100.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control20(global::Telerik.Web.UI.RadComboBoxItemCollection @__ctrl) {
            global::Telerik.Web.UI.RadComboBoxItem @__ctrl1 = this.@__BuildControl__control21();
            @__ctrl.Add(@__ctrl1);
            global::Telerik.Web.UI.RadComboBoxItem @__ctrl2 = this.@__BuildControl__control22();
            @__ctrl.Add(@__ctrl2);
            global::Telerik.Web.UI.RadComboBoxItem @__ctrl3 = this.@__BuildControl__control23();
            @__ctrl.Add(@__ctrl3);
        }
        
        /// <summary>
        /// Size combo, 100 px wide, with a top margin that lines it up under its tick box.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Telerik.Web.UI.RadComboBox @__BuildControlddlSizeLimit() {
            global::Telerik.Web.UI.RadComboBox @__ctrl;
            @__ctrl = new global::Telerik.Web.UI.RadComboBox();
            this.ddlSizeLimit = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "ddlSizeLimit";
            @__ctrl.CssClass = "m-t-16";
            @__ctrl.Width = System.Web.UI.WebControls.Unit.Pixel(100);
            this.@__BuildControl__control20(@__ctrl.Items);
            return @__ctrl;
        }
        
        /// <summary>
        /// Features section: heading, share option, then the POP-only group. The script shows the
        /// whole section only while Receive Emails is checked.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlGenericControl @__BuildControldivFeatures() {
            global::System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlGenericControl("div");
            this.divFeatures = @__ctrl;
            @__ctrl.ID = "divFeatures";
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                <div class=\"oc-subheader\">\r\n                  " +
                        "                  "));
            global::System.Web.UI.WebControls.Localize @__ctrl1 = this.@__BuildControllocFeatures();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(":\r\n            <hr style=\"margin: 2px 0 0 0; opacity: 0.5;\" />\r\n                   " +
                        "             </div>\r\n                                <div>\r\n                       " +
                        "             "));
            global::Telerik.Web.UI.RadCheckBox @__ctrl2 = this.@__BuildControlchkEmailShare();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                </div>\r\n                                <div>\r\n    " +
                        "                                "));
            global::Telerik.Web.UI.RadCheckBox @__ctrl3 = this.@__BuildControlchkLeaveCopyOnServer();
            @__parser.AddParsedSubObject(@__ctrl3);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                </div>\r\n                                <div>\r\n   " +
                        "                                 "));
            global::Telerik.Web.UI.RadCheckBox @__ctrl4 = this.@__BuildControlchkDeleteFromServer();
            @__parser.AddParsedSubObject(@__ctrl4);
            // The two wrapper divs with literal ids are plain HTML, not server controls. The
            // script can find them by those exact ids because ASP.NET never renames them.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                </div>\r\n                                <div id=" +
                        "\"divChkDownloadBackground\">\r\n                                    "));
            global::Telerik.Web.UI.RadCheckBox @__ctrl5 = this.@__BuildControlchkDownloadBackground();
            @__parser.AddParsedSubObject(@__ctrl5);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    "));
            global::System.Web.UI.WebControls.Label @__ctrl6 = this.@__BuildControllblDownloadFree();
            @__parser.AddParsedSubObject(@__ctrl6);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                </div>\r\n                                <div id=" +
                        "\"divChkSizeLimit\">\r\n                                    "));
            global::Telerik.Web.UI.RadCheckBox @__ctrl7 = this.@__BuildControlchkSizeLimit();
            @__parser.AddParsedSubObject(@__ctrl7);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    "));
            global::Telerik.Web.UI.RadComboBox @__ctrl8 = this.@__BuildControlddlSizeLimit();
            @__parser.AddParsedSubObject(@__ctrl8);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                </div>\r\n                            "));
            return @__ctrl;
        }
        
        /// <summary>
        /// 'Account Name' caption for the editable name row, separate from the header caption
        /// Localize1.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Localize @__BuildControllocAccountName() {
            global::System.Web.UI.WebControls.Localize @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Localize();
            this.locAccountName = @__ctrl;
            @__ctrl.ID = "locAccountName";
            @__ctrl.Text = "Account Name";
            return @__ctrl;
        }
        
        /// <summary>
        /// Account name box, capped at 100 characters.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TextBox @__BuildControltxtAccountName() {
            global::System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TextBox();
            this.txtAccountName = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "txtAccountName";
            // The key 'Style' is written into the rendered tag as an attribute. It is separate
            // from the control's Style collection, which renders the lower-case style attribute.
            @__ctrl.Attributes["Style"] = "vertical-align: middle";
            @__ctrl.Columns = 50;
            @__ctrl.MaxLength = 100;
            return @__ctrl;
        }
        
        /// <summary>
        /// Server-only required check for the account name. Its Text, prefixed with &lt;br/&gt;,
        /// appears below the box after a postback with a blank name.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.RequiredFieldValidator @__BuildControlvalAccountNameReq() {
            global::System.Web.UI.WebControls.RequiredFieldValidator @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.RequiredFieldValidator();
            this.valAccountNameReq = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "valAccountNameReq";
            @__ctrl.Text = "<br/>Account name is required";
            @__ctrl.CssClass = "required";
            @__ctrl.ControlToValidate = "txtAccountName";
            @__ctrl.Display = System.Web.UI.WebControls.ValidatorDisplay.Dynamic;
            @__ctrl.EnableClientScript = false;
            return @__ctrl;
        }
        
        /// <summary>
        /// LinkButton with no text and no handler set in this builder. It renders an empty link
        /// until other code fills it.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.LinkButton @__BuildControlbtnTestAccount() {
            global::System.Web.UI.WebControls.LinkButton @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.LinkButton();
            this.btnTestAccount = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "btnTestAccount";
            return @__ctrl;
        }
        
        /// <summary>
        /// Editable account name row with a required '*', the box, its validator and the link
        /// button. accessBottomHalf shows and hides it with the save bars.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlGenericControl @__BuildControldivAccountName() {
            global::System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlGenericControl("div");
            this.divAccountName = @__ctrl;
            @__ctrl.ID = "divAccountName";
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                <span class=\"required p-r-8\">*"));
            global::System.Web.UI.WebControls.Localize @__ctrl1 = this.@__BuildControllocAccountName();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(":</span>\r\n                                "));
            global::System.Web.UI.WebControls.TextBox @__ctrl2 = this.@__BuildControltxtAccountName();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                "));
            global::System.Web.UI.WebControls.RequiredFieldValidator @__ctrl3 = this.@__BuildControlvalAccountNameReq();
            @__parser.AddParsedSubObject(@__ctrl3);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                <span class=\"p-l-4\">\r\n                         " +
                        "           "));
            global::System.Web.UI.WebControls.LinkButton @__ctrl4 = this.@__BuildControlbtnTestAccount();
            @__parser.AddParsedSubObject(@__ctrl4);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                </span>\r\n                            "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Everything below the provider row lives here.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlGenericControl @__BuildControldivContent() {
            global::System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlGenericControl("div");
            this.divContent = @__ctrl;
            @__ctrl.ID = "divContent";
            // Starts hidden. The script shows it once a provider value other than '-1' is in
            // force: through accessDivContent in the selection handler, the ready handler and
            // OnBodyLoad.
            @__ctrl.Attributes["style"] = "display: none;";
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            "));
            // Sections are added in page order: name header, authentication heading, login choice,
            // credentials, authorize panel, settings, features, then the editable name row.
            global::System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl1 = this.@__BuildControldivAccName();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            "));
            global::System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl2 = this.@__BuildControldivAuthenticate();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            "));
            global::System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl3 = this.@__BuildControldivLoginOption();
            @__parser.AddParsedSubObject(@__ctrl3);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            "));
            global::System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl4 = this.@__BuildControldivCredentials();
            @__parser.AddParsedSubObject(@__ctrl4);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            "));
            global::System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl5 = this.@__BuildControldivAuthorize();
            @__parser.AddParsedSubObject(@__ctrl5);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            "));
            global::System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl6 = this.@__BuildControldivSettings();
            @__parser.AddParsedSubObject(@__ctrl6);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            "));
            global::System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl7 = this.@__BuildControldivFeatures();
            @__parser.AddParsedSubObject(@__ctrl7);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            <br />\r\n                            "));
            global::System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl8 = this.@__BuildControldivAccountName();
            @__parser.AddParsedSubObject(@__ctrl8);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Icon and 'Save' text for the bottom save button, the same markup as
        /// __BuildControl__control4.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control24(global::System.Web.UI.Control @__ctrl) {
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            <i class=\"icon-oc-save buttonIcon\"></i>Save&nbsp;\r\n                        " +
                        ""));
        }
        
        /// <summary>
        /// Bottom save button, primary style, with view state off like the top one.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Telerik.Web.UI.RadButton @__BuildControlbtnSave() {
            global::Telerik.Web.UI.RadButton @__ctrl;
            @__ctrl = new global::Telerik.Web.UI.RadButton();
            this.btnSave = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ContentTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control24));
            @__ctrl.ID = "btnSave";
            @__ctrl.Primary = true;
            @__ctrl.EnableViewState = false;
            @__ctrl.ButtonType = global::Telerik.Web.UI.RadButtonType.StandardButton;
            return @__ctrl;
        }
        
        /// <summary>
        /// Cancel link. No NavigateUrl is set here, and a HyperLink without one renders an anchor
        /// with no href.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.HyperLink @__BuildControlhypCancel() {
            global::System.Web.UI.WebControls.HyperLink @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.HyperLink();
            this.hypCancel = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "hypCancel";
            @__ctrl.Text = "Cancel";
            @__ctrl.CssClass = "cancel-link";
            return @__ctrl;
        }
        
        /// <summary>
        /// Bottom save and cancel bar. manageSaveButtons hides it with the top save button when the
        /// provider value is '-1'.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlGenericControl @__BuildControldivSaveCancel() {
            global::System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlGenericControl("div");
            this.divSaveCancel = @__ctrl;
            @__ctrl.ID = "divSaveCancel";
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
            global::Telerik.Web.UI.RadButton @__ctrl1 = this.@__BuildControlbtnSave();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
            global::System.Web.UI.WebControls.HyperLink @__ctrl2 = this.@__BuildControlhypCancel();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "));
            return @__ctrl;
        }
        
        /// <summary>
        /// The single server form. Its children go in this order: script manager, menu, sticky bar
        /// with the back and top save buttons, the ZenreNoResource control, warning, notification,
        /// help panel, provider row, content, then the save bar.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlForm @__BuildControlocform() {
            global::System.Web.UI.HtmlControls.HtmlForm @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlForm();
            this.ocform = @__ctrl;
            @__ctrl.ID = "ocform";
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        "));
            global::Telerik.Web.UI.RadScriptManager @__ctrl1 = this.@__BuildControlRadScriptManager1();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        "));
            global::ASP.desktop_email_menus_ascx @__ctrl2 = this.@__BuildControlmenuup();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        <fieldset class=\"stickyBar\">\r\n            <div>\r\n                <div class=\"d-inline" +
                        "-block\">\r\n                    "));
            global::LorriLia.Component.Web.UI.OcButton @__ctrl3 = this.@__BuildControlbtnBack();
            @__parser.AddParsedSubObject(@__ctrl3);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    <div class=\"d-inline-block oc-header p-t-2\">\r\n            " +
                        "            New / Edit Account\r\n                    </div>\r\n                </div>" +
                        "\r\n                "));
            global::System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl4 = this.@__BuildControldivTopSaveBtn();
            @__parser.AddParsedSubObject(@__ctrl4);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            </div>\r\n        </fieldset>\r\n        "));
            // The ZenreNoResource control sits just after the sticky bar and before the warning
            // and notification controls. No field refers to it.
            global::LorriLia.CustomControl.ZenreNoResource @__ctrl5 = this.@__BuildControl__control5();
            @__parser.AddParsedSubObject(@__ctrl5);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        "));
            global::ASP.usercontrol_freeguardwarning_ascx @__ctrl6 = this.@__BuildControlfree();
            @__parser.AddParsedSubObject(@__ctrl6);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        "));
            global::ASP.usercontrol_notify_ascx @__ctrl7 = this.@__BuildControlnotifyMsg();
            @__parser.AddParsedSubObject(@__ctrl7);
            // #right-help-text starts as an empty plain div. SetHelpText fills its innerHTML and
            // sets its display to block or none, depending on the provider.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        <div class=\"topgap\">\r\n            <div id=\"right-help-text\">\r\n\r\n " +
                        "           </div>\r\n            <div style=\"display:table-cell; clear:both\">\r\n  " +
                        "              <div>\r\n                    <fieldset class=\"inputForm\">\r\n        " +
                        "                "));
            global::System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl8 = this.@__BuildControldivSelectCombo();
            @__parser.AddParsedSubObject(@__ctrl8);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n                        "));
            global::System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl9 = this.@__BuildControldivContent();
            @__parser.AddParsedSubObject(@__ctrl9);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    </fieldset>\r\n                </div>\r\n                "));
            global::System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl10 = this.@__BuildControldivSaveCancel();
            @__parser.AddParsedSubObject(@__ctrl10);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            </div>\r\n        </div>\r\n\r\n    "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Body element.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlGenericControl @__BuildControlBody() {
            global::System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlGenericControl("body");
            this.Body = @__ctrl;
            @__ctrl.ID = "Body";
            global::System.Web.UI.HtmlControls.HtmlForm @__ctrl1 = this.@__BuildControlocform();
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            // SetRenderMethodDelegate hands the body's rendering to __RenderBody instead of the
            // default child rendering. That is how the script is written after the form.
            @__ctrl.SetRenderMethodDelegate(new System.Web.UI.RenderMethod(this.__RenderBody));
            return @__ctrl;
        }
        
        /// <summary>
        /// Writes the body content: the form first, then one inline script that uses the ClientID
        /// of many fields and the quoted values of three page members.
        /// </summary>
        private void __RenderBody(System.Web.UI.HtmlTextWriter __w, System.Web.UI.Control parameterContainer) {
            __w.Write("\r\n    ");
            // Index 0 is the form because __BuildControlBody adds only that one child. Adding any
            // control before it there would render the wrong control here.
            parameterContainer.Controls[0].RenderControl(__w);
            // Script constants. divContent, divCred and divAuth are found by literal id, and the
            // rest by the ClientID written into each string. ClientID stays correct however
            // ASP.NET prefixes ids.
            __w.Write("\r\n\r\n    <script type=\"text/javascript\">\r\n        const $ = $telerik.$;\r\n\r\n        const d" +
                    "ivContent = document.getElementById(\'divContent\');\r\n        const divCred = document" +
                    ".getElementById(\'divCredentials\');\r\n        const divAuth = document.getElementById(\'d" +
                    "ivAuthorize\');\r\n        const divCredentials = document.getElementById(\'");
            // The same element as divCred when its rendered id equals 'divCredentials'.
            // accessDivCredentials uses this constant, and showCredentialsDiv uses divCred.
            __w.Write(this.divCredentials.ClientID);
            __w.Write("\');\r\n        const divSettings = document.getElementById(\'");
            // Settings block constant, toggled only by accessDivSettings.
            __w.Write(this.divSettings.ClientID);
            __w.Write("\');\r\n        const divFeatures = document.getElementById(\'");
            // Features block constant. The send and receive handlers end by setting it from
            // chkReceive.checked, so it is visible only while receiving is on.
            __w.Write(this.divFeatures.ClientID);
            __w.Write("\');\r\n        const divAccountName = document.getElementById(\'");
            // Editable name row constant, toggled only as part of accessBottomHalf.
            __w.Write(this.divAccountName.ClientID);
            __w.Write("\');\r\n        const divSaveCancel = document.getElementById(\'");
            // Bottom save bar constant, toggled by accessBottomHalf and by manageSaveButtons.
            __w.Write(this.divSaveCancel.ClientID);
            __w.Write("\');\r\n        const divTopSaveBtn = document.getElementById(\'");
            // Top save wrapper constant. Its helper writes an !important inline style, unlike the
            // other helpers, which set style.display.
            __w.Write(this.divTopSaveBtn.ClientID);
            __w.Write("\');\r\n        const divReceiveDetails = document.getElementById(\'");
            // Receive details constant, tied one-to-one to chkReceive.checked in
            // chkReceiveOnClick.
            __w.Write(this.divReceiveDetails.ClientID);
            __w.Write("\');\r\n        const divSmtpDetails = document.getElementById(\'");
            // SMTP details constant, shown only when send is checked and the provider value is
            // '1'.
            __w.Write(this.divSmtpDetails.ClientID);
            __w.Write("\');\r\n        const divIMap = document.getElementById(\'");
            // The JavaScript name is divIMap, with a capital M, while the server field is divImap.
            // accessDivImap uses the script name.
            __w.Write(this.divImap.ClientID);
            __w.Write("\');\r\n        const divPop = document.getElementById(\'");
            // POP block constant. The selection handler and the OAuth2 ready path both make it
            // visible.
            __w.Write(this.divPop.ClientID);
            __w.Write("\');\r\n        const divImapDetails = document.getElementById(\'");
            // IMAP details constant, used by chkReceiveOnClick and radioImapOnClick.
            __w.Write(this.divImapDetails.ClientID);
            __w.Write("\');\r\n        const divPopDetails = document.getElementById(\'");
            // POP details constant, used by chkReceiveOnClick and radioPopOnClick.
            __w.Write(this.divPopDetails.ClientID);
            __w.Write("\');\r\n        const divChkDownloadBackground = document.getElementById(\'divChkDow" +
                    "nloadBackground\');\r\n        const divChkSizeLimit = document.getElementById(\'divChk" +
                    "SizeLimit\');\r\n\r\n        const chkSend = document.getElementById(\'");
            // Send tick box constant. Its checked state drives the bottom half and the SMTP
            // details.
            __w.Write(this.chkSend.ClientID);
            __w.Write("\');\r\n        const chkReceive = document.getElementById(\'");
            // Receive tick box constant. Its checked state drives the receive details and the
            // features section.
            __w.Write(this.chkReceive.ClientID);
            __w.Write("\');\r\n        const radioImap = document.getElementById(\'");
            // IMAP radio constant, read by chkReceiveOnClick and OnBodyLoad.
            __w.Write(this.radioImap.ClientID);
            __w.Write("\');\r\n        const radioPop = document.getElementById(\'");
            // POP radio constant. Its checked state decides whether the four POP-only options
            // show.
            __w.Write(this.radioPop.ClientID);
            __w.Write("\');\r\n        const chkEmailShare = document.getElementById(\'");
            // Share option constant. No function in this script reads it.
            __w.Write(this.chkEmailShare.ClientID);
            __w.Write("\');\r\n        const chkLeaveCopyOnServer = document.getElementById(\'");
            // Leave-copy option constant. accessFeaturesForPop sets its style.display directly.
            __w.Write(this.chkLeaveCopyOnServer.ClientID);
            __w.Write("\');\r\n        const chkDeleteFromServer = document.getElementById(\'");
            // Delete option constant, hidden and shown with the other POP-only options.
            __w.Write(this.chkDeleteFromServer.ClientID);
            __w.Write("\');\r\n        const txtSmtpPort = document.getElementById(\"");
            // SMTP port box constant. radioSmtpPort writes its port string into the value.
            __w.Write(this.txtSMTPPort.ClientID);
            __w.Write("\");\r\n        const txtPopPort = document.getElementById(\"");
            // POP port box constant. radioPopPort writes into it.
            __w.Write(this.txtPopPortNum.ClientID);
            __w.Write("\");\r\n        const txtImapPort = document.getElementById(\"");
            // IMAP port box constant. radioImapPort writes into it.
            __w.Write(this.txtImapPortNum.ClientID);
            // The top-level isoAuth2 is a const false. The ready handler and OnBodyLoad each
            // declare their own local isoAuth2, so OnClientSelectedIndexChanged always takes its
            // branch. Each access and show helper sets display to '' to fall back to the
            // stylesheet's value, or to 'none' to hide. accessBottomHalf toggles features, the
            // name row and both save bars together. ShowCredentialDiv and ShowAuth2Div read the
            // global btnOAuth2 and btnCredentials, which OnBodyLoad assigns.
            __w.Write("\");\r\n\r\n        let combobox;\r\n        const isoAuth2 = false;\r\n\r\n        function a" +
                    "ccessDivContent(isShow) {\r\n            divContent.style.display = (isShow) ? \"\" : \"n" +
                    "one\";\r\n        }\r\n\r\n        function accessDivCredentials(isShow) {\r\n            di" +
                    "vCredentials.style.display = (isShow) ? \"\" : \"none\";\r\n        }\r\n\r\n        function " +
                    "accessDivSettings(isShow) {\r\n            divSettings.style.display = (isShow) ? \"\" : " +
                    "\"none\";\r\n        }\r\n\r\n        function accessDivFeatures(isShow) {\r\n            div" +
                    "Features.style.display = (isShow) ? \"\" : \"none\";\r\n        }\r\n\r\n        function acce" +
                    "ssDivAccountName(isShow) {\r\n            divAccountName.style.display = (isShow) ? \"\" : " +
                    "\"none\";\r\n        }\r\n\r\n        function accessDivTopSaveBtn(isShow) {\r\n            if (i" +
                    "sShow) {\r\n                divTopSaveBtn.setAttribute(\'style\', \'display:inline-block !i" +
                    "mportant\');\r\n            }\r\n            else {\r\n                divTopSaveBtn.setAttribu" +
                    "te(\'style\', \'display:none !important\');\r\n            }\r\n        }\r\n\r\n        function " +
                    "accessDivSaveCancel(isShow) {\r\n            divSaveCancel.style.display = (isShow) ? \"\" :" +
                    " \"none\";\r\n        }\r\n\r\n        function accessDivReceiveDetails(isShow) {\r\n            d" +
                    "ivReceiveDetails.style.display = (isShow) ? \"\" : \"none\";\r\n        }\r\n\r\n        function " +
                    "accessDivSmtpDetails(isShow) {\r\n            divSmtpDetails.style.display = (isShow) ? \"" +
                    "\" : \"none\";\r\n        }\r\n\r\n        function accessDivImapDetails(isShow) {\r\n            d" +
                    "ivImapDetails.style.display = (isShow) ? \"\" : \"none\";\r\n        }\r\n\r\n        function " +
                    "accessDivPopDetails(isShow) {\r\n            divPopDetails.style.display = (isShow) ? \"" +
                    "\" : \"none\";\r\n        }\r\n\r\n        function accessDivImap(isShow) {\r\n            divIMap.s" +
                    "tyle.display = (isShow) ? \"\" : \"none\";\r\n        }\r\n\r\n        function accessDivPop(isSh" +
                    "ow) {\r\n            divPop.style.display = (isShow) ? \"\" : \"none\";\r\n        }\r\n        fun" +
                    "ction showCredentialsDiv(isShow) {\r\n            divCred.style.display = (isShow) ? \"\" :" +
                    " \"none\";\r\n        }\r\n        function showAuthorizationDiv(isShow) {\r\n            divA" +
                    "uth.style.display = (isShow) ? \"\" : \"none\";\r\n        }\r\n\r\n        function accessBotto" +
                    "mHalf(isShow) {\r\n            accessDivFeatures(isShow);\r\n            accessDivAccountNa" +
                    "me(isShow);\r\n            accessDivSaveCancel(isShow);\r\n            accessDivTopSaveBt" +
                    "n(isShow);\r\n        }\r\n\r\n        function accessFeaturesForPop(isShow) {\r\n            ch" +
                    "kLeaveCopyOnServer.style.display = (isShow) ? \"\" : \"none\";\r\n            chkDeleteFro" +
                    "mServer.style.display = (isShow) ? \"\" : \"none\";\r\n            divChkDownloadBackgrou" +
                    "nd.style.display = (isShow) ? \"\" : \"none\";\r\n            divChkSizeLimit.style.disp" +
                    "lay = (isShow) ? \"\" : \"none\";\r\n        }\r\n\r\n        function ShowCredentialDiv(sender" +
                    ", args) {\r\n            showCredentialsDiv(sender.get_checked());\r\n            showAu" +
                    "thorizationDiv(false);\r\n            btnOAuth2.set_checked(false);\r\n            DisplayG" +
                    "oogleAuthorizeButton(false);\r\n        }\r\n\r\n        function ShowAuth2Div(sender, args) {" +
                    "\r\n            showAuthorizationDiv(sender.get_checked());\r\n            showCredentia" +
                    "lsDiv(false);\r\n            btnCredentials.set_checked(false);\r\n            DisplayGoog" +
                    "leAuthorizeButton(sender.get_checked());\r\n        }\r\n        function DisplayGoogleAutho" +
                    "rizeButton(isShow) {\r\n            const authorizationButton = document.getElementById(\'" +
                    "");
            // DisplayGoogleAuthorizeButton looks up the authorize button by ClientID on every
            // call. ShowAuth2Div shows it only while OAuth2 is checked, and ShowCredentialDiv
            // always hides it.
            __w.Write(this.btnNext.ClientID);
            // SetHelpText maps the combo value to a help panel: '3' Google, '10' Yahoo, '9' the
            // Outlook.com text, and '8' Microsoft 365. Any other value, such as '1', hides
            // #right-help-text. Each help function replaces the panel's innerHTML with a fixed
            // template string. GetOAuth2NavigateUrl returns a relative page for '3' and '8' and
            // undefined for any other value. The selection handler refreshes the help text before
            // its other work.
            __w.Write("\');\r\n            authorizationButton.style.display = (isShow) ? \"\" : \"none\";\r\n      " +
                    "  }\r\n\r\n        function OutlookHelpText() {\r\n            var html = `\r\n              " +
                    " <p class=\"help-title\">\r\n                    To setup Outlook.com Email Account correct" +
                    "ly use:\r\n               </p> \r\n               <ul>\r\n                <li>Login to your out" +
                    "look.com account and click on your name icon (top right) \r\n                    and then cl" +
                    "ick on <b>My Microsoft Account</b>.</li>\r\n                <li>Click on the <b>Security opt" +
                    "ion</b>.</li>\r\n                <li>Click on the <b>Security dashboard</b>.</li>\r\n               " +
                    " <li>Click on <b>Advanced security options</b>.</li>\r\n                <li>Turn on <b>Tw" +
                    "o-step verification</b> and then click on <b>Manage</b>.</li>\r\n                <li>Click o" +
                    "n <b>Create a new app password</b>.</li>\r\n               </ul>\r\n                <p>\r\n    " +
                    "                For details see this article: \r\n                        <a href=\"https:/" +
                    "/www.vendor.example/blog/post/setup-app-password-for-outlook-com\" target=\"_blank\">\r\n   " +
                    "                         Setup Authentication for Outlook.com\r\n                        " +
                    "</a>\r\n                </p>\r\n            `;\r\n            document.getElementById(\'right-" +
                    "help-text\').innerHTML = html\r\n        }\r\n\r\n        function YahooHelpText() {\r\n      " +
                    "      var html = `\r\n               <p class=\"help-title\">\r\n                    To setup" +
                    " Yahoo Email Account correctly use:\r\n               </p> \r\n               <ul>\r\n         " +
                    "       <li>Sign in to your \r\n                    <a href=\"https://login.yahoo.com/acc" +
                    "ount/security\" target=\"_blank\">Yahoo Account Security</a> page.</li>\r\n                " +
                    "<li>Click <b>Generate app password</b> or <b>Generate and manage app passwords</b>.</li" +
                    ">\r\n                <li>Enter your app\'s name in the text field.</li>\r\n                <li>" +
                    "Click <b>Generate password</b>.</li>\r\n                <li>Follow the instructions below th" +
                    "e app password.</li>\r\n                <li>Copy the App Password in the LorriLia Account" +
                    " Login screen.</li>\r\n               </ul>\r\n                <p>\r\n                    For det" +
                    "ails see this article: \r\n                        <a href=\"https://www.vendor.example/blo" +
                    "g/post/how-to-setup-app-password-for-yahoo-mail\" target=\"_blank\">\r\n                       " +
                    "     Setup Authentication for Yahoo! Mail.\r\n                        </a>\r\n             " +
                    "   </p>\r\n            `;\r\n            document.getElementById(\'right-help-text\').innerHT" +
                    "ML = html\r\n        }\r\n\r\n        function GoogleHelpText() {\r\n            var html = `" +
                    "\r\n                <p class=\"help-title\">\r\n                    To setup Google Email Ac" +
                    "count correctly use:\r\n                </p>\r\n                <ul>\r\n                    <l" +
                    "i>\r\n                        Login &amp; Password: \r\n                        <ul>\r\n       " +
                    "                     <li>\r\n                                Go to the <a href=\"https://" +
                    "myaccount.google.com\" target=\"_blank\">Google My Account</a> page.\r\n                  " +
                    "          </li>\r\n                            <li>\r\n                                Enable " +
                    "2-Factor Authentication\r\n                            </li>\r\n                            <" +
                    "li>\r\n                                Create an App Password\r\n                            <" +
                    "/li>\r\n                            <li>\r\n                                Use your Google Lo" +
                    "gin and the App Password on this screen\r\n                            </li>\r\n          " +
                    "              </ul>\r\n                        <br/>\r\n                    </li>\r\n       " +
                    "             <li>\r\n                        OAuth2: Authorize your Google Account in Offi" +
                    "ceClip.\r\n                        <br/>\r\n                        Note that LorriLia is n" +
                    "ot yet approved for OAuth2 Authentication.\r\n                        Click on the link belo" +
                    "w to set it correctly.\r\n                    </li>\r\n                </ul>\r\n               " +
                    " \r\n                <p>\r\n                    For details see this article: \r\n            " +
                    "            <a href=\"https://www.vendor.example/blog/post/restrictions-on-smtp-pop-or-im" +
                    "ap-accounts-to-access-gmail-directly\" target=\"_blank\">\r\n                            Setup" +
                    " Authentication for Google\r\n                        </a>\r\n                </p>\r\n      " +
                    "          `;\r\n            document.getElementById(\'right-help-text\').innerHTML = html\r\n " +
                    "       }\r\n\r\n        function Microsoft365HelpText() {\r\n            var html = `\r\n       " +
                    "         <p class=\"help-title\">\r\n                    To setup Microsoft 365 Email Acco" +
                    "unt correctly use:\r\n                </p>\r\n                <ul>\r\n                    <l" +
                    "i>\r\n                        Login &amp; Password: \r\n                        <ul>\r\n       " +
                    "                     <li>\r\n                                Contact your Microsoft 365 ad" +
                    "ministrator to enable Two-Step authentication and App Password.\r\n                        " +
                    "    </li>\r\n                            <li>\r\n                                Sign in to you" +
                    "r work or school account, go to the My Account page, and select <b>Security info</b>.\r\n  " +
                    "                          </li>\r\n                            <li>\r\n                     " +
                    "           Select <b>Add</b> method, choose <b>App password</b> from the list, and then s" +
                    "elect <b>Add</b>\r\n                            </li>\r\n                            <li>\r\n " +
                    "                               Enter a name for the app password, and then select <b>Nex" +
                    "t</b>.\r\n                            </li>\r\n                            <li>\r\n           " +
                    "                     Copy the password from the <b>App password</b> page, and then select" +
                    " <b>Done</b>.\r\n                            </li>                            \r\n          " +
                    "              </ul>\r\n                        <br/>\r\n                    </li>\r\n       " +
                    "             <li>\r\n                        OAuth2: Authorize your Microsoft 365 Account i" +
                    "n LorriLia.\r\n                    </li>\r\n                </ul>\r\n                `;\r\n" +
                    "            document.getElementById(\'right-help-text\').innerHTML = html\r\n        }\r\n\r\n   " +
                    "     function SetHelpText(sender, eventArgs) {\r\n            const selectedValue = event" +
                    "Args.get_item().get_value();\r\n            document.getElementById(\'right-help-text\').st" +
                    "yle.display = \"block\";\r\n\r\n            switch (selectedValue) {\r\n                case \"3\"" +
                    ": //Gmail\r\n                    GoogleHelpText();\r\n                    break;\r\n               " +
                    " case \"10\": // Yahoo\r\n                    YahooHelpText();\r\n                    break;\r\n " +
                    "               case \"9\": // Yahoo\r\n                    OutlookHelpText();\r\n           " +
                    "         break;\r\n                case \"8\": // Microsoft365\r\n                    Microso" +
                    "ft365HelpText();\r\n                    break;\r\n               default:\r\n                   " +
                    " document.getElementById(\'right-help-text\').style.display = \"none\";\r\n                  " +
                    "  break;\r\n            }\r\n        }\r\n\r\n        function GetOAuth2NavigateUrl() {\r\n        " +
                    "    var selectedValue = getAccountComboValue();\r\n            switch (selectedValue) {" +
                    "\r\n                case \"3\":\r\n                    return \"DeviceSync/GmailAuthorizatio" +
                    "n.aspx\";\r\n                    break;\r\n                case \"8\":\r\n                    r" +
                    "eturn \"DeviceSync/MS365ExchangeAuth.aspx\";\r\n                    break;\r\n            }" +
                    "\r\n        }\r\n\r\n        function OnClientSelectedIndexChanged(sender, eventArgs) {\r\n      " +
                    "      SetHelpText(sender, eventArgs);\r\n            //debugger;\r\n            if (!isoAu" +
                    "th2) {\r\n                const btnOAuth2 = $find(\'");
            // $find returns the Telerik client object for the radio rather than the DOM element,
            // which is why set_enabled and set_checked are available on it.
            __w.Write(this.radOauth2.ClientID);
            __w.Write("\');\r\n                const btnCredentials = $find(\'");
            // Client object for the Login & Password radio. It is declared locally in this
            // handler, separate from the global one that OnBodyLoad sets.
            __w.Write(this.rdLogin.ClientID);
            // selectedValue is a string, so selectedValue > 0 converts it to a number: '3' shows
            // the content, while '-1' and '0' hide it. Values '3' and '8' enable OAuth2 and show
            // divLoginOption. Every other value forces Login & Password, disables and clears
            // OAuth2, and hides its button. Each 'checked = false' assignment runs before its
            // call, so send and receive both end unchecked and the bottom half is hidden. The IMAP
            // and POP blocks are shown.
            __w.Write("\');\r\n                const selectedValue = eventArgs.get_item().get_value();\r\n     " +
                    "           accessDivContent(selectedValue > 0);\r\n                switch (selectedValue" +
                    ") {\r\n                    case \"3\": // Gmail\r\n                    case \"8\": // Microsof" +
                    "t 365\r\n                        showAuthorizationDiv(btnOAuth2.get_checked())\r\n       " +
                    "                 btnOAuth2.set_enabled(true);\r\n                        document.getE" +
                    "lementById(\"divLoginOption\").style.display = \"block\";\r\n                        brea" +
                    "k;\r\n                    default:\r\n                        btnCredentials.set_checke" +
                    "d(true);\r\n                        btnOAuth2.set_enabled(false);\r\n                    " +
                    "    btnOAuth2.set_checked(false);\r\n                        DisplayGoogleAuthorizeButt" +
                    "on(false);\r\n                        showCredentialsDiv(btnCredentials.get_checked())" +
                    ";\r\n                        document.getElementById(\"divLoginOption\").style.display = " +
                    "\"none\";\r\n                        break;\r\n                }\r\n                chkSendO" +
                    "nClick(\r\n                    chkSend.checked = false);\r\n                chkReceiveOn" +
                    "Click(\r\n                    chkReceive.checked = false);\r\n                accessDivIma" +
                    "p(true);\r\n                accessDivPop(true);\r\n            }\r\n\r\n        }\r\n\r\n        $(d" +
                    "ocument).ready(function () {\r\n            const isAuth2Vaild = \'");
            // Written between quotes, so the script receives the text of the server value. Only an
            // exact 'True' counts as an OAuth2 connection; 'true' or an empty string count as
            // false.
            __w.Write(this.IsOAuth2Connection);
            __w.Write("\';\r\n            const isoAuth2 = (isAuth2Vaild === \'True\');\r\n\r\n            const isEd" +
                    "itMode = (\'");
            // Edit mode is the case where this renders exactly 'False'. Any other text, including
            // an empty one, is treated as a new account.
            __w.Write(this.IsNew);
            __w.Write("\' === \'False\');\r\n\r\n            const btnOAuth2 = $find(\'");
            // Local client object for the OAuth2 radio inside the ready handler. It shadows the
            // global name that OnBodyLoad assigns.
            __w.Write(this.radOauth2.ClientID);
            __w.Write("\');\r\n            const btnCredentials = $find(\'");
            __w.Write(this.rdLogin.ClientID);
            // A new account with no OAuth2 connection starts on Login & Password, and the
            // authorize panel follows the OAuth2 radio. In edit mode the radios are made exclusive
            // by order: the login test runs first, so if both are checked, OAuth2 is the one
            // cleared. With an OAuth2 connection the credentials block is hidden and the combo is
            // found here so it can be locked.
            __w.Write("\');\r\n\r\n            if (!isEditMode && !isoAuth2) {\r\n                btnCredentials" +
                    ".set_checked(true);\r\n                showAuthorizationDiv(btnOAuth2.get_checked());\r\n" +
                    "            }\r\n            if (isEditMode) {\r\n                if (btnCredentials.get_ch" +
                    "ecked(true)) {\r\n                    btnOAuth2.set_checked(false);\r\n                }\r" +
                    "\n                if (btnOAuth2.get_checked(true)) {\r\n                    btnCredentials.s" +
                    "et_checked(false);\r\n                }\r\n\r\n            }\r\n\r\n            if (isoAuth2) {\r\n " +
                    "               showCredentialsDiv(false);\r\n                combobox = $find(\'");
            // The ready handler assigns the shared combobox variable here, and only on the OAuth2
            // path. On the other paths, getAccountComboValue relies on OnBodyLoad having set it.
            __w.Write(this.radComboSelect.ClientID);
            // On the OAuth2 path the combo is forced to value '3' with text 'Gmail' and disabled,
            // and send and receive are reset. The send and receive handlers first show the bottom
            // half, then hide it again if neither box is checked. Host details appear only for
            // provider value '1'. Example: value '3' with receive checked and POP selected shows
            // the features and the four POP-only options, but divPopDetails stays hidden.
            // manageSaveButtons hides both save bars for '-1'.
            __w.Write("\');\r\n                combobox.set_value(\'3\');\r\n          " +
                    "      combobox.set_text(\'Gmail\');\r\n                combobox.disable();\r\n                 " +
                    "   accessDivContent(true);\r\n                chkSendOnClick(\r\n                    chk" +
                    "Send.checked = false);\r\n                chkReceiveOnClick(\r\n                    chkR" +
                    "eceive.checked = false);\r\n                accessDivImap(true);\r\n                access" +
                    "DivPop(true);\r\n            }\r\n\r\n\r\n        });\r\n\r\n        function chkSendOnClick() {" +
                    "\r\n            accessBottomHalf(true);\r\n            accessDivSmtpDetails(\r\n             " +
                    "   chkSend.checked &&\r\n                (getAccountComboValue() === \"1\"));\r\n            if" +
                    " (!chkSend.checked && !chkReceive.checked) {\r\n                accessBottomHalf(false);\r" +
                    "\n            }\r\n            accessDivFeatures(chkReceive.checked);\r\n        }\r\n\r\n        " +
                    "function chkReceiveOnClick() {\r\n            accessBottomHalf(true);\r\n            acces" +
                    "sDivReceiveDetails(chkReceive.checked);\r\n            accessDivImapDetails(\r\n         " +
                    "       radioImap.checked &&\r\n                (getAccountComboValue() === \"1\"));\r\n       " +
                    "     accessDivPopDetails(\r\n                radioPop.checked &&\r\n                (getAcc" +
                    "ountComboValue() === \"1\"));\r\n            if (!chkSend.checked && !chkReceive.checked)" +
                    " {\r\n                accessBottomHalf(false);\r\n            }\r\n            accessDivF" +
                    "eatures(chkReceive.checked);\r\n            accessFeaturesForPop(radioPop.checked);\r\n  " +
                    "      }\r\n\r\n        function radioImapOnClick() {\r\n            if ((getAccountComboVa" +
                    "lue() === \"1\")) {\r\n                accessDivImapDetails(true);\r\n            }\r\n      " +
                    "      accessDivPopDetails(false);\r\n            accessFeaturesForPop(false);\r\n        }" +
                    "\r\n\r\n        function radioSmtpPort(port) {\r\n            txtSmtpPort.value = port;\r\n    " +
                    "    }\r\n\r\n        function radioPopPort(port) {\r\n            txtPopPort.value = port;\r" +
                    "\n        }\r\n\r\n        function radioImapPort(port) {\r\n            txtImapPort.value = " +
                    "port;\r\n        }\r\n\r\n        function radioPopOnClick() {\r\n            if ((getAccoun" +
                    "tComboValue() === \"1\")) {\r\n                accessDivPopDetails(true);\r\n            }\r" +
                    "\n            accessFeaturesForPop(true);\r\n            accessDivImapDetails(false);\r\n   " +
                    "     }\r\n\r\n        function getAccountComboValue() {\r\n\r\n            return combobox" +
                    ".get_selectedItem().get_value();\r\n        }\r\n\r\n        function manageSaveButtons() {" +
                    "\r\n            if (getAccountComboValue() === \'-1\') {\r\n                accessDivTopSav" +
                    "eBtn(false);\r\n                accessDivSaveCancel(false);\r\n            }\r\n            els" +
                    "e {\r\n                accessDivTopSaveBtn(true);\r\n                accessDivSaveCancel(tr" +
                    "ue);\r\n            }\r\n        }\r\n\r\n        function OnBodyLoad() {\r\n            btnOAut" +
                    "h2 = $find(\'");
            // These assignments have no let or const, so in a non-strict script they create the
            // globals btnOAuth2 and btnCredentials that ShowCredentialDiv and ShowAuth2Div read.
            // OnBodyLoad must therefore run before either radio is clicked.
            __w.Write(this.radOauth2.ClientID);
            __w.Write("\');\r\n            btnCredentials = $find(\'");
            // Global client object for the Login & Password radio, assigned in the same way as
            // btnOAuth2 above.
            __w.Write(this.rdLogin.ClientID);
            __w.Write("\');\r\n            combobox = $find(\'");
            // Fills the shared combobox declared with let at the top. getAccountComboValue reads
            // combobox.get_selectedItem(), so every handler that checks the provider value needs
            // this assignment first.
            __w.Write(this.radComboSelect.ClientID);
            // manageSaveButtons runs before any section logic, so the save bars match the first
            // selection even when the content stays hidden.
            __w.Write("\');\r\n            manageSaveButtons();\r\n            let selectedValue;\r\n            cons" +
                    "t isAuth2Valid = \'");
            // The same quoted rendering as in the ready handler. Both copies compare against
            // 'True', so the two load paths agree on the mode.
            __w.Write(this.IsOAuth2Connection);
            __w.Write("\';\r\n            const authProvider = \'");
            __w.Write(this.AuthProvider);
            // With an OAuth2 connection, the combo is disabled and the authorize panel is shown.
            // selectedValue stays undefined, so the switch falls to default and shows the content.
            // Otherwise '-1' hides the content, and any other value replays the send, receive and
            // radio handlers. login opens the OAuth2 page and polls it every 500 ms. Once
            // hdnAuthCode is non-empty, it closes the popup and reloads this page with code and
            // provider added to the query. showPassword toggles the 'txtPassword' input type.
            __w.Write("\';\r\n            const isoAuth2 = (isAuth2Valid === \'True\');\r\n            if (isoAut" +
                    "h2) {\r\n                //if (authProvider === \'Google\') {\r\n                //    select" +
                    "edValue = \'3\';\r\n                //}\r\n                //else if (authProvider === \'MS365\')" +
                    " {\r\n                //    selectedValue = \'8\';\r\n                //}\r\n                //" +
                    "combobox.set_value(selectedValue);\r\n                //combobox.set_text(\'\');\r\n         " +
                    "       combobox.disable();\r\n                showAuthorizationDiv(true);\r\n            }" +
                    "\r\n            else {\r\n                selectedValue = getAccountComboValue();\r\n      " +
                    "      }\r\n            switch (selectedValue) {\r\n                case \"-1\":\r\n             " +
                    "       accessDivContent(false);\r\n                    break;\r\n                default:\r" +
                    "\n                    accessDivContent(true);\r\n                    chkSendOnClick();\r\n " +
                    "                   chkReceiveOnClick();\r\n                    if (radioImap.checked) {\r\n" +
                    "                        radioImapOnClick();\r\n                    }\r\n                   " +
                    " if (radioPop.checked) {\r\n                        radioPopOnClick();\r\n                    }" +
                    "\r\n            }\r\n        }\r\n\r\n        let winPop = false;\r\n        function login(sender" +
                    ", args) {\r\n            winPop = windowOpen(\r\n                GetOAuth2NavigateUrl(),\r\n " +
                    "               \"OAuth2 Authorization\",\r\n                \"width=800, height=600\");\r\n     " +
                    "       const pollTimer = window.setInterval(function () {\r\n                //debugger;\r" +
                    "\n                const authCode = winPop.document.getElementById(\"hdnAuthCode\").value;\r" +
                    "\n                const provider = winPop.document.getElementById(\"hdnProvider\").value;" +
                    "\r\n                if (authCode !== \"\") {\r\n                    window.clearInterval(pol" +
                    "lTimer);\r\n                    winPop.close();\r\n                    var url = new URL(win" +
                    "dow.location);\r\n                    url.searchParams.append(\'code\', authCode);\r\n       " +
                    "             url.searchParams.append(\'provider\', provider);\r\n                    window" +
                    ".location.href = url;\r\n                }\r\n                //label.innerText = authCode;" +
                    "\r\n            }, 500);\r\n        }\r\n\r\n        function showPassword() {\r\n            const" +
                    " x = document.getElementById(\"txtPassword\");\r\n            if (x.type === \"password\") {" +
                    "\r\n                x.type = \"text\";\r\n            } else {\r\n                x.type = \"password\"" +
                    ";\r\n            }\r\n        }\r\n\r\n    </script>\r\n\r\n");
        }
        
        /// <summary>
        /// Fills the page's own Controls in document order: a literal with the doctype and the html
        /// opening tag, the head, the body, then the closing tag.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlTree(global::ASP.desktop_email_neweditaccounts_aspx @__ctrl) {
            // Culture is set before any control is built, so the builders below run under the
            // request's culture.
            this.InitializeCulture();
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n<!DOCTYPE html>\r\n\r\n<html xmlns=\"http://www.w3.org/1999/xhtml\">\r\n"));
            global::System.Web.UI.HtmlControls.HtmlHead @__ctrl1 = this.@__BuildControlhead();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
            global::System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl2 = this.@__BuildControlBody();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n</html>\r\n"));
        }
        
        /// <summary>
        /// Base setup runs first, then the tree is built, then the dependencies are attached. The
        /// tree must exist before later life-cycle stages look up controls such as head or the
        /// form.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.@__BuildControlTree(this);
            // Attaches the shared list that the first constructor built. A change to the page or
            // to any embedded user control file is then noticed for this page.
            this.AddWrappedFileDependencies(global::ASP.desktop_email_neweditaccounts_aspx.@__fileDependencies);
            // The markup turns request validation off for this page (ValidateRequestMode, which Mono
            // lacks); web.config turns it off for the whole site instead.
        }
        
        /// <summary>
        /// Returns a fixed constant. ASP.NET uses this value as the page type's identity in its
        /// view state handling.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override int GetTypeHashCode() {
            return -101339247;
        }
        
        /// <summary>
        /// IHttpHandler entry point. It hands the request to Page.ProcessRequest, which runs the
        /// whole life cycle, FrameworkInitialize included. Because the class implements
        /// IRequiresSessionState, session state is loaded read-write before it runs.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override void ProcessRequest(global::System.Web.HttpContext context) {
            base.ProcessRequest(context);
        }
        
        #pragma warning restore 1591
    }
}
#pragma warning restore 1591
