/*
 * Builds the whole control tree of the Amazon SES setup page in code and leaves request handling
 * to the base page. FrameworkInitialize calls __BuildControlTree, which adds a head with title and
 * styles, and a body whose single form holds the script manager, client scripts, header bar,
 * Install and Uninstall buttons, the introduction panel and a five-step wizard. Each builder
 * creates one control, sets its properties, stores it in the page member named like its ID where
 * one is assigned, and returns it for its parent to append in markup order. The constructor fills
 * the static dependency list once, and FrameworkInitialize attaches it to every instance.
 */
namespace ASP {
    using System.Web;
    using System.Web.Caching;
    using System.Web.SessionState;
    using System.Web.Profile;
    using System.Web.UI;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    using System.Web.UI.HtmlControls;
    using Telerik.Web.UI;
    using LorriLia.General.Integration.AmazonSes;
    
    
    /// <summary>
    /// Page class for the Amazon SES setup screen. It builds the whole control tree in code and
    /// inherits its behaviour from amazonSesSetup. IRequiresSessionState gives the page read/write
    /// session access during the request.
    /// </summary>
    public class general_integration_amazonses_amazonsessetup_aspx : LorriLia.General.Integration.AmazonSes.amazonSesSetup, System.Web.SessionState.IRequiresSessionState, System.Web.IHttpHandler {
        /// <summary>
        /// Set once per AppDomain, after the first instance has resolved the file dependencies.
        /// Later instances then reuse the shared list instead of resolving it again.
        /// </summary>
        private static bool @__initialized;
        
        /// <summary>
        /// Holds the wrapped dependency list for the .aspx and the two user controls. Editing any
        /// of those three files invalidates the cached page.
        /// </summary>
        private static object @__fileDependencies;
        
