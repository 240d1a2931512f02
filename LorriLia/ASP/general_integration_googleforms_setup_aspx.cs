/*
 * Builds a two-step setup wizard for a Google Forms hookup. Step one shows a webhook URL and a
 * handshake key, each with a copy button, for pasting into a Google Form script. Step two collects
 * the Source, Tags, Owner and Notify options. FrameworkInitialize calls __BuildControlTree, which
 * sets the master page and registers __BuildControlContent2 as the content of ContentPlaceHolder1.
 * That builder adds a small client script and the wizard; each nested __BuildControl method
 * creates one control, stores it in the page's field of the same name and appends its literals and
 * children in markup order. The first constructor call fills a static file-dependency list that
 * every instance later registers.
 */
namespace ASP
{
    using global::System;
    using global::System.Configuration;
    using global::System.Data;
    using global::System.Diagnostics;
    using global::System.Linq;
    using global::System.Text.RegularExpressions;
    using global::System.Web;
    using global::System.Web.Security;
    using global::System.Web.Profile;
    using global::System.Web.UI;
    using global::System.Web.UI.HtmlControls;
    using global::System.Web.UI.WebControls;
    using global::System.Web.UI.WebControls.WebParts;
    using global::Telerik.Web.UI;
    using global::LorriLia.Component;
    using global::LorriLia.General.Integration;
    using global::LorriLia.General.Integration.GoogleForms;
    using global::LorriLia.Component.Web.UI;

    /// <summary>
    /// Page class that assembles the control tree on top of Setup. IRequiresSessionState is a
    /// marker that makes ASP.NET load read/write session state before the page runs. IHttpHandler
    /// lets the runtime hand the request straight to ProcessRequest.
    /// </summary>
    public class general_integration_googleforms_setup_aspx : global::LorriLia.General.Integration.GoogleForms.Setup, global::System.Web.SessionState.IRequiresSessionState, global::System.Web.IHttpHandler {
        
        /// <summary>
        /// Static, so it is shared by every instance in the application domain. It flips to true
        /// after the first constructor has built the dependency list, and later instances then skip
        /// that work.
        /// </summary>
        private static bool @__initialized;
        
        /// <summary>
        /// Holds the wrapped dependency list built once by the first constructor.
        /// FrameworkInitialize passes it on every request, so it must be filled before any page
        /// instance initializes. The constructor always runs first, which guarantees that.
        /// </summary>
        private static object @__fileDependencies;
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public general_integration_googleforms_setup_aspx() {
            string[] dependencies;
            // Sets the app-relative path before anything else so the page resolves "~" URLs and
            // its master page relative to its own folder.
            this.AppRelativeVirtualPath = "~/General/Integration/GoogleForms/setup.aspx";
            // Only the first instance builds the list; every later instance reuses the same static
            // object.
            if ((global::ASP.general_integration_googleforms_setup_aspx.@__initialized == false)) {
                // The four paths are the page markup, its master page and the two user controls it
                // pulls in; GetWrappedFileDependencies packages them into the form that
                // AddWrappedFileDependencies expects.
                dependencies = new string[4];
                dependencies[0] = "~/General/Integration/GoogleForms/setup.aspx";
                dependencies[1] = "~/General/Integration/Integration.Master";
                dependencies[2] = "~/UserControl/FreeGuardWarning.ascx";
                dependencies[3] = "~/UserControl/Notify.ascx";
                global::ASP.general_integration_googleforms_setup_aspx.@__fileDependencies = this.GetWrappedFileDependencies(dependencies);
                // Set only after the dependency object is stored, so a true flag always means the
                // list is ready.
                global::ASP.general_integration_googleforms_setup_aspx.@__initialized = true;
            }
        }
        
