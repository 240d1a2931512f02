/*
 * Builds and renders a settings panel for choosing an AI engine. There are two radio-button cards:
 * a managed option, and a custom option with engine and model combo boxes, a key text box, and
 * Cancel and Save buttons. FrameworkInitialize starts the build. Each builder method creates a
 * control, stores it in the matching field, sets its properties and adds it to its parent in a
 * fixed order. The two render delegates then write static HTML, CSS and client script, and render
 * each child by its position in the Controls collection. The client script keeps the cards'
 * styling in step with the radios. It also loads models for the chosen engine over a JSON post and
 * marks models and engine links from the AiHelpJson mapping.
 */
namespace __ASP {
    using System;
    using System.Configuration;
    using System.Resources;
    using System.Web;
    using System.Web.Caching;
    using System.Web.Profile;
    using System.Web.Security;
    using System.Web.SessionState;
    using System.Web.UI;
    using System.Web.UI.Adapters;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    using System.Web.UI.WebControls.Adapters;
    using System.Web.Util;
    using LorriLia.Component.Web.UI;
    using LorriLia.General.Integration.AI;
    using Telerik.Web.UI;
    using ASP;
    
    
    /// <summary>
    /// Holds a parameterless creator for the panel control, so an instance can be made by calling a
    /// static method instead of the constructor.
    /// </summary>
    internal class FastObjectFactory_app_web_aisetup_ascx_b3b9e281 {
        
        /// <summary>
        /// The private constructor stops instances of this holder class; it only offers the static
        /// creator.
        /// </summary>
        private FastObjectFactory_app_web_aisetup_ascx_b3b9e281() {
        }
        
        /// <summary>
        /// Creates an instance of the ASP.general_integration_ai_aisetup_ascx class
        /// </summary>
        /// <returns>A new object of the ASP.general_integration_ai_aisetup_ascx class</returns>
        private static object Create_ASP_general_integration_ai_aisetup_ascx() {
            // Each call returns a fresh control with no properties set beyond those its own
            // constructor assigns.
            return new ASP.general_integration_ai_aisetup_ascx();
        }
    }
}
namespace ASP {
    using System.Web.UI;
    
    
    /// <summary>
    /// The concrete panel control. Its members are the AiSetup base class's fields (notifyMsg,
    /// rbManaged and the rest), filled in by the builder methods below.
    /// </summary>
    public class general_integration_ai_aisetup_ascx : LorriLia.General.Integration.AI.AiSetup {
        
        /// <summary>
        /// Static, so one flag is shared by every instance in the application domain; the
        /// constructor sets it to true on the first construction.
        /// </summary>
        private static bool __initialized;

        [global::System.Diagnostics.DebuggerNonUserCode()]
        public general_integration_ai_aisetup_ascx() {
            // The app-relative path the control reports as its own virtual location.
            this.AppRelativeVirtualPath = "~/General/Integration/AI/AiSetup.ascx";
            // The check and set are not locked, so concurrent first constructions may both enter;
            // setting true twice leaves the same result.
            if ((ASP.general_integration_ai_aisetup_ascx.__initialized == false)) {
                ASP.general_integration_ai_aisetup_ascx.__initialized = true;
            }
        }
        