        /// <summary>
        /// Typed view of the profile for the current request. The cast assumes the default profile
        /// provider type is configured.
        /// </summary>
        protected System.Web.Profile.DefaultProfile Profile {
            get {
                // Reads Context.Profile on every access instead of caching it, so the value always
                // belongs to the request now running. If the configured profile object is not a
                // DefaultProfile, the cast throws InvalidCastException where the property is read,
                // not while the page is built.
                return ((System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }
        
        /// <summary>
        /// Returning false turns off name-based wiring of Page_Load and similar methods. Any
        /// handler in the base class must be attached explicitly, or it never runs.
        /// </summary>
        protected override bool SupportAutoEvents {
            get {
                // Overrides of virtual life-cycle methods such as OnInit or OnLoad still run,
                // because the framework calls them directly rather than matching them by name.
                // Only handlers that depend on Page_-style naming are affected by this constant.
                return false;
            }
        }
        
        /// <summary>
        /// Typed access to the application object. The cast only succeeds while Global.asax
        /// compiles to global_asax.
        /// </summary>
        protected global_asax ApplicationInstance {
            get {
                // The cast runs only when the property is read, and nothing in this class reads
                // it. A mismatched application class therefore shows up at the first caller as an
                // InvalidCastException, not while the control tree is built.
                return ((global_asax)(this.Context.ApplicationInstance));
            }
        }
        
        /// <summary>
        /// The debugger steps over this constructor and every other method marked with this
        /// attribute. Stepping from user code into page construction or tree building does not stop
        /// inside them, so breakpoints have to be set in them explicitly.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public general_integration_amazonses_amazonsessetup_aspx() {
            // Must match the page's real location under the application root. Relative URLs and
            // the "~/" paths resolved by this page depend on it.
            this.AppRelativeVirtualPath = "~/General/Integration/AmazonSes/amazonSesSetup.aspx";
            // The flag is not locked, so two first requests may both build the list. Each result
            // is equivalent, so the last write wins.
            if ((general_integration_amazonses_amazonsessetup_aspx.@__initialized == false)) {
                // The entries are app-relative "~/" paths, and GetWrappedFileDependencies resolves
                // them against the application. The page lists itself first, and then each user
                // control that __BuildControlocform embeds.
                string[] dependencies;
                // The array length of three must match the number of assignments below. Adding a
                // fourth dependency without raising this size makes the extra assignment throw
                // IndexOutOfRangeException on the first construction.
                dependencies = new string[3];
                dependencies[0] = "~/General/Integration/AmazonSes/amazonSesSetup.aspx";
                dependencies[1] = "~/UserControl/Notify.ascx";
                dependencies[2] = "~/UserControl/FreeGuardWarning.ascx";
                // Besides the page itself, the list covers both user controls it embeds. If a new
                // .ascx is embedded, it has to be added here too, or edits to it won't refresh the
                // page.
                general_integration_amazonses_amazonsessetup_aspx.@__fileDependencies = this.GetWrappedFileDependencies(dependencies);
                // The flag is set only after the list has been stored. If
                // GetWrappedFileDependencies throws, the flag stays false, so the next
                // construction tries again instead of leaving __fileDependencies unset.
                general_integration_amazonses_amazonsessetup_aspx.@__initialized = true;
            }
        }
        
        /// <summary>
        /// Creates the title element with no text. A page title therefore has to be assigned during
        /// the request through Page.Title, which writes into this control by way of the page
        /// header.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTitle __BuildControl__control3() {
            System.Web.UI.HtmlControls.HtmlTitle @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTitle();
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlHead __BuildControl__control2() {
            System.Web.UI.HtmlControls.HtmlHead @__ctrl;
            // The "head" argument sets the tag it renders as. Being an HtmlHead, this control
            // becomes Page.Header once it is in the tree, and Page.Title and header-level style
            // registration go through that.
            @__ctrl = new System.Web.UI.HtmlControls.HtmlHead("head");
            System.Web.UI.HtmlControls.HtmlTitle __ctrl3 = this.__BuildControl__control3();
            // AddParsedSubObject appends each child in call order. Every builder here nests
            // controls and literal markup this way, so the order of these calls is the order of
            // the rendered HTML.
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            __parser.AddParsedSubObject(__ctrl3);
            // The #txtUrl rule clips long text with an ellipsis instead of widening the layout.
            // The .how-to-use and ol rules space the wizard's numbered instructions.
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    <style>\r\n        #txtUrl {\r\n            text-overflow: ellipsis;\r\n     " +
                        "       overflow: hidden\r\n        }\r\n\r\n        .how-to-use {\r\n            margin: 16" +
                        "px 8px;\r\n            line-height: 200%;\r\n        }\r\n\r\n        ol {\r\n            m" +
                        "argin-top: 8px;\r\n        }\r\n        ol li {\r\n            margin-bottom: 16px;\r" +
                        "\n        }\r\n\r\n    </style>\r\n"));
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private LorriLia.Component.Web.UI.OCScriptManager __BuildControlScriptManager1() {
            LorriLia.Component.Web.UI.OCScriptManager @__ctrl;
            @__ctrl = new LorriLia.Component.Web.UI.OCScriptManager();
            // Assigning the page member before anything else lets code in the base class reach the
            // script manager by name. The ID set below is what the control renders and registers
            // under.
            this.ScriptManager1 = @__ctrl;
            @__ctrl.ID = "ScriptManager1";
            // Lets client script call the page's static page methods through PageMethods.
            @__ctrl.EnablePageMethods = true;
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private LorriLia.CustomControl.ZenreNoResource __BuildControlZenreNoResource1() {
            LorriLia.CustomControl.ZenreNoResource @__ctrl;
            @__ctrl = new LorriLia.CustomControl.ZenreNoResource();
            this.ZenreNoResource1 = @__ctrl;
            // Applies the theme skin before ID and properties are set, so the values below win
            // over skin defaults.
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "ZenreNoResource1";
            @__ctrl.IsBasicFunctions = true;
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private LorriLia.Component.Web.UI.OCScriptBlock __BuildControl__control4() {
            LorriLia.Component.Web.UI.OCScriptBlock @__ctrl;
            @__ctrl = new LorriLia.Component.Web.UI.OCScriptBlock();
            // The whole script is one literal child, so the block emits the same text on every
            // request. OnClientDropDownOpening loops over a drop-down's items and sets display
            // none on the check box element of each separator item, so separators show no check
            // box.
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            // OnClientLoad disables every wizard step when the wizard starts, and
            // OnClientButtonClicking re-enables a step only when it becomes the next active one.
            // Together they unlock steps one at a time as the user moves forward, so a later step
            // can't be jumped to before it is reached. OnTxtUrlLoad selects the whole callback URL
            // so it is ready to copy.
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            <script language=\"javascript\" type=\"text/javascript\">\r\n  " +
                        "              window.OnClientLoad = function (sender, args) {\r\n        " +
                        "            for (var i = 0; i < sender.get_wizardSteps().get_count(); i+" +
                        "+) {\r\n                        sender.get_wizardSteps().getWizardStep(i" +
                        ").set_enabled(false);\r\n                    }\r\n                }\r\n\r\n      " +
                        "          window.OnClientButtonClicking = function (sender, args) {\r\n   " +
                        "                 if (!args.get_nextActiveStep().get_enabled()) {\r\n        " +
                        "                args.get_nextActiveStep().set_enabled(true);\r\n           " +
                        "         }\r\n                }\r\n\r\n                function OnTxtUrlLoad(sen" +
                        "der, args) {\r\n                    sender.selectAllText();\r\n               " +
                        " }\r\n\r\n                function OnTxtKeyLoad(sender, args) {\r\n               " +
                        "     sender.selectAllText();\r\n                }\r\n\r\n                functio" +
                        "n OnClientDropDownOpening(sender, eventArgs) {\r\n                    var it" +
                        "ems = sender.get_items(); for (i = 0; i < items.get_count(); i++) {\r\n       " +
                        "                 if (items.getItem(i).get_isSeparator()) {\r\n              " +
                        "              var checkbox = items.getItem(i).get_checkBoxElement();\r\n    " +
                        "                        checkbox.style.display = \"none\";\r\n               " +
                        "         }\r\n                    }\r\n                }\r\n            </script>\r" +
                        "\n        "));
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private LorriLia.Component.Web.UI.OCScriptBlock __BuildControl__control5() {
            LorriLia.Component.Web.UI.OCScriptBlock @__ctrl;
            @__ctrl = new LorriLia.Component.Web.UI.OCScriptBlock();
            // Rendered through a delegate rather than as literal text, because the script URLs are
            // computed per request.
            @__ctrl.SetRenderMethodDelegate(new System.Web.UI.RenderMethod(this.__Render__control5));
            return @__ctrl;
        }
        
        /// <summary>
        /// Runs when the script block renders, so TimeProtectedUrl is called with this page during
        /// the current request. The writes alternate fixed tag text and a computed URL, which gives
        /// two complete script tags in a fixed order.
        /// </summary>
        private void __Render__control5(System.Web.UI.HtmlTextWriter __w, System.Web.UI.Control parameterContainer) {
            // clipboard.min.js must be emitted before clipboard-config.js, since the second script
            // runs against the library the first one loads.
            __w.Write("\r\n            <script type=\"text/javascript\"\r\n                src=\'");
            // The returned URL is written as is between single quotes. A single quote inside it
            // would end the src attribute early.
            __w.Write(LorriLia.Utils.OCHtmlControls.TimeProtectedUrl(this.Page, "~/Javascript/clipboard.min.js"));
            __w.Write("\'>\r\n            </script>\r\n            <script type=\"text/javascript\"\r\n  " +
                    "              src=\'");
            __w.Write(LorriLia.Utils.OCHtmlControls.TimeProtectedUrl(this.Page, "~/Javascript/clipboard-config.js"));
            __w.Write("\'>\r\n            </script>\r\n        ");
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control6(System.Web.UI.Control __ctrl) {
            // The template method receives the container the button creates for its content. The
            // icon markup is added into that container each time the template is instantiated, not
            // once at build time.
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            <i class=\"icon-oc-arrow-back\"></i>\r\n        " +
                        "                "));
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private LorriLia.Component.Web.UI.OcButton __BuildControlbtnBack() {
            LorriLia.Component.Web.UI.OcButton @__ctrl;
            @__ctrl = new LorriLia.Component.Web.UI.OcButton();
            this.btnBack = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            // Only a builder that points at __BuildControl__control6 is stored here. The button
            // calls that method with its own container when it instantiates its content.
            @__ctrl.ContentTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control6));
            @__ctrl.ID = "btnBack";
            // Rendered as a link, with the icon from the content template as its only visible
            // content. The tooltip is the only text label.
            @__ctrl.ButtonType = Telerik.Web.UI.RadButtonType.LinkButton;
            @__ctrl.ToolTip = "Back to List";
            // The ocTransparentButton class is not defined in this page's head styles, so its look
            // comes from a style sheet loaded elsewhere.
            @__ctrl.CssClass = "ocTransparentButton";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private usercontrol_freeguardwarning_ascx __BuildControlfree() {
            usercontrol_freeguardwarning_ascx @__ctrl;
            // The concrete user control type is created with new. Its .ascx path is in the
            // dependency list built in the constructor, so edits to it refresh this page.
            @__ctrl = new usercontrol_freeguardwarning_ascx();
            this.free = @__ctrl;
            // Binds the user control to this page and sets up its own markup, which a user control
            // created with new does not get on its own. It happens before the ID is set and before
            // the control is appended to the form.
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "free";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private usercontrol_notify_ascx __BuildControlnotifyMsg() {
            usercontrol_notify_ascx @__ctrl;
            @__ctrl = new usercontrol_notify_ascx();
            this.notifyMsg = @__ctrl;
            // The same binding as for free. Skipping it would leave notifyMsg without the contents
            // of its .ascx.
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "notifyMsg";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Button __BuildControlbtnInstall() {
            System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Button();
            // The page member is set first, so base-class code can toggle or handle btnInstall by
            // name. The button has no event handler wired here, so any click handling has to be
            // attached elsewhere.
            this.btnInstall = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            // Install and Uninstall have no validation group, and every validator on the page is
            // assigned to a named group. So these buttons post back without being blocked by the
            // empty wizard fields.
            @__ctrl.ID = "btnInstall";
            @__ctrl.Text = "Install";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Button __BuildControlbtnUninstall() {
            System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Button();
            this.btnUninstall = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "btnUninstall";
            @__ctrl.Text = "Uninstall";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlAnchor __BuildControlhowToSetup() {
            System.Web.UI.HtmlControls.HtmlAnchor @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlAnchor();
            this.howToSetup = @__ctrl;
            // No HRef is set in this method. The link points somewhere only if an address is
            // assigned to howToSetup later in the request.
            @__ctrl.ID = "howToSetup";
            // Opens in a new tab so the wizard's unsaved input is not lost.
            @__ctrl.Target = "_blank";
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("How to setup Amazon SES for sending Campaigns"));
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlGenericControl __BuildControldivIntroduction() {
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlGenericControl("div");
            // Being a server control with an ID, the whole introduction can be shown or hidden
            // from code as one unit, while its content stays static markup.
            this.divIntroduction = @__ctrl;
            @__ctrl.ID = "divIntroduction";
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            // This is a verbatim string, so a doubled quote inside it renders as a single quote
            // character. Editing the markup here must keep that doubling, or the string ends early
            // and no longer compiles.
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                <fieldset>
                    <div class=""how-to-use"">
                        <div>
                            <p>
                                Amazon SES is a low cost email delivery platform to send bulk 
                                emails to your customers and partners. It is a service within 
                                the broad AWS platform for sending transactional and bulk emails. 
                                In addition to sending emails, it provides the status of each
                                emails to let you know:
                                <ul>
                                    <li>If the email has been delivered</li>
                                    <li>If the email has bounced</li>
                                    <li>Whether there has been any spam complaints</li>
                                </ul>
                            </p>
                            <h3>Cost</h3>
                            <p>
                                Currently it costs 1 cent (US $0.01) to send 100 emails 
                                (see: https://aws.amazon.com/ses/pricing/). If you are using 
                                amazon EC2 service, the first 62,000 mails are free. 
                                Attachments costs $0.12 per GB of information.
                            </p>
                            <h3>Bounces and Complaints</h3>
                            <p>
                                Amazon is strict in terms of sending spam emails. The want your 
                                bounce messages to stay below 2% and if it exceeds 5% your 
                                account may be placed under review or they will stop your 
                                ability to send emails. Similarly they want the complaint rate 
                                to be below 0.1% and if it exceeds 0.5%, they may stop your 
                                ability to send emails.
                            </p>

                            <p>
                                To start click on Install and set the parameters.
                                More details on Amazon SES and how to setup can be found here:
                                    "));
            // The anchor is appended between the two literals, so it renders at the end of the
            // last paragraph's sentence and before the closing p tag.
            System.Web.UI.HtmlControls.HtmlAnchor __ctrl3 = this.__BuildControlhowToSetup();
            __parser.AddParsedSubObject(__ctrl3);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                            </p>
                            <hr />
                        </div>

                    </div>
                </fieldset>
            "));
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlAnchor __BuildControlhowToSetup1() {
            System.Web.UI.HtmlControls.HtmlAnchor @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlAnchor();
            this.howToSetup1 = @__ctrl;
            // A second anchor with the same text, used inside the Initial Setup step. It needs its
            // own ID, because controls in one naming container can't share an ID.
            @__ctrl.ID = "howToSetup1";
            @__ctrl.Target = "_blank";
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("How to setup Amazon SES for sending Campaigns"));
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox __BuildControltxtServerName() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.txtServerName = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            // No initial Text is set, so on a first load the box is empty and requiredServerName
            // fails until something is typed. On postback the typed value comes back from the form
            // post.
            @__ctrl.ID = "txtServerName";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("Style", "width: 300px");
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.RequiredFieldValidator __BuildControlrequiredServerName() {
            System.Web.UI.WebControls.RequiredFieldValidator @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.RequiredFieldValidator();
            this.requiredServerName = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "requiredServerName";
            // The validator finds the box by server ID in the same naming container. It trims the
            // value before comparing it with its empty initial value, so a server name of three
            // spaces still fails.
            @__ctrl.ControlToValidate = "txtServerName";
            // The name must equal RadWizardStep2.ValidationGroup. Otherwise the wizard will leave
            // the Initial Setup step with this field empty.
            @__ctrl.ValidationGroup = "initialSetupValidationGroup";
            @__ctrl.Display = System.Web.UI.WebControls.ValidatorDisplay.Dynamic;
            // Checked in the browser first, so an empty field stops Next without a round trip. The
            // server repeats the check on postback.
            @__ctrl.EnableClientScript = true;
            // The text holds markup, and the leading <br /> puts the message on its own line under
            // the box. It only shows up because Display is Dynamic.
            @__ctrl.ErrorMessage = "<br />*Server Name is required";
            @__ctrl.ForeColor = System.Drawing.Color.Red;
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox __BuildControltxtUserName() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.txtUserName = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "txtUserName";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("Style", "width: 300px");
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.RequiredFieldValidator __BuildControlrequiredUserName() {
            System.Web.UI.WebControls.RequiredFieldValidator @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.RequiredFieldValidator();
            this.requiredUserName = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "requiredUserName";
            @__ctrl.ControlToValidate = "txtUserName";
            // Taking this validator out of the group would let Next leave the step with an empty
            // user name, because the step only runs validators in its own group.
            @__ctrl.ValidationGroup = "initialSetupValidationGroup";
            @__ctrl.Display = System.Web.UI.WebControls.ValidatorDisplay.Dynamic;
            @__ctrl.EnableClientScript = true;
            // Text is left unset, so this ErrorMessage is what shows in place. If Text were set,
            // it would show in place instead and ErrorMessage would be left for a validation
            // summary.
            @__ctrl.ErrorMessage = "<br />*User Name is required";
            @__ctrl.ForeColor = System.Drawing.Color.Red;
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox __BuildControltxtPassword() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.txtPassword = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "txtPassword";
            // In password mode the control does not write its value back into the page after a
            // postback. The box comes back empty, and requiredPassword fails again unless the user
            // re-enters the password.
            @__ctrl.TextMode = System.Web.UI.WebControls.TextBoxMode.Password;
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("Style", "width: 300px");
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.RequiredFieldValidator __BuildControlrequiredPassword() {
            System.Web.UI.WebControls.RequiredFieldValidator @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.RequiredFieldValidator();
            this.requiredPassword = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "requiredPassword";
            @__ctrl.ControlToValidate = "txtPassword";
            @__ctrl.ValidationGroup = "initialSetupValidationGroup";
            // Dynamic display takes no space while the field is valid. The three hidden messages
            // therefore leave no gaps under the boxes until one of them fails.
            @__ctrl.Display = System.Web.UI.WebControls.ValidatorDisplay.Dynamic;
            @__ctrl.EnableClientScript = true;
            @__ctrl.ErrorMessage = "<br />*Password is required";
            @__ctrl.ForeColor = System.Drawing.Color.Red;
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox __BuildControltxtSendingQuota() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.txtSendingQuota = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            // Sending quota and max send rate have no validators. Empty or non-numeric input
            // reaches the server as typed, and any range check has to happen where the value is
            // read.
            @__ctrl.ID = "txtSendingQuota";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("Style", "width: 100px");
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox __BuildControltxtMaxSendRate() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.txtMaxSendRate = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "txtMaxSendRate";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("Style", "width: 100px");
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Telerik.Web.UI.RadWizardStep __BuildControlRadWizardStep2() {
            Telerik.Web.UI.RadWizardStep @__ctrl;
            @__ctrl = new Telerik.Web.UI.RadWizardStep();
            this.RadWizardStep2 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "RadWizardStep2";
            // Ties this step to the three required-field validators on it. Next runs only that
            // group, so fields on other steps are not checked here.
            @__ctrl.ValidationGroup = "initialSetupValidationGroup";
            // The title is the label the wizard shows for this step in its navigation.
            @__ctrl.Title = "Initial Setup";
            // A plain Step, not Start. Only RadWizardStep6 declares Finish in this page.
            @__ctrl.StepType = Telerik.Web.UI.RadWizardStepType.Step;
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                        <fieldset>
                            <div class=""how-to-use"">
                                <p>
                                    Follow this document for step-by-step instruction:
                                    "));
            System.Web.UI.HtmlControls.HtmlAnchor __ctrl3 = this.__BuildControlhowToSetup1();
            // The anchor is appended between literals so it ends the first paragraph of the step,
            // like howToSetup in the introduction.
            __parser.AddParsedSubObject(__ctrl3);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                                </p>
                                <ol>
                                    <li>Login to 
                                    <a href=""https://www.amazon.com/ses"" target=""_blank"">Amazon SES
                                    </a>
                                        and go to the SMTP Settings page
                                    </li>
                                    <li>Copy the following parameters from this page here:

                                        <ol type=""A"">
                                            <li>
                                                <div class=""fw-medium"">Server Name:</div>
                                                <div>
                                                    "));
            System.Web.UI.WebControls.TextBox __ctrl5 = this.__BuildControltxtServerName();
            __parser.AddParsedSubObject(__ctrl5);
            // Whitespace literals between controls only shape the output HTML. Removing them
            // changes the spacing between inline elements, not how the page behaves.
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                    "));
            // Each validator is appended right after its text box in the same div. Its Dynamic
            // message, with its leading break, therefore appears directly under that box.
            System.Web.UI.WebControls.RequiredFieldValidator __ctrl4 = this.__BuildControlrequiredServerName();
            __parser.AddParsedSubObject(__ctrl4);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                                                </div>
                                            </li>
                                            <li>
                                                <div>
                                                    <div class=""fw-medium"">
                                                        SMTP Username:
                                                    </div>
                                                    <div>
                                                        "));
            System.Web.UI.WebControls.TextBox __ctrl7 = this.__BuildControltxtUserName();
            __parser.AddParsedSubObject(__ctrl7);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                        "));
            System.Web.UI.WebControls.RequiredFieldValidator __ctrl6 = this.__BuildControlrequiredUserName();
            __parser.AddParsedSubObject(__ctrl6);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                                                    </div>
                                                </div>
                                            </li>
                                            <li>
                                                <div>
                                                    <div class=""fw-medium"">
                                                        SMTP Password:
                                                    </div>
                                                    <div>
                                                        "));
            System.Web.UI.WebControls.TextBox __ctrl9 = this.__BuildControltxtPassword();
            __parser.AddParsedSubObject(__ctrl9);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                        "));
            System.Web.UI.WebControls.RequiredFieldValidator __ctrl8 = this.__BuildControlrequiredPassword();
            __parser.AddParsedSubObject(__ctrl8);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                                                    </div>
                                                </div>
                                            </li>
                                        </ol>

                                    </li>
                                    <li>
                                        <div>
                                            Go to the Sending Statistics Page and add the
                                        following parameters.
                                        </div>
                                        <div>
                                            <ol type=""A"">
                                                <li>
                                                    <div class=""fw-medium"">
                                                        Sending Quota:
                                                    </div>
                                                    <div>
                                                        Send
                                            "));
            System.Web.UI.WebControls.TextBox __ctrl10 = this.__BuildControltxtSendingQuota();
            // The quota box is placed inside the sentence "Send ... Emails per 24 hours period",
            // so the number reads as part of that line.
            __parser.AddParsedSubObject(__ctrl10);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                                                        Emails per 24 hours period
                                                    </div>
                                                </li>
                                                <li>
                                                    <div>
                                                        <div class=""fw-medium"">
                                                            Max Send Rate:
                                                        </div>
                                                        <div>
                                                            "));
            System.Web.UI.WebControls.TextBox __ctrl11 = this.__BuildControltxtMaxSendRate();
            __parser.AddParsedSubObject(__ctrl11);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                                                            emails/second
                                                        </div>
                                                    </div>
                                                </li>
                                            </ol>

                                        </div>
                                    </li>
                                    <li>Click on the <i>Next</i> button to setup the Bounce Notification.
                                    </li>
                                </ol>
                            </div>
                        </fieldset>
                    "));
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control8(Telerik.Web.UI.InputClientEvents __ctrl) {
            // Sets a property on the text box's existing ClientEvents object and returns nothing.
            // The wizard-step builder passes that object in.
            __ctrl.OnLoad = "OnTxtUrlLoad";
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private LorriLia.Component.Web.UI.OCTextBox __BuildControltxtBounceUrl() {
            LorriLia.Component.Web.UI.OCTextBox @__ctrl;
            @__ctrl = new LorriLia.Component.Web.UI.OCTextBox();
            this.txtBounceUrl = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            // No Text is set here, so the callback URL shown in this box has to be assigned later
            // in the request. Until it is, the box and its Copy button have nothing to copy.
            @__ctrl.ID = "txtBounceUrl";
            // Fixed at 500 pixels. MultiLine mode lets a long URL wrap onto further lines instead
            // of scrolling sideways.
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(500D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.TextMode = Telerik.Web.UI.InputMode.MultiLine;
            // Focusing the box selects the whole callback URL, and the OnLoad handler wired below
            // does the same on first render. The user can then copy it in one step.
            @__ctrl.SelectionOnFocus = Telerik.Web.UI.SelectionOnFocus.SelectAll;
            // The "copy" class marks this box as a copy source for the clipboard scripts. The id
            // it renders must stay "txtBounceUrl", because btnBounceCopy's data-clipboard-target
            // points to it by id.
            @__ctrl.CssClass = "copy";
            // OnLoad holds a function name that is looked up in the browser, so it must match
            // OnTxtUrlLoad in the page script block exactly. A mismatch causes no build error.
            this.__BuildControl__control8(@__ctrl.ClientEvents);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Telerik.Web.UI.RadWizardStep __BuildControlRadWizardStep3() {
            Telerik.Web.UI.RadWizardStep @__ctrl;
            @__ctrl = new Telerik.Web.UI.RadWizardStep();
            this.RadWizardStep3 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "RadWizardStep3";
            // The title names the SNS notification type this step sets up.
            @__ctrl.Title = "Bounces";
            @__ctrl.StepType = Telerik.Web.UI.RadWizardStepType.Step;
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                        <fieldset>
                            <div class=""how-to-use"">
                                <h3>Setup Amazon SNS to process Bounce Notifications</h3>
                                <ul>
                                    <li>Go to Amazon SNS account at
                                        <a href=""https://console.aws.amazon.com/sns"" target=""_blank"">Amazon SNS</a>
                                    </li>
                                    <li>Click on the <i>Topics</i> link from the left menu
                                    </li>
                                    <li>Click on the <i>BounceTopic</i>
                                    </li>
                                    <li>Click <i>Create subscription</i>
                                    </li>
                                    <li>Select <i>https</i> in Protocol (Note: If your LorriLia is running 
                                        with the http protocol then select <i>http</i>)
                                    </li>
                                    <li>Copy the following Url in Endpoint text box:
                                    <div class=""m-b-16"">
                                        "));
            LorriLia.Component.Web.UI.OCTextBox __ctrl12 = this.__BuildControltxtBounceUrl();
            // The text box goes between the two literals, so it renders inside the m-b-16 div just
            // before the Copy button that copies from it.
            __parser.AddParsedSubObject(__ctrl12);
            // onclick returns false, so pressing Copy does not submit the form or move the wizard.
            // data-clipboard-target has to match the rendered id of txtBounceUrl exactly.
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                                        <button id=""btnBounceCopy""
                                            class=""clipboard c-pointer""
                                            style=""border-radius: 4px; width: 70px; height: 30px;""
                                            data-clipboard-action=""copy""
                                            data-clipboard-target=""#txtBounceUrl""
                                            onclick='return false;'>
                                            Copy
                                        </button>
                                    </div>
                                    </li>
                                    <li>Check mark the <i>Enable raw message delivery</i>.
                                    </li>
                                    <li>Click on the <i>Create subscription</i> button.
                                    </li>
                                </ul>
                            </div>
                        </fieldset>
                    "));
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control9(Telerik.Web.UI.InputClientEvents __ctrl) {
            // The bounce, complaint and delivery boxes all use OnTxtUrlLoad, so a change to that
            // one script function changes all three.
            __ctrl.OnLoad = "OnTxtUrlLoad";
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private LorriLia.Component.Web.UI.OCTextBox __BuildControltxtComplaintUrl() {
            LorriLia.Component.Web.UI.OCTextBox @__ctrl;
            @__ctrl = new LorriLia.Component.Web.UI.OCTextBox();
            this.txtComplaintUrl = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "txtComplaintUrl";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(500D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.TextMode = Telerik.Web.UI.InputMode.MultiLine;
            @__ctrl.SelectionOnFocus = Telerik.Web.UI.SelectionOnFocus.SelectAll;
            // The rendered id must stay "txtComplaintUrl", because btnCompCopy's
            // data-clipboard-target points to it.
            @__ctrl.CssClass = "copy";
            this.__BuildControl__control9(@__ctrl.ClientEvents);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Telerik.Web.UI.RadWizardStep __BuildControlRadWizardStep4() {
            Telerik.Web.UI.RadWizardStep @__ctrl;
            @__ctrl = new Telerik.Web.UI.RadWizardStep();
            this.RadWizardStep4 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "RadWizardStep4";
            // The step title matches the ComplaintTopic instructions in this step's literal
            // markup.
            @__ctrl.Title = "Complaints";
            @__ctrl.StepType = Telerik.Web.UI.RadWizardStepType.Step;
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                        <fieldset>
                            <div class=""how-to-use"">
                                <h3>Setup Amazon SNS to process Complaint Notifications</h3>
                                <ul>
                                    <li>Go to Amazon SNS account at
                                        <a href=""https://console.aws.amazon.com/sns"" target=""_blank"">Amazon SNS</a>
                                    </li>
                                    <li>Click on the <i>Topics</i> link from the left menu
                                    </li>
                                    <li>Click on the <i>ComplaintTopic</i>
                                    </li>
                                    <li>Click <i>Create subscription</i>
                                    </li>
                                    <li>Select <i>https</i> in Protocol (Note: If your LorriLia is running 
                                        with the http protocol then select <i>http</i>)
                                    </li>
                                    <li>Copy and Paste the following Url:
                                                <div class=""m-b-16"">
                                                    "));
            LorriLia.Component.Web.UI.OCTextBox __ctrl13 = this.__BuildControltxtComplaintUrl();
            // Placed between the literals, so the complaint URL box sits inside the m-b-16 div
            // just before btnCompCopy.
            __parser.AddParsedSubObject(__ctrl13);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                                                    <button id=""btnCompCopy""
                                                        class=""clipboard c-pointer""
                                                        style=""border-radius: 4px; width: 70px; height: 30px;""
                                                        data-clipboard-action=""copy""
                                                        data-clipboard-target=""#txtComplaintUrl""
                                                        onclick='return false;'>
                                                        Copy
                                                    </button>
                                                </div>
                                    </li>
                                    <li>Check mark the <i>Enable raw message delivery</i>.
                                    </li>
                                    <li>Click on <i>Create subscription</i> button.
                                    </li>
                                </ul>
                            </div>
                        </fieldset>
                    "));
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control10(Telerik.Web.UI.InputClientEvents __ctrl) {
            __ctrl.OnLoad = "OnTxtUrlLoad";
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private LorriLia.Component.Web.UI.OCTextBox __BuildControltxtDeliveryUrl() {
            LorriLia.Component.Web.UI.OCTextBox @__ctrl;
            @__ctrl = new LorriLia.Component.Web.UI.OCTextBox();
            this.txtDeliveryUrl = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "txtDeliveryUrl";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(500D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.TextMode = Telerik.Web.UI.InputMode.MultiLine;
            @__ctrl.SelectionOnFocus = Telerik.Web.UI.SelectionOnFocus.SelectAll;
            // The rendered id must stay "txtDeliveryUrl", because btnDeliveryCopy's
            // data-clipboard-target points to it.
            @__ctrl.CssClass = "copy";
            this.__BuildControl__control10(@__ctrl.ClientEvents);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Telerik.Web.UI.RadWizardStep __BuildControlRadWizardStep5() {
            Telerik.Web.UI.RadWizardStep @__ctrl;
            @__ctrl = new Telerik.Web.UI.RadWizardStep();
            this.RadWizardStep5 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "RadWizardStep5";
            // The last of the three SNS steps. Its layout matches the bounce and complaint steps,
            // with its own text box and Copy button ids.
            @__ctrl.Title = "Delivery";
            @__ctrl.StepType = Telerik.Web.UI.RadWizardStepType.Step;
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                        <fieldset>
                            <div class=""how-to-use"">
                                <h3>Setup Amazon SNS to process Email Delivery Notifications</h3>
                                <ul>
                                    <li>Go to Amazon SNS account at
                                        <a href=""https://console.aws.amazon.com/sns"" target=""_blank"">Amazon SNS</a>
                                    </li>
                                    <li>Click on the <i>Topics</i> link from the left menu
                                    </li>
                                    <li>Click on the <i>EmailSendTopic</i>
                                    </li>
                                    <li>Click <i>Create subscription</i>
                                    </li>
                                    <li>Select <i>https</i> in Protocol (Note: If your LorriLia is running 
                                        with the http protocol then select <i>http</i>)
                                    </li>
                                    <li>Copy and Paste the following Url:
                                                <div class=""m-b-16"">
                                                    "));
            LorriLia.Component.Web.UI.OCTextBox __ctrl14 = this.__BuildControltxtDeliveryUrl();
            // The delivery URL box renders inside the m-b-16 div just before btnDeliveryCopy,
            // which targets it by id.
            __parser.AddParsedSubObject(__ctrl14);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                                                    <button id=""btnDeliveryCopy""
                                                        class=""clipboard c-pointer""
                                                        style=""border-radius: 4px; width: 70px; height: 30px;""
                                                        data-clipboard-action=""copy""
                                                        data-clipboard-target=""#txtDeliveryUrl""
                                                        onclick='return false;'>
                                                        Copy
                                                    </button>
                                                </div>
                                    </li>
                                    <li>Check mark the <i>Enable raw message delivery</i>.
                                    </li>
                                    <li>Click on <i>Create subscription</i> button.
                                    </li>
                                </ul>
                            </div>
                        </fieldset>
                    "));
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControllblFromEmail() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblFromEmail = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblFromEmail";
            @__ctrl.Text = "From Address :";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Telerik.Web.UI.RadTextBox __BuildControltxtFromEmail() {
            Telerik.Web.UI.RadTextBox @__ctrl;
            @__ctrl = new Telerik.Web.UI.RadTextBox();
            this.txtFromEmail = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "txtFromEmail";
            // Read-only for the user. Browsers do not submit disabled fields, so any value shown
            // here has to be set on the server and can't be read back from the post.
            @__ctrl.Enabled = false;
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(300D, System.Web.UI.WebControls.UnitType.Pixel);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControllblToEmail() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblToEmail = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblToEmail";
            @__ctrl.Text = "To Address :";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Telerik.Web.UI.RadTextBox __BuildControltxtToEmail() {
            Telerik.Web.UI.RadTextBox @__ctrl;
            @__ctrl = new Telerik.Web.UI.RadTextBox();
            this.txtToEmail = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "txtToEmail";
            // The hint text is a placeholder, not a value. An untouched box still counts as empty
            // for requiredToEmail.
            @__ctrl.EmptyMessage = "Enter To Email Address";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(300D, System.Web.UI.WebControls.UnitType.Pixel);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.RequiredFieldValidator __BuildControlrequiredToEmail() {
            System.Web.UI.WebControls.RequiredFieldValidator @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.RequiredFieldValidator();
            this.requiredToEmail = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "requiredToEmail";
            @__ctrl.ControlToValidate = "txtToEmail";
            // Shares its group with btnSMTPTest and RadWizardStep6. Either one, Send Test Email or
            // Finish, is blocked until a To address is given.
            @__ctrl.ValidationGroup = "testValidationGroup";
            @__ctrl.Display = System.Web.UI.WebControls.ValidatorDisplay.Dynamic;
            // Unlike the Initial Setup messages, this one has no leading <br />, so when shown it
            // appears on the same line as txtToEmail. EnableClientScript keeps its default, which
            // is true.
            @__ctrl.ErrorMessage = "*To Email Address is required";
            @__ctrl.ForeColor = System.Drawing.Color.Red;
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private LorriLia.Component.Web.UI.OcButton __BuildControlbtnSMTPTest() {
            LorriLia.Component.Web.UI.OcButton @__ctrl;
            @__ctrl = new LorriLia.Component.Web.UI.OcButton();
            this.btnSMTPTest = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "btnSMTPTest";
            // Validates only testValidationGroup, so the Initial Setup fields are not re-checked
            // when the test mail is sent.
            @__ctrl.ValidationGroup = "testValidationGroup";
            @__ctrl.Text = "Send Test Email";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControllblResult() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblResult = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            // No text is set, so an empty label renders beside the test button until result text
            // is assigned. The v-align-bottom class lines it up with the button in the same cell.
            @__ctrl.ID = "lblResult";
            @__ctrl.CssClass = "v-align-bottom";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlGenericControl __BuildControlimgErrorMsg() {
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlGenericControl("div");
            this.imgErrorMsg = @__ctrl;
            // The inline display keeps this element on the same line as lblResult. The pointer
            // cursor marks it as clickable, and clicking it is what opens OCError.
            @__ctrl.ID = "imgErrorMsg";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("style", "cursor: pointer; display: inline");
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private LorriLia.Component.Web.UI.OCToolTip __BuildControlOCError() {
            LorriLia.Component.Web.UI.OCToolTip @__ctrl;
            @__ctrl = new LorriLia.Component.Web.UI.OCToolTip();
            this.OCError = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "OCError";
            // Points at the server ID of imgErrorMsg. Renaming that control without updating this
            // value detaches the tooltip.
            @__ctrl.TargetControlID = "imgErrorMsg";
            // OnClick means the tooltip opens only when imgErrorMsg is clicked, not on hover.
            @__ctrl.ShowEvent = Telerik.Web.UI.ToolTipShowEvent.OnClick;
            // ShowToolTip runs before the tooltip opens. It is not in this page's script block, so
            // it has to come from another script on the page.
            @__ctrl.OnClientBeforeShow = "ShowToolTip";
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            // Whitespace is the tooltip's only child, so any message it shows has to be supplied
            // elsewhere.
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                "));
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControllblTestBounce() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblTestBounce = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblTestBounce";
            @__ctrl.Text = "Bounce Notification:";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControllblBounceResult() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblBounceResult = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblBounceResult";
            @__ctrl.Font.Italic = true;
            // Each result label starts at "Not Tested Yet" on every fresh page load. Only a
            // notification test changes it.
            @__ctrl.Text = "Not Tested Yet";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControllblTestComplaint() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblTestComplaint = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblTestComplaint";
            @__ctrl.Text = "Complaint Notification:";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControllblComplaintResult() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblComplaintResult = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblComplaintResult";
            @__ctrl.Font.Italic = true;
            // Starts at the same "Not Tested Yet" text as the bounce and delivery result labels.
            @__ctrl.Text = "Not Tested Yet";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControllblTestDelivery() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblTestDelivery = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblTestDelivery";
            @__ctrl.Text = "Delivery Notification";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControllblDeliveryResult() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblDeliveryResult = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblDeliveryResult";
            @__ctrl.Font.Italic = true;
            @__ctrl.Text = "Not Tested Yet";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Button __BuildControlbtnNotificationTest() {
            System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Button();
            this.btnNotificationTest = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            // No validation group is set, and every validator is in a named group. Testing
            // notifications therefore never requires the To address.
            @__ctrl.ID = "btnNotificationTest";
            @__ctrl.Text = "Test Notifications";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Telerik.Web.UI.RadWizardStep __BuildControlRadWizardStep6() {
            Telerik.Web.UI.RadWizardStep @__ctrl;
            @__ctrl = new Telerik.Web.UI.RadWizardStep();
            this.RadWizardStep6 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "RadWizardStep6";
            @__ctrl.ValidationGroup = "testValidationGroup";
            @__ctrl.Title = "Test";
            // Finish type makes this the last step, so the wizard shows a Finish button here
            // instead of Next.
            @__ctrl.StepType = Telerik.Web.UI.RadWizardStepType.Finish;
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            // The step text is static. The From and To rows that follow are placed in a two-column
            // table, with labels on the left and inputs on the right.
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        <fieldset class=\"inputForm d-block\">\r\n    " +
                        "                        <div class=\"how-to-use\">\r\n                               " +
                        "     <h3>Test SMTP connection</h3>\r\n                                <div cl" +
                        "ass=\"screen-description\">\r\n                                    <ol>\r\n       " +
                        "                                 <li>We will test whether LorriLia wi" +
                        "ll be able to send emails via Amazon SES\r\n                                " +
                        "            using the parameters you have specified in the Initial Setup" +
                        " screen.\r\n                                        </li>\r\n                  " +
                        "                      <li>\r\n                                            Fro" +
                        "m Email address or domain should be the same which is registered with the" +
                        " \r\n                                            Amazon Ses Integration app" +
                        "lication.\r\n                                        </li>\r\n                 " +
                        "                   </ol>\r\n                                </div>\r\n           " +
                        "                     <div class=\"m-b-16\">\r\n                                 " +
                        "   <table>\r\n                                        <tr>\r\n               " +
                        "                             <td>\r\n                                         " +
                        "       "));
            System.Web.UI.WebControls.Label __ctrl15 = this.__BuildControllblFromEmail();
            __parser.AddParsedSubObject(__ctrl15);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                           " +
                        "                 </td>\r\n                                            <td>\r\n " +
                        "                                               "));
            // The From box has no validator, because it is disabled and not filled from the post.
            // Only the To address is checked before a test send.
            Telerik.Web.UI.RadTextBox __ctrl16 = this.__BuildControltxtFromEmail();
            __parser.AddParsedSubObject(__ctrl16);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                           " +
                        "                 </td>\r\n                                        </tr>\r\n   " +
                        "                                     <tr>\r\n                                  " +
                        "          <td>\r\n                                                "));
            System.Web.UI.WebControls.Label __ctrl17 = this.__BuildControllblToEmail();
            __parser.AddParsedSubObject(__ctrl17);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                           " +
                        "                 </td>\r\n                                            <td>" +
                        "\r\n                                                "));
            Telerik.Web.UI.RadTextBox __ctrl18 = this.__BuildControltxtToEmail();
            __parser.AddParsedSubObject(__ctrl18);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                           " +
                        "                     "));
            // The validator shares txtToEmail's cell. Because its message has no leading break, it
            // appears to the right of the box.
            System.Web.UI.WebControls.RequiredFieldValidator __ctrl19 = this.__BuildControlrequiredToEmail();
            __parser.AddParsedSubObject(__ctrl19);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            " +
                        "                </td>\r\n                                        </tr>\r\n  " +
                        "                                      <tr>\r\n                                 " +
                        "           <td colspan=\"2\">\r\n                                             " +
                        "   "));
            // btnSMTPTest, lblResult, imgErrorMsg and OCError share one colspan cell in that
            // order, so the result and error marker render right after the button.
            LorriLia.Component.Web.UI.OcButton __ctrl20 = this.__BuildControlbtnSMTPTest();
            __parser.AddParsedSubObject(__ctrl20);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                           " +
                        "                     "));
            System.Web.UI.WebControls.Label __ctrl23 = this.__BuildControllblResult();
            __parser.AddParsedSubObject(__ctrl23);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                           " +
                        "                     "));
            System.Web.UI.HtmlControls.HtmlGenericControl __ctrl22 = this.__BuildControlimgErrorMsg();
            __parser.AddParsedSubObject(__ctrl22);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                           " +
                        "                     "));
            LorriLia.Component.Web.UI.OCToolTip __ctrl24 = this.__BuildControlOCError();
            __parser.AddParsedSubObject(__ctrl24);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                                            </td>
                                        </tr>
                                    </table>
                                </div>
                                <hr />
                                <h3>Test Notifications</h3>
                                <div class=""screen-description"">
                                    We will test whether LorriLia will be able to receive all notifications
                                    sent by Amazon SES.
                                </div>
                                <table>
                                    <tr>
                                        <td style=""text-align: left !important"">
                                            "));
            // The result rows follow bounce, complaint and delivery order, the same order as
            // wizard steps 2 to 4 by index. Each row pairs a fixed label with its result label.
            System.Web.UI.WebControls.Label __ctrl25 = this.__BuildControllblTestBounce();
            __parser.AddParsedSubObject(__ctrl25);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    " +
                        "                    </td>\r\n                                        <td sty" +
                        "le=\"text-align: left !important\" class=\"v-align-bottom\">\r\n                " +
                        "                            "));
            System.Web.UI.WebControls.Label __ctrl26 = this.__BuildControllblBounceResult();
            __parser.AddParsedSubObject(__ctrl26);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    " +
                        "                    </td>\r\n                                    </tr>\r\n      " +
                        "                              <tr>\r\n                                       " +
                        " <td style=\"text-align: left !important\">\r\n                               " +
                        "             "));
            System.Web.UI.WebControls.Label __ctrl27 = this.__BuildControllblTestComplaint();
            __parser.AddParsedSubObject(__ctrl27);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    " +
                        "                    </td>\r\n                                        <td sty" +
                        "le=\"text-align: left !important\" class=\"v-align-bottom\">\r\n                " +
                        "                            "));
            System.Web.UI.WebControls.Label __ctrl28 = this.__BuildControllblComplaintResult();
            __parser.AddParsedSubObject(__ctrl28);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    " +
                        "                    </td>\r\n                                    </tr>\r\n      " +
                        "                              <tr>\r\n                                       " +
                        " <td style=\"text-align: left !important\">\r\n                               " +
                        "             "));
            System.Web.UI.WebControls.Label __ctrl29 = this.__BuildControllblTestDelivery();
            __parser.AddParsedSubObject(__ctrl29);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    " +
                        "                    </td>\r\n                                        <td sty" +
                        "le=\"text-align: left !important\" class=\"v-align-bottom\">\r\n                " +
                        "                            "));
            System.Web.UI.WebControls.Label __ctrl30 = this.__BuildControllblDeliveryResult();
            __parser.AddParsedSubObject(__ctrl30);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    " +
                        "                    </td>\r\n                                    </tr>\r\n      " +
                        "                              <tr>\r\n                                       " +
                        " <td style=\"text-align: left !important\">\r\n                               " +
                        "             "));
            // The test button sits in its own row below the three results and is the last control
            // in the Test step.
            System.Web.UI.WebControls.Button __ctrl31 = this.__BuildControlbtnNotificationTest();
            __parser.AddParsedSubObject(__ctrl31);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    " +
                        "                    </td>\r\n                                    </tr>\r\n      " +
                        "                          </table>\r\n                            </div>\r\n   " +
                        "                     </fieldset>\r\n                    "));
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control7(Telerik.Web.UI.RadWizardStepCollection __ctrl) {
            // Steps are added in the order the setup runs: credentials, bounce, complaint,
            // delivery, then test. Client script enables steps by position as the user moves
            // forward, so reordering these calls changes which step unlocks next.
            Telerik.Web.UI.RadWizardStep __ctrl19 = this.__BuildControlRadWizardStep2();
            // Add appends, so each step's index equals its call position: 0 Initial Setup, 1
            // Bounces, 2 Complaints, 3 Delivery, 4 Test. With a count of 5, OnClientLoad disables
            // indexes 0 to 4.
            __ctrl.Add(__ctrl19);
            Telerik.Web.UI.RadWizardStep __ctrl21 = this.__BuildControlRadWizardStep3();
            __ctrl.Add(__ctrl21);
            Telerik.Web.UI.RadWizardStep __ctrl10 = this.__BuildControlRadWizardStep4();
            __ctrl.Add(__ctrl10);
            Telerik.Web.UI.RadWizardStep __ctrl8 = this.__BuildControlRadWizardStep5();
            __ctrl.Add(__ctrl8);
            Telerik.Web.UI.RadWizardStep __ctrl6 = this.__BuildControlRadWizardStep6();
            __ctrl.Add(__ctrl6);
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Telerik.Web.UI.RadWizard __BuildControlRadWizard1() {
            Telerik.Web.UI.RadWizard @__ctrl;
            @__ctrl = new Telerik.Web.UI.RadWizard();
            this.RadWizard1 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "RadWizard1";
            @__ctrl.CssClass = "p-l-0";
            // 860 pixels, the same width as the table above the wizard, so the two line up.
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(860D, System.Web.UI.WebControls.UnitType.Pixel);
            // Both names refer to functions assigned on window in the script block. Renaming
            // either side breaks the step-unlocking behaviour silently.
            @__ctrl.OnClientLoad = "OnClientLoad";
            // Worked case: after load all five steps are disabled. Next on index 0 makes index 1
            // the next active step, and OnClientButtonClicking enables it. Index 2 stays disabled
            // until Next is pressed on index 1.
            @__ctrl.OnClientButtonClicking = "OnClientButtonClicking";
            @__ctrl.DisplayProgressBar = false;
            // Cancel shows on every step. What it does is left to the base class.
            @__ctrl.DisplayCancelButton = true;
            @__ctrl.NavigationButtonsPosition = Telerik.Web.UI.RadWizardNavigationButtonsPosition.Right;
            // The steps go into the wizard's own WizardSteps collection after its properties are
            // set. The wizard is returned only once all five steps exist.
            this.__BuildControl__control7(@__ctrl.WizardSteps);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlForm __BuildControlocform() {
            System.Web.UI.HtmlControls.HtmlForm @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlForm();
            // The single server form. Every control that posts back on this page is built inside
            // it.
            this.ocform = @__ctrl;
            @__ctrl.ID = "ocform";
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        "));
            // The script manager must come before the other script-using controls in the form,
            // because they register their scripts through it.
            LorriLia.Component.Web.UI.OCScriptManager __ctrl3 = this.__BuildControlScriptManager1();
            __parser.AddParsedSubObject(__ctrl3);
            // Makes $ an alias for the jQuery copy bundled with Telerik. It only works after the
            // script manager has emitted Telerik's scripts, so it has to stay below
            // ScriptManager1.
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        <script type=\"text/javascript\">\r\n            $ = $telerik.$;\r\n        </script" +
                        ">\r\n        "));
            LorriLia.CustomControl.ZenreNoResource __ctrl4 = this.__BuildControlZenreNoResource1();
            __parser.AddParsedSubObject(__ctrl4);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        "));
            // Defines OnClientLoad and OnClientButtonClicking on window before the wizard
            // initialises on the client, so the wizard can find them by name.
            LorriLia.Component.Web.UI.OCScriptBlock __ctrl5 = this.__BuildControl__control4();
            __parser.AddParsedSubObject(__ctrl5);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"

        <!-- Begin: Copy this code for clipboard -->
        "));
            // The clipboard scripts render once, after the page's own script block, and ahead of
            // all three Copy buttons inside the wizard.
            LorriLia.Component.Web.UI.OCScriptBlock __ctrl7 = this.__BuildControl__control5();
            __parser.AddParsedSubObject(__ctrl7);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
        <!-- End: Copy this code for clipboard -->

        <fieldset class=""stickyBar"">
            <div>
                <div class=""d-inline-block"">
                    "));
            LorriLia.Component.Web.UI.OcButton __ctrl6 = this.__BuildControlbtnBack();
            // The back button is the only server control in the sticky header bar. The heading
            // text beside it is literal markup.
            __parser.AddParsedSubObject(__ctrl6);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                    <div class=""d-inline-block oc-header p-t-2"">
                        Amazon SES Integration
                    </div>
                </div>
            </div>
        </fieldset>
        <div class=""topgap"">
            <div class=""p-b-16"">
                "));
            usercontrol_freeguardwarning_ascx __ctrl8 = this.__BuildControlfree();
            __parser.AddParsedSubObject(__ctrl8);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "));
            usercontrol_notify_ascx __ctrl9 = this.__BuildControlnotifyMsg();
            // Both user controls share the p-b-16 div, free first and then notifyMsg, above the
            // logo table.
            __parser.AddParsedSubObject(__ctrl9);
            // The logo src is relative, so the browser resolves it against this page's folder, not
            // the application root. Moving the page without the image breaks the logo.
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
            </div>
            <table style=""width: 860px"">
                <tr class=""screen-description"">
                    <td class=""p-r-16"">
                        <img src=""amazon-logo.png"" alt=""logo"" />
                    </td>
                    <td>
                        <a href=""https://aws.amazon.com"" target=""_blank"">Amazon AWS</a>
                        allows you use its Simple Email Service (SES) and Simple Notification Service (SNS) 
                        that can be used with LorriLia campaigns to send
                        low cost ($0.01 for 100 emails) bulk emails to your contacts.
                    </td>
                </tr>
                <tr>
                    <td class=""p-t-24 p-b-16"">
                        "));
            System.Web.UI.WebControls.Button __ctrl10 = this.__BuildControlbtnInstall();
            // Both buttons are built on every request and sit in one cell. Neither has Visible set
            // here, so showing only one of them is handled elsewhere.
            __parser.AddParsedSubObject(__ctrl10);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
            System.Web.UI.WebControls.Button __ctrl11 = this.__BuildControlbtnUninstall();
            __parser.AddParsedSubObject(__ctrl11);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                    </td>
                </tr>
            </table>

            "));
            System.Web.UI.HtmlControls.HtmlGenericControl __ctrl12 = this.__BuildControldivIntroduction();
            // The introduction is placed before the wizard. Both are built on every request,
            // whichever of them is shown.
            __parser.AddParsedSubObject(__ctrl12);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            "));
            Telerik.Web.UI.RadWizard __ctrl13 = this.__BuildControlRadWizard1();
            // The wizard is the last control in the form's content div.
            __parser.AddParsedSubObject(__ctrl13);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        </div>\r\n    "));
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlGenericControl __BuildControlBody() {
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlGenericControl("body");
            // The body tag is a server control with an ID, so code can add attributes or classes
            // to it.
            this.Body = @__ctrl;
            @__ctrl.ID = "Body";
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));
            System.Web.UI.HtmlControls.HtmlForm __ctrl3 = this.__BuildControlocform();
            // The form is the body's only server control. The literals around it only add line
            // breaks.
            __parser.AddParsedSubObject(__ctrl3);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControlTree(general_integration_amazonses_amazonsessetup_aspx @__ctrl) {
            // Culture is set before any control is built, so text and number parsing in the tree
            // follow the request culture.
            this.InitializeCulture();
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            // The doctype and the opening html tag are plain literal text. They render exactly as
            // written, ahead of the head control.
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n<!DOCTYPE html>\r\n<html xmlns=\"http://www.w3.org/1999/xhtml\">\r\n"));
            System.Web.UI.HtmlControls.HtmlHead __ctrl2 = this.__BuildControl__control2();
            // The head control is added before the body, matching HTML order. The page header is
            // found among these children.
            __parser.AddParsedSubObject(__ctrl2);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
            System.Web.UI.HtmlControls.HtmlGenericControl __ctrl4 = this.__BuildControlBody();
            __parser.AddParsedSubObject(__ctrl4);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n</html>\r\n\r\n"));
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            // The base class runs first to set up the page. The tree is built next, then the file
            // dependencies are attached so edits to the .aspx or its user controls refresh the
            // page.
            base.FrameworkInitialize();
            // The tree is built new for each page instance, so its controls are never shared
            // between requests, unlike the static dependency list.
            this.__BuildControlTree(this);
            // The constructor of this same instance has already run, so __fileDependencies is set
            // by the time this line reads it.
            this.AddWrappedFileDependencies(general_integration_amazonses_amazonsessetup_aspx.@__fileDependencies);
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override int GetTypeHashCode() {
            // Returns the same constant for every instance and every request. It does not depend
            // on any field or on the request.
            return 991805131;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override void ProcessRequest(System.Web.HttpContext context) {
            // Adds nothing to the base handler. The base page's request processing drives the life
            // cycle, which is where FrameworkInitialize, and with it the tree building above, gets
            // called.
            base.ProcessRequest(context);
        }
    }
}