        /// <summary>
        /// Casts the request's profile to DefaultProfile. An explicit cast throws
        /// InvalidCastException if the configured profile is some other type, and yields null if
        /// Context.Profile is null.
        /// </summary>
        protected global::System.Web.Profile.DefaultProfile Profile {
            get {
                return ((global::System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }
        
        /// <summary>
        /// Returning false turns off automatic wiring of methods by name, such as Page_Load or
        /// Page_Init. Handlers on this page run only if something attaches them to the events
        /// explicitly.
        /// </summary>
        protected override bool SupportAutoEvents {
            get {
                return false;
            }
        }
        
        /// <summary>
        /// Typed view of the running application object. The cast throws if the application
        /// instance is not the site's global_asax class.
        /// </summary>
        protected global::ASP.global_asax ApplicationInstance {
            get {
                return ((global::ASP.global_asax)(this.Context.ApplicationInstance));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlAnchor @__BuildControlhowToSetup() {
            global::System.Web.UI.HtmlControls.HtmlAnchor @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlAnchor();
            // Stored in the field before any property is set, so page code that reads howToSetup
            // always sees this exact instance.
            this.@howToSetup = @__ctrl;
            @__ctrl.ID = "howToSetup";
            @__ctrl.Target = "_blank";
            
            #line 60 "lanrino_zenreno\General\Integration\GoogleForms\setup.aspx"
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            
            #line default
            #line hidden
            
            #line 60 "lanrino_zenreno\General\Integration\GoogleForms\setup.aspx"
            // The link text goes in as a child literal, so it renders between the anchor tags.
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("How to setup Google Forms"));
            
            #line default
            #line hidden
            
            #line 60 "lanrino_zenreno\General\Integration\GoogleForms\setup.aspx"
            return @__ctrl;
            
            #line default
            #line hidden
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control3(global::Telerik.Web.UI.InputClientEvents @__ctrl) {
            
            #line 64 "lanrino_zenreno\General\Integration\GoogleForms\setup.aspx"
            @__ctrl.OnLoad = "OnTxtUrlLoad";
            
            #line default
            #line hidden
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::LorriLia.Component.Web.UI.OCTextBox @__BuildControltxtUrl() {
            global::LorriLia.Component.Web.UI.OCTextBox @__ctrl;
            @__ctrl = new global::LorriLia.Component.Web.UI.OCTextBox();
            this.@txtUrl = @__ctrl;
            
            #line 68 "lanrino_zenreno\General\Integration\GoogleForms\setup.aspx"
            // Applies the theme's stylesheet skin first; the property assignments that follow then
            // override any skin values for the same properties.
            @__ctrl.ApplyStyleSheetSkin(((global::System.Web.UI.Page)(this)));
            
            #line default
            #line hidden
            @__ctrl.ID = "txtUrl";
            
            #line 68 "lanrino_zenreno\General\Integration\GoogleForms\setup.aspx"
            // disableEnterKey cancels a key press whose key code is 13 (Enter). Without it,
            // pressing Enter in the box could submit the page's form mid-wizard.
            @__ctrl.ClientEvents.OnKeyPress = "disableEnterKey";
            
            #line default
            #line hidden
            // Static client ID mode renders the id exactly as "txtUrl" instead of prefixing it
            // with the master page's naming containers. The copy button's
            // data-clipboard-target="#txtUrl" selector depends on this and would match nothing
            // otherwise.
            @__ctrl.ClientIDMode = global::System.Web.UI.ClientIDMode.Static;
            @__ctrl.Width = new global::System.Web.UI.WebControls.Unit(400, global::System.Web.UI.WebControls.UnitType.Pixel);
            // Selects the whole value when the box gets focus, so the user can copy it with one
            // action.
            @__ctrl.SelectionOnFocus = global::Telerik.Web.UI.SelectionOnFocus.SelectAll;
            @__ctrl.CssClass = "copy";
            
            #line 70 "lanrino_zenreno\General\Integration\GoogleForms\setup.aspx"
            // Called after the key-press handler is set, so both client handlers live on the same
            // ClientEvents object. Only this box gets the OnLoad handler.
            this.@__BuildControl__control3(@__ctrl.ClientEvents);
            
            #line default
            #line hidden
            
            #line 68 "lanrino_zenreno\General\Integration\GoogleForms\setup.aspx"
            return @__ctrl;
            
            #line default
            #line hidden
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::LorriLia.Component.Web.UI.OCTextBox @__BuildControltxtHandshakeKey() {
            global::LorriLia.Component.Web.UI.OCTextBox @__ctrl;
            @__ctrl = new global::LorriLia.Component.Web.UI.OCTextBox();
            this.@txtHandshakeKey = @__ctrl;
            
            #line 71 "lanrino_zenreno\General\Integration\GoogleForms\setup.aspx"
            @__ctrl.ApplyStyleSheetSkin(((global::System.Web.UI.Page)(this)));
            
            #line default
            #line hidden
            @__ctrl.ID = "txtHandshakeKey";
            
            #line 71 "lanrino_zenreno\General\Integration\GoogleForms\setup.aspx"
            @__ctrl.ClientEvents.OnKeyPress = "disableEnterKey";
            
            #line default
            #line hidden
            @__ctrl.ClientIDMode = global::System.Web.UI.ClientIDMode.Static;
            @__ctrl.Width = new global::System.Web.UI.WebControls.Unit(400, global::System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.SelectionOnFocus = global::Telerik.Web.UI.SelectionOnFocus.SelectAll;
            @__ctrl.CssClass = "copy";
            
            #line 71 "lanrino_zenreno\General\Integration\GoogleForms\setup.aspx"
            return @__ctrl;
            
            #line default
            #line hidden
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Telerik.Web.UI.RadWizardStep @__BuildControlRadWizardStep1() {
            global::Telerik.Web.UI.RadWizardStep @__ctrl;
            @__ctrl = new global::Telerik.Web.UI.RadWizardStep();
            this.@RadWizardStep1 = @__ctrl;
            
            #line 38 "lanrino_zenreno\General\Integration\GoogleForms\setup.aspx"
            @__ctrl.ApplyStyleSheetSkin(((global::System.Web.UI.Page)(this)));
            
            #line default
            #line hidden
            @__ctrl.ID = "RadWizardStep1";
            @__ctrl.Title = "Credentials";
            // The first step, "Credentials", and the second, "Options", are given the ordinary Step
            // type.
            @__ctrl.StepType = global::Telerik.Web.UI.RadWizardStepType.Step;
            
            #line 39 "lanrino_zenreno\General\Integration\GoogleForms\setup.aspx"
            // Children are appended through IParserAccessor one at a time; rendering follows
            // insertion order, so moving a call moves that element on the page.
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            
            #line default
            #line hidden
            
            #line 39 "lanrino_zenreno\General\Integration\GoogleForms\setup.aspx"
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                <fieldset>\r\n                    <h3>For more details on how to setup see \r\n                        "));
            
            #line default
            #line hidden
            
            #line 60 "lanrino_zenreno\General\Integration\GoogleForms\setup.aspx"
            // The link is created before the surrounding literal text is closed off, so it renders
            // inline after "For more details on how to setup see".
            global::System.Web.UI.HtmlControls.HtmlAnchor @__t1 = @__BuildControlhowToSetup();
            
            #line default
            #line hidden
            
            #line 60 "lanrino_zenreno\General\Integration\GoogleForms\setup.aspx"
            @__parser.AddParsedSubObject(@__t1);
            
            #line default
            #line hidden
            
            #line 60 "lanrino_zenreno\General\Integration\GoogleForms\setup.aspx"
            // Opens the instructions table and the first numbered item; the text box added next
            // sits inside the "Webhook Url" div this literal leaves open.
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl(".\r\n\r\n                    </h3>\r\n                    <table class=\"p-l-24 w-100\">\r\n                        <tr>\r\n                            <td class=\"top\">\r\n                                <div>\r\n                                    <div>\r\n                                        <div class=\"m-b-16\">\r\n                                            1. Copy the webhook URL to the Google Form Script:\r\n                                        </div>\r\n                                        <div class=\"m-l-16 p-b-16\">\r\n                                            <div class=\"screen-description\">\r\n                                                Webhook Url:\r\n                                            </div>\r\n                                            <div class=\"m-b-16\">\r\n                                                "));
            
            #line default
            #line hidden
            
            #line 68 "lanrino_zenreno\General\Integration\GoogleForms\setup.aspx"
            global::LorriLia.Component.Web.UI.OCTextBox @__t2 = @__BuildControltxtUrl();
            
            #line default
            #line hidden
            
            #line 68 "lanrino_zenreno\General\Integration\GoogleForms\setup.aspx"
            @__parser.AddParsedSubObject(@__t2);
            
            #line default
            #line hidden
            
            #line 73 "lanrino_zenreno\General\Integration\GoogleForms\setup.aspx"
            // Closes the URL div, adds a copy button and opens item two for the handshake key. The
            // button's onclick returns false, so clicking it never posts the form; copying is left
            // to whatever script handles the "clipboard" class and the data-clipboard attributes.
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                                <button id=\"btn1\"\r\n                                                    class=\"clipboard c-pointer\"\r\n                                                    style=\"border-radius: 4px; width: 70px; height: 30px;\"\r\n                                                    data-clipboard-action=\"copy\"\r\n                                                    data-clipboard-target=\"#txtUrl\"\r\n                                                    onclick=\'return false;\'>\r\n                                                    Copy\r\n                                                </button>\r\n                                            </div>\r\n                                        </div>\r\n                                        <div class=\"m-b-16\">\r\n                                            2. Copy the handshake key to the Google Form Script:\r\n                                        </div>\r\n                                        <div class=\"m-l-16 p-b-16\">\r\n                                            <div class=\"screen-description\">\r\n                                                Handshake Key:\r\n                                            </div>\r\n                                            <div class=\"m-b-16\">\r\n                                                "));
            
            #line default
            #line hidden
            
            #line 71 "lanrino_zenreno\General\Integration\GoogleForms\setup.aspx"
            global::LorriLia.Component.Web.UI.OCTextBox @__t3 = @__BuildControltxtHandshakeKey();
            
            #line default
            #line hidden
            
            #line 71 "lanrino_zenreno\General\Integration\GoogleForms\setup.aspx"
            @__parser.AddParsedSubObject(@__t3);
            
            #line default
            #line hidden
            
            #line 91 "lanrino_zenreno\General\Integration\GoogleForms\setup.aspx"
            // Adds the second copy button and the last two plain-text steps: tick the "Include
            // Field and Form Structures with Entry Data" option, then click Save. Then it closes
            // the table and fieldset.
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                                <button id=\"btn2\"\r\n                                                    class=\"clipboard c-pointer\"\r\n                                                    style=\"border-radius: 4px; width: 70px; height: 30px;\"\r\n                                                    data-clipboard-action=\"copy\"\r\n                                                    data-clipboard-target=\"#txtHandshakeKey\"\r\n                                                    onclick=\'return false;\'>\r\n                                                    Copy\r\n                                                </button>\r\n                                            </div>\r\n                                        </div>\r\n                                        <div class=\"m-b-16\">\r\n                                            3. Check mark the <i>Include Field and Form Structures with Entry Data</i>\r\n                                        </div>\r\n                                        <div class=\"m-b-16\">\r\n                                            4. Click on Save\r\n                                        </div>\r\n                                    </div>\r\n                                </div>\r\n                            </td>\r\n                        </tr>\r\n                    </table>\r\n                </fieldset>\r\n            "));
            
            #line default
            #line hidden
            
            #line 38 "lanrino_zenreno\General\Integration\GoogleForms\setup.aspx"
            return @__ctrl;
            
            #line default
            #line hidden
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::LorriLia.Component.Web.UI.OCCombobox @__BuildControlddlSource() {
            global::LorriLia.Component.Web.UI.OCCombobox @__ctrl;
            @__ctrl = new global::LorriLia.Component.Web.UI.OCCombobox();
            this.@ddlSource = @__ctrl;
            
            #line 130 "lanrino_zenreno\General\Integration\GoogleForms\setup.aspx"
            @__ctrl.ApplyStyleSheetSkin(((global::System.Web.UI.Page)(this)));
            
            #line default
            #line hidden
            @__ctrl.ID = "ddlSource";
            @__ctrl.EnableViewState = true;
            @__ctrl.Width = new global::System.Web.UI.WebControls.Unit(400, global::System.Web.UI.WebControls.UnitType.Pixel);
            
            #line 130 "lanrino_zenreno\General\Integration\GoogleForms\setup.aspx"
            return @__ctrl;
            
            #line default
            #line hidden
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Telerik.Web.UI.RadComboBox @__BuildControlcmbTags() {
            global::Telerik.Web.UI.RadComboBox @__ctrl;
            @__ctrl = new global::Telerik.Web.UI.RadComboBox();
            this.@cmbTags = @__ctrl;
            
            #line 140 "lanrino_zenreno\General\Integration\GoogleForms\setup.aspx"
            @__ctrl.ApplyStyleSheetSkin(((global::System.Web.UI.Page)(this)));
            
            #line default
            #line hidden
            @__ctrl.ID = "cmbTags";
            @__ctrl.CheckBoxes = true;
            @__ctrl.OnClientDropDownOpening = "OnClientDropDownOpening";
            @__ctrl.EnableCheckAllItemsCheckBox = true;
            
            #line 140 "lanrino_zenreno\General\Integration\GoogleForms\setup.aspx"
            @__ctrl.Width = new global::System.Web.UI.WebControls.Unit(400, global::System.Web.UI.WebControls.UnitType.Pixel);
            
            #line default
            #line hidden
            
            #line 144 "lanrino_zenreno\General\Integration\GoogleForms\setup.aspx"
            return @__ctrl;
            
            #line default
            #line hidden
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.LinkButton @__BuildControlhypAdd() {
            global::System.Web.UI.WebControls.LinkButton @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.LinkButton();
            this.@hypAdd = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(((global::System.Web.UI.Page)(this)));
            @__ctrl.ID = "hypAdd";
            @__ctrl.Text = "Add";
            
            #line 146 "lanrino_zenreno\General\Integration\GoogleForms\setup.aspx"
            return @__ctrl;
            
            #line default
            #line hidden
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::LorriLia.Component.Web.UI.OCCombobox @__BuildControlddlOwner() {
            global::LorriLia.Component.Web.UI.OCCombobox @__ctrl;
            @__ctrl = new global::LorriLia.Component.Web.UI.OCCombobox();
            this.@ddlOwner = @__ctrl;
            
            #line 149 "lanrino_zenreno\General\Integration\GoogleForms\setup.aspx"
            @__ctrl.ApplyStyleSheetSkin(((global::System.Web.UI.Page)(this)));
            
            #line default
            #line hidden
            @__ctrl.ID = "ddlOwner";
            @__ctrl.EnableViewState = true;
            @__ctrl.Width = new global::System.Web.UI.WebControls.Unit(400, global::System.Web.UI.WebControls.UnitType.Pixel);
            
            #line 149 "lanrino_zenreno\General\Integration\GoogleForms\setup.aspx"
            return @__ctrl;
            
            #line default
            #line hidden
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::LorriLia.Component.Web.UI.OCComboBoxItem @__BuildControl__control5() {
            global::LorriLia.Component.Web.UI.OCComboBoxItem @__ctrl;
            @__ctrl = new global::LorriLia.Component.Web.UI.OCComboBoxItem();
            
            #line 156 "lanrino_zenreno\General\Integration\GoogleForms\setup.aspx"
            @__ctrl.ApplyStyleSheetSkin(((global::System.Web.UI.Page)(this)));
            
            #line default
            #line hidden
            
            #line 155 "lanrino_zenreno\General\Integration\GoogleForms\setup.aspx"
            @__ctrl.Value = "true";
            
            #line default
            #line hidden
            @__ctrl.Text = "Yes";
            
            #line 156 "lanrino_zenreno\General\Integration\GoogleForms\setup.aspx"
            return @__ctrl;
            
            #line default
            #line hidden
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::LorriLia.Component.Web.UI.OCComboBoxItem @__BuildControl__control6() {
            global::LorriLia.Component.Web.UI.OCComboBoxItem @__ctrl;
            @__ctrl = new global::LorriLia.Component.Web.UI.OCComboBoxItem();
            
            #line 158 "lanrino_zenreno\General\Integration\GoogleForms\setup.aspx"
            @__ctrl.ApplyStyleSheetSkin(((global::System.Web.UI.Page)(this)));
            
            #line default
            #line hidden
            
            #line 157 "lanrino_zenreno\General\Integration\GoogleForms\setup.aspx"
            @__ctrl.Value = "false";
            
            #line default
            #line hidden
            @__ctrl.Text = "No";
            
            #line 158 "lanrino_zenreno\General\Integration\GoogleForms\setup.aspx"
            return @__ctrl;
            
            #line default
            #line hidden
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control4(global::Telerik.Web.UI.RadComboBoxItemCollection @__ctrl) {
            
            #line 153 "lanrino_zenreno\General\Integration\GoogleForms\setup.aspx"
            global::LorriLia.Component.Web.UI.OCComboBoxItem @__ctrl1 = @__BuildControl__control5();
            
            #line default
            #line hidden
            
            #line 153 "lanrino_zenreno\General\Integration\GoogleForms\setup.aspx"
            @__ctrl.Add(@__ctrl1);
            
            #line default
            #line hidden
            
            #line 154 "lanrino_zenreno\General\Integration\GoogleForms\setup.aspx"
            global::LorriLia.Component.Web.UI.OCComboBoxItem @__ctrl2 = @__BuildControl__control6();
            
            #line default
            #line hidden
            
            #line 154 "lanrino_zenreno\General\Integration\GoogleForms\setup.aspx"
            @__ctrl.Add(@__ctrl2);
            
            #line default
            #line hidden
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::LorriLia.Component.Web.UI.OCCombobox @__BuildControlddlNotify() {
            global::LorriLia.Component.Web.UI.OCCombobox @__ctrl;
            @__ctrl = new global::LorriLia.Component.Web.UI.OCCombobox();
            this.@ddlNotify = @__ctrl;
            
            #line 165 "lanrino_zenreno\General\Integration\GoogleForms\setup.aspx"
            @__ctrl.ApplyStyleSheetSkin(((global::System.Web.UI.Page)(this)));
            
            #line default
            #line hidden
            @__ctrl.ID = "ddlNotify";
            @__ctrl.EnableViewState = true;
            @__ctrl.Width = new global::System.Web.UI.WebControls.Unit(400, global::System.Web.UI.WebControls.UnitType.Pixel);
            
            #line 152 "lanrino_zenreno\General\Integration\GoogleForms\setup.aspx"
            // Items are added after the width and view-state settings, straight into the combo
            // box's own item collection.
            this.@__BuildControl__control4(@__ctrl.Items);
            
            #line default
            #line hidden
            
            #line 165 "lanrino_zenreno\General\Integration\GoogleForms\setup.aspx"
            return @__ctrl;
            
            #line default
            #line hidden
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Telerik.Web.UI.RadWizardStep @__BuildControlRadWizardStep2() {
            global::Telerik.Web.UI.RadWizardStep @__ctrl;
            @__ctrl = new global::Telerik.Web.UI.RadWizardStep();
            this.@RadWizardStep2 = @__ctrl;
            
            #line 104 "lanrino_zenreno\General\Integration\GoogleForms\setup.aspx"
            @__ctrl.ApplyStyleSheetSkin(((global::System.Web.UI.Page)(this)));
            
            #line default
            #line hidden
            @__ctrl.ID = "RadWizardStep2";
            @__ctrl.Title = "Options";
            @__ctrl.StepType = global::Telerik.Web.UI.RadWizardStepType.Step;
            
            #line 105 "lanrino_zenreno\General\Integration\GoogleForms\setup.aspx"
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            
            #line default
            #line hidden
            
            #line 105 "lanrino_zenreno\General\Integration\GoogleForms\setup.aspx"
            // Opens the options fieldset and table and leaves the first row's input cell open for
            // the Source drop-down.
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                <fieldset class=\"inputForm d-block\">\r\n                    <h3>The following options will execute after the form is imported to LorriLia.\r\n                    </h3>\r\n                    <table>\r\n                        <tr>\r\n                            <td style=\"text-align: right\">\r\n                                <label>Source :</label>\r\n                            </td>\r\n                            <td>\r\n                                "));
            
            #line default
            #line hidden
            
            #line 130 "lanrino_zenreno\General\Integration\GoogleForms\setup.aspx"
            global::LorriLia.Component.Web.UI.OCCombobox @__t4 = @__BuildControlddlSource();
            
            #line default
            #line hidden
            
            #line 130 "lanrino_zenreno\General\Integration\GoogleForms\setup.aspx"
            @__parser.AddParsedSubObject(@__t4);
            
            #line default
            #line hidden
            
            #line 135 "lanrino_zenreno\General\Integration\GoogleForms\setup.aspx"
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                            </td>\r\n                        </tr>\r\n                        <tr>\r\n                            <td style=\"text-align: right\">\r\n                                <label>Tags :</label>\r\n                            </td>\r\n                            <td>\r\n                                "));
            
            #line default
            #line hidden
            
            #line 140 "lanrino_zenreno\General\Integration\GoogleForms\setup.aspx"
            global::Telerik.Web.UI.RadComboBox @__t5 = @__BuildControlcmbTags();
            
            #line default
            #line hidden
            
            #line 140 "lanrino_zenreno\General\Integration\GoogleForms\setup.aspx"
            @__parser.AddParsedSubObject(@__t5);
            
            #line default
            #line hidden
            
            #line 142 "lanrino_zenreno\General\Integration\GoogleForms\setup.aspx"
            // A whitespace literal between the Tags box and the Add link, which keeps the two
            // separated when rendered.
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                "));
            
            #line default
            #line hidden
            
            #line 146 "lanrino_zenreno\General\Integration\GoogleForms\setup.aspx"
            global::System.Web.UI.WebControls.LinkButton @__t6 = @__BuildControlhypAdd();
            
            #line default
            #line hidden
            
            #line 146 "lanrino_zenreno\General\Integration\GoogleForms\setup.aspx"
            @__parser.AddParsedSubObject(@__t6);
            
            #line default
            #line hidden
            
            #line 147 "lanrino_zenreno\General\Integration\GoogleForms\setup.aspx"
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                            </td>\r\n                        </tr>\r\n                        <tr>\r\n                            <td style=\"text-align: right\">\r\n                                <label>Owner :</label>\r\n                            </td>\r\n                            <td>\r\n                                "));
            
            #line default
            #line hidden
            
            #line 149 "lanrino_zenreno\General\Integration\GoogleForms\setup.aspx"
            global::LorriLia.Component.Web.UI.OCCombobox @__t7 = @__BuildControlddlOwner();
            
            #line default
            #line hidden
            
            #line 149 "lanrino_zenreno\General\Integration\GoogleForms\setup.aspx"
            @__parser.AddParsedSubObject(@__t7);
            
            #line default
            #line hidden
            
            #line 163 "lanrino_zenreno\General\Integration\GoogleForms\setup.aspx"
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                            </td>\r\n                        </tr>\r\n                        <tr>\r\n                            <td style=\"text-align: right\">\r\n                                <label>Notify :</label>\r\n                            </td>\r\n                            <td>\r\n                                <div>\r\n                                    "));
            
            #line default
            #line hidden
            
            #line 165 "lanrino_zenreno\General\Integration\GoogleForms\setup.aspx"
            global::LorriLia.Component.Web.UI.OCCombobox @__t8 = @__BuildControlddlNotify();
            
            #line default
            #line hidden
            
            #line 165 "lanrino_zenreno\General\Integration\GoogleForms\setup.aspx"
            @__parser.AddParsedSubObject(@__t8);
            
            #line default
            #line hidden
            
            #line 167 "lanrino_zenreno\General\Integration\GoogleForms\setup.aspx"
            // Closes the Notify row with a note that the owner is emailed when a new contact comes
            // in, then closes the table and fieldset.
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                </div>\r\n                                <div class=\"info\">\r\n                                    Notifies the owner via email when a new contact is entered\r\n                                </div>\r\n                            </td>\r\n                        </tr>\r\n                    </table>\r\n                </fieldset>\r\n            "));
            
            #line default
            #line hidden
            
            #line 104 "lanrino_zenreno\General\Integration\GoogleForms\setup.aspx"
            return @__ctrl;
            
            #line default
            #line hidden
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control2(global::Telerik.Web.UI.RadWizardStepCollection @__ctrl) {
            
            #line 36 "lanrino_zenreno\General\Integration\GoogleForms\setup.aspx"
            global::Telerik.Web.UI.RadWizardStep @__ctrl1 = @__BuildControlRadWizardStep1();
            
            #line default
            #line hidden
            
            #line 36 "lanrino_zenreno\General\Integration\GoogleForms\setup.aspx"
            @__ctrl.Add(@__ctrl1);
            
            #line default
            #line hidden
            
            #line 101 "lanrino_zenreno\General\Integration\GoogleForms\setup.aspx"
            global::Telerik.Web.UI.RadWizardStep @__ctrl2 = @__BuildControlRadWizardStep2();
            
            #line default
            #line hidden
            
            #line 101 "lanrino_zenreno\General\Integration\GoogleForms\setup.aspx"
            @__ctrl.Add(@__ctrl2);
            
            #line default
            #line hidden
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Telerik.Web.UI.RadWizard @__BuildControlRadWizard1() {
            global::Telerik.Web.UI.RadWizard @__ctrl;
            @__ctrl = new global::Telerik.Web.UI.RadWizard();
            this.@RadWizard1 = @__ctrl;
            
            #line 33 "lanrino_zenreno\General\Integration\GoogleForms\setup.aspx"
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            
            #line 33 "lanrino_zenreno\General\Integration\GoogleForms\setup.aspx"
            @__ctrl.ApplyStyleSheetSkin(((global::System.Web.UI.Page)(this)));
            
            #line default
            #line hidden
            @__ctrl.ID = "RadWizard1";
            
            #line 33 "lanrino_zenreno\General\Integration\GoogleForms\setup.aspx"
            @__ctrl.Width = new global::System.Web.UI.WebControls.Unit(860, global::System.Web.UI.WebControls.UnitType.Pixel);
            
            #line default
            #line hidden
            // OnClientLoad and OnClientButtonClicking name client functions that run when the
            // wizard loads and before a navigation button's action.
            @__ctrl.OnClientLoad = "OnClientLoad";
            @__ctrl.OnClientButtonClicking = "OnClientButtonClicking";
            @__ctrl.DisplayProgressBar = false;
            @__ctrl.DisplayCancelButton = true;
            @__ctrl.NavigationButtonsPosition = global::Telerik.Web.UI.RadWizardNavigationButtonsPosition.Right;
            
            #line 35 "lanrino_zenreno\General\Integration\GoogleForms\setup.aspx"
            // Steps are added last, after the wizard's own settings, by filling its WizardSteps
            // collection.
            this.@__BuildControl__control2(@__ctrl.WizardSteps);
            
            #line default
            #line hidden
            
            #line 33 "lanrino_zenreno\General\Integration\GoogleForms\setup.aspx"
            return @__ctrl;
            
            #line default
            #line hidden
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlContent2(System.Web.UI.Control @__ctrl) {
            
            #line 17 "lanrino_zenreno\General\Integration\GoogleForms\setup.aspx"
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            
            #line default
            #line hidden
            
            #line 17 "lanrino_zenreno\General\Integration\GoogleForms\setup.aspx"
            // The script defines the two text-box handlers. OnTxtUrlLoad selects all text in the
            // box that loaded. disableEnterKey cancels the key event when the key code equals 13.
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n    <script language=\"javascript\" type=\"text/javascript\">\r\n        function OnTxtUrlLoad(sender, args) {\r\n            sender.selectAllText();\r\n        }\r\n        function disableEnterKey(sender, args) {\r\n            if (args.get_keyCode() == \'13\')\r\n                args.set_cancel(true);\r\n        }\r\n    </script>\r\n    "));
            
            #line default
            #line hidden
            
            #line 33 "lanrino_zenreno\General\Integration\GoogleForms\setup.aspx"
            global::Telerik.Web.UI.RadWizard @__t9 = @__BuildControlRadWizard1();
            
            #line default
            #line hidden
            
            #line 33 "lanrino_zenreno\General\Integration\GoogleForms\setup.aspx"
            @__parser.AddParsedSubObject(@__t9);
            
            #line default
            #line hidden
            
            #line 31 "lanrino_zenreno\General\Integration\GoogleForms\setup.aspx"
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n"));
            
            #line default
            #line hidden
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlTree(global::ASP.general_integration_googleforms_setup_aspx @__ctrl) {
            
            #line 1 "lanrino_zenreno\General\Integration\GoogleForms\setup.aspx"
            @__ctrl.MasterPageFile = "~/General/Integration/Integration.Master";
            
            #line default
            #line hidden
            
            #line 2 "lanrino_zenreno\General\Integration\GoogleForms\setup.aspx"
            // Culture setup runs before the content template is registered and built, so
            // culture-dependent parsing and formatting in the content use the chosen culture.
            this.InitializeCulture();
            
            #line default
            #line hidden
            
            #line 4 "lanrino_zenreno\General\Integration\GoogleForms\setup.aspx"
            // Nothing is built yet: the builder delegate is stored under the placeholder name, and
            // the master page instantiates it into its ContentPlaceHolder1. If the master has no
            // placeholder with that ID, the content has nowhere to go.
            @__ctrl.AddContentTemplate("ContentPlaceHolder1", new System.Web.UI.CompiledTemplateBuilder(@__ctrl.@__BuildControlContent2));
            
            #line default
            #line hidden
            
            #line 3 "lanrino_zenreno\General\Integration\GoogleForms\setup.aspx"
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            
            #line default
            #line hidden
            
            #line 3 "lanrino_zenreno\General\Integration\GoogleForms\setup.aspx"
            // The page's own direct child is only a newline literal; all visible content arrives
            // through the master page's placeholder.
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n"));
            
            #line default
            #line hidden
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.@__BuildControlTree(this);
            this.AddWrappedFileDependencies(global::ASP.general_integration_googleforms_setup_aspx.@__fileDependencies);
            // The markup turns request validation off for this page (ValidateRequestMode, which Mono
            // lacks); web.config turns it off for the whole site instead.
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override int GetTypeHashCode() {
            return -238361698;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override void ProcessRequest(global::System.Web.HttpContext context) {
            base.ProcessRequest(context);
        }
    }
}

namespace __ASP {
    using System.Configuration;
    using System.Web;
    using System.Web.Security;
    using System.Web.Profile;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    using Telerik.Web.UI;
    using LorriLia.Component;
    using global::LorriLia.General.Integration;
    using global::LorriLia.General.Integration.GoogleForms;
    using global::LorriLia.Component.Web.UI;
    
    
    /// <summary>
    /// Holds a factory method that creates the page without reflection over its constructor. Its
    /// private constructor means the class itself is never instantiated.
    /// </summary>
    internal class FastObjectFactory_app_web_setup_aspx_5acac8da {
        
        private FastObjectFactory_app_web_setup_aspx_5acac8da() {
        }
        
        
        /// <summary>
        /// Returns a new page instance on each call. The page constructor's static guard makes only
        /// the first of these build the dependency list.
        /// </summary>
        private static object Create_ASP_general_integration_googleforms_setup_aspx() {
            return new global::ASP.general_integration_googleforms_setup_aspx();
        }
    }
}