        /// <summary>
        /// Typed view of the request's profile; the cast throws InvalidCastException if
        /// Context.Profile holds another profile type.
        /// </summary>
        protected global::System.Web.Profile.DefaultProfile Profile {
            get {
                return ((global::System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }
        
        /// <summary>
        /// Typed view of the running application object; the cast throws if the application
        /// instance is not the global_asax type.
        /// </summary>
        protected global::ASP.global_asax ApplicationInstance {
            get {
                return ((global::ASP.global_asax)(this.Context.ApplicationInstance));
            }
        }
        
        /// <summary>
        /// Creates the hidden notification control that is child 0 of this panel. Because Visible
        /// is false, RenderControl writes nothing for it until something sets Visible to true.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::ASP.usercontrol_notify_ascx @__BuildControlnotifyMsg() {
            global::ASP.usercontrol_notify_ascx @__ctrl;
            @__ctrl = new global::ASP.usercontrol_notify_ascx();
            // The field is assigned before any property is set, so code reading notifyMsg sees the
            // same object that is added to the tree.
            this.notifyMsg = @__ctrl;
            // Ties the nested user control to the current page before its ID and other properties
            // are applied.
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "notifyMsg";
            @__ctrl.Visible = false;
            @__ctrl.Width = "100%";
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the managed-option radio button. It is child 0 of divGroqAiContent, and the
        /// managed card's click handler and updateUI look it up by its ClientID.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.RadioButton @__BuildControlrbManaged() {
            global::System.Web.UI.WebControls.RadioButton @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.RadioButton();
            this.rbManaged = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "rbManaged";
            // Sharing the group name "AiChoice" with rbCustom makes the browser allow only one of
            // the two to be checked. The onclick attribute calls updateUI so the card styling
            // follows each change.
            @__ctrl.GroupName = "AiChoice";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("onclick", "updateUI()");
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the custom-option radio button, child 1 of divGroqAiContent. It uses the same
        /// group and the same onclick as rbManaged, so clicking either one restyles both cards.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.RadioButton @__BuildControlrbCustom() {
            global::System.Web.UI.WebControls.RadioButton @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.RadioButton();
            this.rbCustom = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "rbCustom";
            @__ctrl.GroupName = "AiChoice";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("onclick", "updateUI()");
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the engine combo box, child 2 of divGroqAiContent, at full width of its grid
        /// cell.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::LorriLia.Component.Web.UI.OCCombobox @__BuildControlcmbEngine() {
            global::LorriLia.Component.Web.UI.OCCombobox @__ctrl;
            @__ctrl = new global::LorriLia.Component.Web.UI.OCCombobox();
            this.cmbEngine = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "cmbEngine";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(100, System.Web.UI.WebControls.UnitType.Percentage);
            @__ctrl.EmptyMessage = "Select an Engine";
            // This must match the name of the onEngineChanged script function written in the page
            // script; renaming either side alone breaks model loading.
            @__ctrl.OnClientSelectedIndexChanged = "onEngineChanged";
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the model combo box, child 3 of divGroqAiContent. The client script clears it
        /// and fills it from the page-method result whenever the engine changes.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::LorriLia.Component.Web.UI.OCCombobox @__BuildControlcmbModel() {
            global::LorriLia.Component.Web.UI.OCCombobox @__ctrl;
            @__ctrl = new global::LorriLia.Component.Web.UI.OCCombobox();
            this.cmbModel = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "cmbModel";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(100, System.Web.UI.WebControls.UnitType.Percentage);
            // This is only the initial prompt: loadModels and onEngineChanged replace it with
            // "Loading...", "Select a Model", "No models available", "Error loading models" or
            // "Select an Engine first".
            @__ctrl.EmptyMessage = "-- Select a model --";
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the key text box, child 4 of divGroqAiContent.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::LorriLia.Component.Web.UI.OCTextBox @__BuildControltxtClientId() {
            global::LorriLia.Component.Web.UI.OCTextBox @__ctrl;
            @__ctrl = new global::LorriLia.Component.Web.UI.OCTextBox();
            this.txtClientId = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "txtClientId";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(100, System.Web.UI.WebControls.UnitType.Percentage);
            // Routes key presses to the disableEnterKey script function, which cancels Enter so
            // typing a key does not submit the form.
            @__ctrl.ClientEvents.OnKeyPress = "disableEnterKey";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("placeholder", "sk-....");
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the Cancel link button, child 5 of divGroqAiContent, styled with utility classes
        /// from the stylesheet script loaded by the page.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.LinkButton @__BuildControlbtnCancel() {
            global::System.Web.UI.WebControls.LinkButton @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.LinkButton();
            this.btnCancel = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "btnCancel";
            @__ctrl.CssClass = "text-gray-500 font-bold hover:text-gray-700 transition";
            @__ctrl.Text = "Cancel";
            return @__ctrl;
        }
        
        /// <summary>
        /// Template body for btnSave: it adds one literal holding the icon and the "Save
        /// Configuration" label to whatever container the button creates for its content.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control2(System.Web.UI.Control @__ctrl) {
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    <div class=\"px-6 py-1 font-bold\"><i class=\"icon-oc-save mr-2\"></i>Save Config" +
                        "uration</div>\r\n                "));
        }
        
        /// <summary>
        /// Creates the primary Save button, child 6 of divGroqAiContent, with its content supplied
        /// by a template instead of plain text.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::LorriLia.Component.Web.UI.OcButton @__BuildControlbtnSave() {
            global::LorriLia.Component.Web.UI.OcButton @__ctrl;
            @__ctrl = new global::LorriLia.Component.Web.UI.OcButton();
            this.btnSave = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            // The template is built lazily: __BuildControl__control2 runs only when the button
            // instantiates its ContentTemplate, not here.
            @__ctrl.ContentTemplate = new CompiledTemplateBuilder(new BuildTemplateMethod(this.@__BuildControl__control2));
            @__ctrl.ID = "btnSave";
            @__ctrl.Primary = true;
            // Sets the standard button kind on this Telerik button.
            @__ctrl.ButtonType = Telerik.Web.UI.RadButtonType.StandardButton;
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the main card container and adds its seven children. Their order here fixes the
        /// indexes that __RenderdivGroqAiContent uses: rbManaged 0, rbCustom 1, cmbEngine 2,
        /// cmbModel 3, txtClientId 4, btnCancel 5, btnSave 6.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.HtmlControls.HtmlGenericControl @__BuildControldivGroqAiContent() {
            global::System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlGenericControl("div");
            this.divGroqAiContent = @__ctrl;
            @__ctrl.ID = "divGroqAiContent";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "bg-[#F9FAFB] rounded-2xl border border-gray-200 shadow-sm overflow-hidden p-24");
            // Each child is added with AddParsedSubObject right after it is built. Inserting,
            // removing or reordering any call here shifts the Controls indexes and makes the
            // render method place the wrong control.
            global::System.Web.UI.WebControls.RadioButton @__ctrl2 = this.@__BuildControlrbManaged();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl2);
            global::System.Web.UI.HtmlControls.HtmlGenericControl @__parser = @__ctrl;
            global::System.Web.UI.WebControls.RadioButton @__ctrl3 = this.@__BuildControlrbCustom();
            ((System.Web.UI.IParserAccessor)(@__parser)).AddParsedSubObject(@__ctrl3);
            global::LorriLia.Component.Web.UI.OCCombobox @__ctrl4 = this.@__BuildControlcmbEngine();
            ((System.Web.UI.IParserAccessor)(@__parser)).AddParsedSubObject(@__ctrl4);
            global::LorriLia.Component.Web.UI.OCCombobox @__ctrl5 = this.@__BuildControlcmbModel();
            ((System.Web.UI.IParserAccessor)(@__parser)).AddParsedSubObject(@__ctrl5);
            global::LorriLia.Component.Web.UI.OCTextBox @__ctrl6 = this.@__BuildControltxtClientId();
            ((System.Web.UI.IParserAccessor)(@__parser)).AddParsedSubObject(@__ctrl6);
            global::System.Web.UI.WebControls.LinkButton @__ctrl7 = this.@__BuildControlbtnCancel();
            ((System.Web.UI.IParserAccessor)(@__parser)).AddParsedSubObject(@__ctrl7);
            global::LorriLia.Component.Web.UI.OcButton @__ctrl8 = this.@__BuildControlbtnSave();
            ((System.Web.UI.IParserAccessor)(@__parser)).AddParsedSubObject(@__ctrl8);
            // Replaces the div's default child rendering. From now on only
            // __RenderdivGroqAiContent decides where each child appears between the static markup.
            @__ctrl.SetRenderMethodDelegate(new RenderMethod(this.@__RenderdivGroqAiContent));
            return @__ctrl;
        }
        
        /// <summary>
        /// Writes the header, both option cards and the footer, splicing each child in by index.
        /// parameterContainer is divGroqAiContent, so Controls[0] is rbManaged and Controls[6] is
        /// btnSave.
        /// </summary>
        private void @__RenderdivGroqAiContent(System.Web.UI.HtmlTextWriter @__w, System.Web.UI.Control parameterContainer) {
            @__w.Write("\r\n\r\n        <!-- Header -->\r\n        <div class=\"mb-8\">\r\n            <h1 class=\"text-2xl font-bold text-gray-900\">AI Engine Configuration<sup class=\"beta-badge\">Beta</sup></h1>\r\n            <p class=\"text-gray-500 mt-1\">Select how you want to power your AI features.</p>\r\n        </div>\r\n\r\n        <div class=\"space-y-4\">\r\n\r\n            <!-- OPTION 1: Managed Card -->\r\n            <div id=\"managedCard\" onclick=\"document.getElementById('");
            // ClientID, not the server ID, is written because it is the id the radio actually
            // renders with. The card's onclick clicks that radio, which in turn runs updateUI.
            @__w.Write(this.rbManaged.ClientID);
            @__w.Write("').click();\" class=\"p-5 rounded-xl cursor-pointer transition-all card-managed-selected\">\r\n                <div class=\"card-content-block\">\r\n                    <div class=\"flex items-start\">\r\n                        <div class=\"pt-1\">\r\n                            ");
            // Places rbManaged inside the managed card. Its initial class card-managed-selected is
            // corrected by updateUI on load if rbCustom is the checked one.
            parameterContainer.Controls[0].RenderControl(@__w);
            @__w.Write("\r\n                        </div>\r\n                        <div class=\"ml-4\">\r\n                            <span class=\"block font-bold text-[#1E40AF] text-lg\">LorriLia Managed AI (Recommended)</span>\r\n                            <span class=\"block text-[#3B82F6] text-sm mt-1 font-medium\">Powered by gpt-4o-mini • Zero configuration • Usage limits apply</span>\r\n\r\n                            <!-- Chips / badges -->\r\n                            <div class=\"mt-3 flex flex-wrap gap-2\">\r\n                                <span class=\"inline-flex items-center px-2 py-0.5 rounded-full text-xs font-semibold bg-green-100 text-green-800\">Free</span>\r\n                                <span class=\"inline-flex items-center px-2 py-0.5 rounded-full text-xs font-bold bg-gray-100 text-gray-700\">Hosted edition only</span>\r\n                            </div>\r\n                        </div>\r\n                    </div>\r\n                </div>\r\n            </div>\r\n\r\n            <!-- OPTION 2: Custom Card (BYOK) -->\r\n            <div id=\"customCard\" onclick=\"document.getElementById('");
            @__w.Write(this.rbCustom.ClientID);
            @__w.Write("').click();\" class=\"p-5 rounded-xl cursor-pointer transition-all card-unselected\">\r\n                <div class=\"flex items-start\">\r\n                    <div class=\"pt-1\">\r\n                        ");
            parameterContainer.Controls[1].RenderControl(@__w);
            @__w.Write("\r\n                    </div>\r\n                    <div class=\"ml-4 w-full\">\r\n                        <span class=\"block font-bold text-gray-800 text-lg\">Custom AI Engine (BYOK)</span>\r\n                        <span class=\"block text-gray-500 text-sm mt-1\">Use your own API keys for higher limits and custom models.</span>\r\n\r\n                        <!-- Fields Container (Dimmed when Managed is selected) -->\r\n                        <div id=\"customFieldsContainer\" class=\"mt-6 space-y-5 dimmed\">\r\n                            <div class=\"grid grid-cols-2 gap-8\">\r\n                                <div>\r\n                                    <div class=\"flex items-center justify-between flex-nowrap mb-2\">\r\n                                        <label class=\"block text-xs font-bold text-gray-600 uppercase\">AI Engine</label>\r\n                                        <a id=\"pricingLink\" href=\"#\" target=\"_blank\" rel=\"noopener\"\r\n                                            class=\"text-xs text-gray-500 hover:text-blue-600 font-semibold underline-offset-2 hover:underline whitespace-nowrap\" style=\"display: none;\">Pricing</a>\r\n                                    </div>\r\n                                    ");
            // cmbEngine and cmbModel sit inside customFieldsContainer, which starts with the
            // dimmed class. The CSS for that class blocks pointer events until updateUI removes
            // it.
            parameterContainer.Controls[2].RenderControl(@__w);
            @__w.Write("\r\n                                </div>\r\n                                <div>\r\n                                    <label class=\"block text-xs font-bold text-gray-600 uppercase\" style=\"margin-bottom: 8px\">Model</label>\r\n                                    ");
            parameterContainer.Controls[3].RenderControl(@__w);
            @__w.Write("\r\n                                </div>\r\n                            </div>\r\n\r\n                            <div>\r\n                                <div class=\"flex items-center justify-between mb-2 flex-nowrap\">\r\n                                    <label class=\"block text-xs font-bold text-gray-600 uppercase\">API Key</label>\r\n                                    \r\n                                </div>\r\n                                ");
            // txtClientId is followed by the apiKeyLink anchor. The anchor starts hidden and is
            // shown by applyEngineLinks only when the engine mapping has a keyUrl.
            parameterContainer.Controls[4].RenderControl(@__w);
            @__w.Write("\r\n                                <div class=\"mt-2 flex items-center justify-between text-[11px]\">\r\n                                    <span class=\"text-gray-500\">Your key is stored securely and used only for your requests.</span>\r\n                                    <a id=\"apiKeyLink\" href=\"#\" target=\"_blank\" rel=\"noopener\"\r\n                                        class=\"px-2 py-1 rounded-md border border-gray-200 bg-gray-100 text-gray-600 hover:text-blue-600 hover:border-blue-200 font-medium\" style=\"display: none;\">Create API Key</a>\r\n                                </div>\r\n                            </div>\r\n                        </div>\r\n                    </div>\r\n                </div>\r\n            </div>\r\n        </div>\r\n\r\n        <!-- Footer Buttons -->\r\n        <div class=\"flex items-center justify-end space-x-6 mt-10\">\r\n            ");
            // Cancel and then Save render in the footer, matching indexes 5 and 6 from the build
            // order.
            parameterContainer.Controls[5].RenderControl(@__w);
            @__w.Write("\r\n\r\n            ");
            parameterContainer.Controls[6].RenderControl(@__w);
            @__w.Write("\r\n        </div>\r\n    ");
        }
        
        /// <summary>
        /// Builds the panel's root tree: notifyMsg becomes child 0 and divGroqAiContent child 1,
        /// and __Render__control1 relies on exactly these two positions.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControlTree(ASP.general_integration_ai_aisetup_ascx @__ctrl) {
            global::ASP.usercontrol_notify_ascx @__ctrl2 = this.@__BuildControlnotifyMsg();
            // notifyMsg is added first so it renders above the main container, inside the centered
            // wrapper div.
            @__ctrl.AddParsedSubObject(@__ctrl2);
            ASP.general_integration_ai_aisetup_ascx @__parser = @__ctrl;
            global::System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl3 = this.@__BuildControldivGroqAiContent();
            @__parser.AddParsedSubObject(@__ctrl3);
            // From here the panel's own output comes only from __Render__control1, which writes
            // the styles and scripts before the two children.
            @__ctrl.SetRenderMethodDelegate(new RenderMethod(this.@__Render__control1));
        }
        
        /// <summary>
        /// Writes the stylesheet, the client script and the wrapper div, then renders notifyMsg and
        /// divGroqAiContent. The script is emitted before the controls, so its functions exist when
        /// the controls' client handlers refer to them.
        /// </summary>
        private void @__Render__control1(System.Web.UI.HtmlTextWriter @__w, System.Web.UI.Control parameterContainer) {
            // onEngineChanged reads the engine code first from sender.get_value and then from the
            // selected item, and trims it. A non-empty code loads models and updates the links. An
            // empty one clears the model combo and hides both links.
            @__w.Write("\r\n\r\n<script src=\"https://cdn.tailwindcss.com\"></script>\r\n<style>\r\n    /* Card States based on SVG colors */\r\n    .card-managed-selected {\r\n        border: 2px solid #3B82F6;\r\n        background-color: #EFF6FF;\r\n    }\r\n\r\n    .card-unselected {\r\n        border: 1px solid #E5E7EB;\r\n        background-color: #FFFFFF;\r\n    }\r\n\r\n    .card-custom-selected {\r\n        border: 2px solid #3B82F6;\r\n        background-color: #FFFFFF;\r\n    }\r\n\r\n    /* Dimming custom fields when managed is selected */\r\n    .dimmed {\r\n        opacity: 0.5;\r\n        pointer-events: none;\r\n        filter: grayscale(1);\r\n    }\r\n\r\n    /* Matching the SVG's subtle gray text */\r\n    .help-text {\r\n        color: #6B7280;\r\n        font-size: 13px;\r\n    }\r\n\r\n    .label-text {\r\n        color: #374151;\r\n        font-weight: 700;\r\n        font-size: 14px;\r\n    }\r\n\r\n    .beta-badge {\r\n        background: #e1d5f2;\r\n        color: #5a2d91;\r\n        padding: 2px 8px;\r\n        border-radius: 4px;\r\n        font-size: 12px;\r\n        margin-left: 10px;\r\n        font-weight: bold;\r\n    }\r\n\r\n    /* Disabled state (Managed option when not available, e.g. Box/Installed edition) */\r\n    .card-disabled {\r\n        border: 1px solid #E5E7EB !important;\r\n        background-color: #F3F4F6 !important;\r\n        opacity: 0.75;\r\n        cursor: not-allowed !important;\r\n    }\r\n        /* Block interaction with inner controls while still allowing the card to show not-allowed cursor */\r\n        .card-disabled .card-content-block {\r\n            pointer-events: none;\r\n        }\r\n\r\n    /* Model tier chips (Cheap/Expensive) */\r\n    .oc-tier-chip {\r\n        display: inline-block;\r\n        padding: 2px 8px;\r\n        border-radius: 999px;\r\n        font-size: 11px;\r\n        line-height: 16px;\r\n        margin-left: 6px;\r\n        border: 1px solid #D1D5DB;\r\n        background: #F9FAFB;\r\n        vertical-align: middle;\r\n    }\r\n\r\n    .oc-tier-chip--cheap {\r\n        border-color: #93C5FD;\r\n        background: #EFF6FF;\r\n        color: #1D4ED8;\r\n    }\r\n\r\n    .oc-tier-chip--expensive {\r\n        border-color: #FCA5A5;\r\n        background: #FEF2F2;\r\n        color: #B91C1C;\r\n    }\r\n</style>\r\n\r\n<script src=\"https://cdn.jsdelivr.net/npm/axios/dist/axios.min.js\"></script>\r\n<script type=\"text/javascript\">\r\n    function onEngineChanged(sender, eventArgs) {\r\n        var engineCode = \"\";\r\n        try {\r\n            if (sender && sender.get_value) engineCode = sender.get_value();\r\n        } catch (e) { }\r\n\r\n        if (!engineCode && eventArgs && eventArgs.get_item) {\r\n            var selectedItem = eventArgs.get_item();\r\n            if (selectedItem) engineCode = selectedItem.get_value();\r\n        }\r\n\r\n        engineCode = (engineCode || '').toString().trim();\r\n\r\n        if (engineCode) {\r\n            loadModels(engineCode);\r\n            applyEngineLinks(engineCode);\r\n        } else {\r\n            // Clear models if no engine selected\r\n            var modelsCombo = $find(\"");
            // Writes cmbModel's ClientID into the script so $find can locate the combo's client
            // object despite naming-container prefixes.
            @__w.Write(this.cmbModel.ClientID);
            @__w.Write("\");\r\n            modelsCombo.clearItems();\r\n            modelsCombo.clearSelection();\r\n            modelsCombo.set_text('');\r\n            modelsCombo.set_emptyMessage(\"Select an Engine first\");\r\n\r\n            applyEngineLinks(\"\");\r\n        }\r\n    }\r\n\r\n    function loadModels(engineCode) {\r\n        var modelsCombo = $find(\"");
            @__w.Write(this.cmbModel.ClientID);
            // loadModels posts {engineCode} as JSON and reads response.data.d, the wrapper
            // property of an ASP.NET page-method reply. Each model_name becomes an item's text and
            // each model_code its value. Tier chips are applied in a setTimeout(0) so the new
            // items are rendered before their text elements are changed.
            @__w.Write("\");\r\n        modelsCombo.clearItems();\r\n        modelsCombo.clearSelection();\r\n        modelsCombo.set_text('');\r\n        modelsCombo.set_emptyMessage(\"Loading...\");\r\n        modelsCombo.showDropDown();\r\n\r\n        axios.post('setup.aspx/GetModelsByEngine', {\r\n            engineCode: engineCode\r\n        }, {\r\n            headers: {\r\n                'Content-Type': 'application/json'\r\n            }\r\n        })\r\n            .then(function (response) {\r\n                var models = response.data.d;\r\n\r\n                modelsCombo.clearItems();\r\n\r\n                if (models && models.length > 0) {\r\n                    for (var i = 0; i < models.length; i++) {\r\n                        var item = new Telerik.Web.UI.RadComboBoxItem();\r\n                        item.set_text(models[i].model_name);\r\n                        item.set_value(models[i].model_code);\r\n                        modelsCombo.get_items().add(item);\r\n                    }\r\n                    modelsCombo.set_emptyMessage(\"Select a Model\");\r\n                    // add Cheap/Expensive chips using AiHelpConfig.json mappings\r\n                    setTimeout(function(){ applyModelTierChips(modelsCombo); }, 0);\r\n                } else {\r\n                    modelsCombo.set_emptyMessage(\"No models available\");\r\n                }\r\n\r\n                modelsCombo.hideDropDown();\r\n            })\r\n            .catch(function (error) {\r\n                console.error('Error loading models:', error);\r\n                modelsCombo.set_emptyMessage(\"Error loading models\");\r\n                modelsCombo.hideDropDown();\r\n            });\r\n    }\r\n    function updateUI() {\r\n        const isManaged = document.getElementById('");
            @__w.Write(this.rbManaged.ClientID);
            @__w.Write("').checked;\r\n        const managedRb = document.getElementById('");
            @__w.Write(this.rbManaged.ClientID);
            // updateUI: if rbManaged is disabled, the managed card gets card-disabled, a click
            // handler that swallows the event, and a tooltip. Otherwise the handler that clicks
            // rbManaged is restored.
            @__w.Write("');\r\n        const managedCard = document.getElementById('managedCard');\r\n        const customCard = document.getElementById('customCard');\r\n        const customFields = document.getElementById('customFieldsContainer');\r\n\r\n        // Disabled visual + behavior for Managed option (e.g. installed/box edition)\r\n        if (managedRb && managedRb.disabled) {\r\n            managedCard.classList.add('card-disabled');\r\n            managedCard.onclick = function (e) {\r\n                if (e && e.preventDefault) e.preventDefault();\r\n                if (e && e.stopPropagation) e.stopPropagation();\r\n                return false;\r\n            };\r\n            managedCard.setAttribute('title', 'LorriLia Managed AI is available only for the hosted edition.');\r\n        } else {\r\n            managedCard.classList.remove('card-disabled');\r\n            managedCard.setAttribute('title', '');\r\n            // restore click behavior (if it was disabled earlier)\r\n            managedCard.onclick = function () {\r\n                document.getElementById('");
            @__w.Write(this.rbManaged.ClientID);
            // Assigning className replaces the whole class list, which is why card-disabled is
            // added again at the end for a disabled managed radio.
            @__w.Write("').click();\r\n            };\r\n        }\r\n\r\n        if (isManaged) {\r\n            managedCard.className = \"p-5 rounded-xl cursor-pointer transition-all card-managed-selected\";\r\n            customCard.className = \"p-5 rounded-xl cursor-pointer transition-all card-unselected\";\r\n            customFields.classList.add('dimmed');\r\n        } else {\r\n            managedCard.className = \"p-5 rounded-xl cursor-pointer transition-all card-unselected\";\r\n            customCard.className = \"p-5 rounded-xl cursor-pointer transition-all card-custom-selected shadow-sm\";\r\n            customFields.classList.remove('dimmed');\r\n        }\r\n\r\n        // Re-apply disabled styling if needed (className assignments above overwrite classList)\r\n        if (managedRb && managedRb.disabled) {\r\n            managedCard.classList.add('card-disabled');\r\n        }\r\n    }\r\n\r\n    function disableEnterKey(sender, args) {\r\n        if (args.get_keyCode() == '13') args.set_cancel(true);\r\n    }\r\n\r\n    // AI help mappings injected from server (~/App_Data/AiHelpConfig.json)\r\n    window.ocAiHelp = ");
            // AiHelpJson is written unencoded as a script expression, so it must be a valid object
            // literal. The client code reads its engines and models properties.
            @__w.Write(this.AiHelpJson);
            @__w.Write(";\r\n\r\n    // Apply chips for any preloaded model items (e.g., when editing existing settings)\r\n    if (typeof Sys !== \"undefined\" && Sys.Application && Sys.Application.add_load) {\r\n        Sys.Application.add_load(function () {\r\n            try {\r\n                var combo = $find(\"");
            // On each Sys.Application load, chips are applied to any items already in cmbModel,
            // such as a saved model rendered from the server.
            @__w.Write(this.cmbModel.ClientID);
            // getByKeyCI tries the exact key, then the trimmed key, then a case-insensitive scan.
            // For example, with models holding "Model-A", a lookup of "model-a " misses the first
            // two tries and matches on the scan. getModelTier returns "cheap" whenever the mapped
            // value contains that word, checking it before "expensive". applyModelTierChips saves
            // each item's plain text once in the oc_plainText attribute, so repeated calls rebuild
            // from it instead of stacking chips. It HTML-escapes that text before adding the chip
            // markup.
            @__w.Write("\");\r\n                if (combo) applyModelTierChips(combo);\r\n            } catch (e) { }\r\n        });\r\n    }\r\n\r\n    function getByKeyCI(obj, key) {\r\n        if (!obj || key === null || key === undefined) return null;\r\n        var lk = (\"\" + key).trim().toLowerCase();\r\n        if (obj[key] !== undefined) return obj[key];\r\n        var tkey = (\"\" + key).trim();\r\n        if (obj[tkey] !== undefined) return obj[tkey];\r\n        for (var k in obj) {\r\n            if (!obj.hasOwnProperty(k)) continue;\r\n            if ((\"\" + k).trim().toLowerCase() === lk) return obj[k];\r\n        }\r\n        return null;\r\n    }\r\n\r\n    // --- Model tier chips (Cheap/Expensive) ---------------------------------\r\nfunction escapeHtml(s) {\r\n    return String(s)\r\n        .replace(/&/g, \"&amp;\")\r\n        .replace(/</g, \"&lt;\")\r\n        .replace(/>/g, \"&gt;\")\r\n        .replace(/\"/g, \"&quot;\")\r\n        .replace(/'/g, \"&#039;\");\r\n}\r\n\r\nfunction getModelTier(modelCode) {\r\n    if (!modelCode || !window.ocAiHelp || !window.ocAiHelp.models) return \"\";\r\n    var v = getByKeyCI(window.ocAiHelp.models, modelCode);\r\n    if (!v) return \"\";\r\n    var t = (\"\" + v).toLowerCase();\r\n    if (t.indexOf(\"cheap\") >= 0) return \"cheap\";\r\n    if (t.indexOf(\"expensive\") >= 0) return \"expensive\";\r\n    return \"\";\r\n}\r\n\r\n// Adds/refreshes tier chips in the dropdown items.\r\n// Works on older Telerik versions by updating the rendered text element.\r\nfunction applyModelTierChips(combo) {\r\n    if (!combo || !combo.get_items) return;\r\n\r\n    try {\r\n        var items = combo.get_items();\r\n        for (var i = 0; i < items.get_count(); i++) {\r\n            var item = items.getItem(i);\r\n            if (!item) continue;\r\n\r\n            // Preserve plain text once (avoid duplicating chips on repeated calls)\r\n            var attrs = item.get_attributes ? item.get_attributes() : null;\r\n            var plain = attrs ? attrs.getAttribute(\"oc_plainText\") : null;\r\n            if (!plain) {\r\n                plain = item.get_text ? item.get_text() : \"\";\r\n                if (attrs) attrs.setAttribute(\"oc_plainText\", plain);\r\n            }\r\n\r\n            var tier = getModelTier(item.get_value ? item.get_value() : \"\");\r\n            var el = item.get_textElement ? item.get_textElement() : null;\r\n            if (!el) continue;\r\n\r\n            if (tier === \"cheap\" || tier === \"expensive\") {\r\n                var chip = '<span class=\"oc-tier-chip oc-tier-chip--' + tier + '\">' +\r\n                    (tier === \"cheap\" ? \"Cheap\" : \"Expensive\") +\r\n                    '</span>';\r\n                el.innerHTML = escapeHtml(plain) + \" \" + chip;\r\n            } else {\r\n                el.textContent = plain;\r\n            }\r\n        }\r\n    } catch (e) {\r\n        if (window.console && console.warn) console.warn(\"applyModelTierChips failed:\", e);\r\n    }\r\n}\r\n// ------------------------------------------------------------------------\r\n\r\n    // Shows/hides the API key link + Pricing link based on selected engine.\r\n    function applyEngineLinks(engineCode) {\r\n        engineCode = (engineCode || '').toString().trim();\r\n\r\n        var apiKeyLink = document.getElementById('apiKeyLink');\r\n        var pricingLink = document.getElementById('pricingLink');\r\n\r\n        if (apiKeyLink) apiKeyLink.style.display = 'none';\r\n        if (pricingLink) pricingLink.style.display = 'none';\r\n\r\n        if (!engineCode || !window.ocAiHelp || !window.ocAiHelp.engines) return;\r\n\r\n        var e = getByKeyCI(window.ocAiHelp.engines, engineCode);\r\n        if (e) {\r\n            if (e.keyUrl && apiKeyLink) {\r\n                apiKeyLink.href = e.keyUrl;\r\n                apiKeyLink.style.display = '';\r\n            }\r\n            if (e.pricingUrl && pricingLink) {\r\n                pricingLink.href = e.pricingUrl;\r\n                pricingLink.style.display = '';\r\n            }\r\n        }\r\n    }\r\n</script>\r\n\r\n<div class=\"max-w-2xl mx-auto my-10 font-sans\">\r\n    ");
            // Renders notifyMsg, which is empty while Visible stays false.
            parameterContainer.Controls[0].RenderControl(@__w);
            @__w.Write("\r\n\r\n    <!-- Main Container -->\r\n    ");
            // Renders divGroqAiContent through its own render delegate.
            parameterContainer.Controls[1].RenderControl(@__w);
            // Assigning window.onload runs updateUI once after the page loads, so the card classes
            // and dimming match whichever radio the server left checked. The assignment replaces
            // any handler set earlier through window.onload.
            @__w.Write("\r\n</div>\r\n\r\n<script type=\"text/javascript\">\r\n    // Run once on load to set initial state\r\n    window.onload = updateUI;\r\n</script>\r\n");
        }
        
        /// <summary>
        /// Runs when the control is created, before its lifecycle events. The base class
        /// initializes first, then the whole child tree is built, so the fields are set before
        /// later events use them.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            // The panel passes itself as the root, so notifyMsg and divGroqAiContent become its
            // direct children.
            this.@__BuildControlTree(this);
        }
    }
}
