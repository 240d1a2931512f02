/*
 * Builds the server-side control tree for the user control at ~/TE/Manage.ascx: a sticky header
 * bar with back, next and continue buttons, a title naming an application and a group, a
 * date-range form with From and To pickers, a user selector, and a second continue button.
 * FrameworkInitialize runs the base setup and then __BuildControlTree, which calls one builder per
 * named control in page order and puts literal HTML fragments between them, so the output renders
 * exactly as the markup reads. Each builder stores its new control in a member of the base
 * LorriLia.TE.Manage before returning it, and this is how the base logic reaches btnBack,
 * ocdpFromDate, selUsers and the rest. A small factory class at the end creates instances through
 * a private static method. Compiler warning 1591 (missing XML documentation on visible members) is
 * turned off here and turned back on at the end of the file.
 */
#pragma warning disable 1591

namespace ASP {
    
    using LorriLia.TE;
    
    using ApplicationType = global_asax;
    
    
/// <summary>
/// Shares its name with its base LorriLia.TE.Manage but sits in the ASP namespace. It adds only the
/// control tree and a few typed accessors, and inherits the control fields and all behaviour.
/// </summary>
public class Manage : LorriLia.TE.Manage {
        
        /// <summary>
        /// Static flag that the first construction in the AppDomain sets to true. The guard in the
        /// constructor has no other body, so later constructions leave everything unchanged.
        /// </summary>
        private static bool __initialized;
        
        [System.Diagnostics.DebuggerNonUserCode()]
        public Manage() {
            // Ties this instance to its markup file so that ASP.NET can resolve ~ paths and
            // relative URLs inside the control against ~/TE/. This must be set before any child
            // resolves a URL.
            this.AppRelativeVirtualPath = "~/TE/Manage.ascx";
            if ((Manage.__initialized == false)) {
                Manage.__initialized = true;
            }
        }
        
        /// <summary>
        /// Casts the request's profile to DefaultProfile. A null profile passes through as null,
        /// but a configured profile of another type throws InvalidCastException here.
        /// </summary>
        protected global::System.Web.Profile.DefaultProfile Profile {
            get {
                return ((global::System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }
        
        /// <summary>
        /// Returning false turns off name-based wiring of methods such as Page_Load. Lifecycle
        /// handlers therefore run only if they are attached explicitly or overridden.
        /// </summary>
        protected override bool SupportAutoEvents {
            get {
                return false;
            }
        }
        
        /// <summary>
        /// Returns the running HttpApplication as the global_asax type through the ApplicationType
        /// alias. The cast fails if the application object is of another type.
        /// </summary>
        protected ApplicationType ApplicationInstance {
            get {
                return ((ApplicationType)(this.Context.ApplicationInstance));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control2(global::System.Web.UI.Control __ctrl) {
            global::System.Web.UI.IParserAccessor __parser = ((global::System.Web.UI.IParserAccessor)(__ctrl));

// Template body of the back button: an icon element only, with no caption. The ToolTip set in
// __BuildControlbtnBack supplies the visible hint.
__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    <i class=\"icon-oc-arrow-back\"></i>\r\n                "));
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::LorriLia.Component.Web.UI.OcButton __BuildControlbtnBack() {
            global::LorriLia.Component.Web.UI.OcButton @__ctrl;
            @__ctrl = new global::LorriLia.Component.Web.UI.OcButton();
// The member is assigned before any property is set, so the base class sees the same instance that
// later goes into the tree.
this.btnBack = @__ctrl;
// Applies the page's StyleSheetTheme skin first. Every property set afterwards overrides the skin
// value, so this call must stay ahead of the assignments below.
@__ctrl.ApplyStyleSheetSkin(this.Page);
// The button content is a template. CompiledTemplateBuilder calls __BuildControl__control2 with
// the container when the template is instantiated, and that call adds the icon literal to it.
@__ctrl.ContentTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control2));
@__ctrl.ID = "btnBack";
// Only the back button is a StandardButton. The next and continue buttons below use LinkButton.
@__ctrl.ButtonType = global::Telerik.Web.UI.RadButtonType.StandardButton;
@__ctrl.ToolTip = "Back to List";
@__ctrl.CssClass = "ocTransparentButton";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControlappName() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
this.appName = @__ctrl;
@__ctrl.ApplyStyleSheetSkin(this.Page);
@__ctrl.ID = "appName";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control3(global::System.Web.UI.Control __ctrl) {
            global::System.Web.UI.IParserAccessor __parser = ((global::System.Web.UI.IParserAccessor)(__ctrl));

__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    <i class=\"icon-oc-next buttonIcon\"></i>Next&nbsp;\r\n                "));
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::LorriLia.Component.Web.UI.OcButton __BuildControlbtnNext() {
            global::LorriLia.Component.Web.UI.OcButton @__ctrl;
            @__ctrl = new global::LorriLia.Component.Web.UI.OcButton();
this.btnNext = @__ctrl;
@__ctrl.ApplyStyleSheetSkin(this.Page);
// The Next button's template puts an icon before the caption "Next" with a trailing non-breaking
// space.
@__ctrl.ContentTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control3));
@__ctrl.ID = "btnNext";
// With view state off, the button does not carry runtime changes such as visibility or text across
// postbacks. Code that changes them must do so again on every request.
@__ctrl.EnableViewState = false;
@__ctrl.ButtonType = global::Telerik.Web.UI.RadButtonType.LinkButton;
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control4(global::System.Web.UI.Control __ctrl) {
            global::System.Web.UI.IParserAccessor __parser = ((global::System.Web.UI.IParserAccessor)(__ctrl));

__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    <i class=\"icon-oc-play buttonIcon\"></i>&nbsp;\r\n                "));
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::LorriLia.Component.Web.UI.OcButton __BuildControlbtnContinue() {
            global::LorriLia.Component.Web.UI.OcButton @__ctrl;
            @__ctrl = new global::LorriLia.Component.Web.UI.OcButton();
this.btnContinue = @__ctrl;
// Skinned first for the same reason as in __BuildControlbtnBack: ID, view state, button type and
// Primary set afterwards win over the skin.
@__ctrl.ApplyStyleSheetSkin(this.Page);
@__ctrl.ContentTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control4));
@__ctrl.ID = "btnContinue";
@__ctrl.EnableViewState = false;
@__ctrl.ButtonType = global::Telerik.Web.UI.RadButtonType.LinkButton;
// Primary marks this continue button apart from btnNext, which is otherwise configured the same
// way apart from its template.
@__ctrl.Primary = true;
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControllblAppName() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
this.lblAppName = @__ctrl;
@__ctrl.ApplyStyleSheetSkin(this.Page);
@__ctrl.ID = "lblAppName";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControllblGroupName() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
this.lblGroupName = @__ctrl;
@__ctrl.ApplyStyleSheetSkin(this.Page);
((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "oc-subheader");
@__ctrl.ID = "lblGroupName";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Localize __BuildControlloc2() {
            global::System.Web.UI.WebControls.Localize @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Localize();
// Localize controls get only an ID and static text. Unlike the labels and buttons, no skin is
// applied to them.
this.loc2 = @__ctrl;
@__ctrl.ID = "loc2";
// The two concatenated pieces join into one sentence, split inside the word "administer".
@__ctrl.Text = "Select the Date Range that contains the Week starting Date(s) you wish to admi" +
    "nister.";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private ASP.usercontrol_notify_ascx __BuildControlnotifyMsg() {
            ASP.usercontrol_notify_ascx @__ctrl;
            @__ctrl = new ASP.usercontrol_notify_ascx();
this.notifyMsg = @__ctrl;
// A user control made with new must be attached to the page this way so that its own control tree
// is built and its page reference is set before it is used.
@__ctrl.InitializeAsUserControl(this.Page);
@__ctrl.ID = "notifyMsg";
// Starts hidden with a fixed message. It appears only if other code sets Visible to true during
// the request.
@__ctrl.Visible = false;
@__ctrl.Text = "Please select the users first";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Localize __BuildControlloc3() {
            global::System.Web.UI.WebControls.Localize @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Localize();
this.loc3 = @__ctrl;
@__ctrl.ID = "loc3";
@__ctrl.Text = "From";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::LorriLia.Component.Web.UI.OCDatePicker __BuildControlocdpFromDate() {
            global::LorriLia.Component.Web.UI.OCDatePicker @__ctrl;
            @__ctrl = new global::LorriLia.Component.Web.UI.OCDatePicker();
this.ocdpFromDate = @__ctrl;
@__ctrl.ApplyStyleSheetSkin(this.Page);
@__ctrl.ID = "ocdpFromDate";
// Both pickers accept dates from 1900-01-01 through 2100-12-31. A date outside this window cannot
// be picked.
@__ctrl.MinDate = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
@__ctrl.MaxDate = new System.DateTime(2100, 12, 31, 0, 0, 0, 0);
// TabIndex -1 takes the calendar popup button out of the tab order, so the Tab key moves from the
// From field straight to the To field.
@__ctrl.DatePopupButton.TabIndex = -1;
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Localize __BuildControlloc4() {
            global::System.Web.UI.WebControls.Localize @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Localize();
this.loc4 = @__ctrl;
@__ctrl.ID = "loc4";
@__ctrl.Text = "To";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::LorriLia.Component.Web.UI.OCDatePicker __BuildControlocdpToDate() {
            global::LorriLia.Component.Web.UI.OCDatePicker @__ctrl;
            @__ctrl = new global::LorriLia.Component.Web.UI.OCDatePicker();
this.ocdpToDate = @__ctrl;
@__ctrl.ApplyStyleSheetSkin(this.Page);
@__ctrl.ID = "ocdpToDate";
@__ctrl.MinDate = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
@__ctrl.MaxDate = new System.DateTime(2100, 12, 31, 0, 0, 0, 0);
// Same popup setting as on the From picker, so keyboard navigation stays consistent between the
// two date fields.
@__ctrl.DatePopupButton.TabIndex = -1;
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Localize __BuildControlloc5() {
            global::System.Web.UI.WebControls.Localize @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Localize();
this.loc5 = @__ctrl;
@__ctrl.ID = "loc5";
@__ctrl.Text = "Users";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::ASP.ChkSelectUsers __BuildControlselUsers() {
            global::ASP.ChkSelectUsers @__ctrl;
            @__ctrl = new global::ASP.ChkSelectUsers();
this.selUsers = @__ctrl;
// Attached to the page the same way as notifyMsg, before its properties are assigned.
@__ctrl.InitializeAsUserControl(this.Page);
@__ctrl.ID = "selUsers";
// Set in the markup as a plain property of the nested selector. The builder applies no other
// configuration to it.
@__ctrl.registeredUsersOnly = true;
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control5(global::System.Web.UI.Control __ctrl) {
            global::System.Web.UI.IParserAccessor __parser = ((global::System.Web.UI.IParserAccessor)(__ctrl));

// The second continue button shows only the play icon, without the trailing non-breaking space
// that btnContinue has.
__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    <i class=\"icon-oc-play buttonIcon\"></i>\r\n                "));
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::LorriLia.Component.Web.UI.OcButton __BuildControlbtnContinue2() {
            global::LorriLia.Component.Web.UI.OcButton @__ctrl;
            @__ctrl = new global::LorriLia.Component.Web.UI.OcButton();
this.btnContinue2 = @__ctrl;
@__ctrl.ApplyStyleSheetSkin(this.Page);
@__ctrl.ContentTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control5));
@__ctrl.ID = "btnContinue2";
@__ctrl.EnableViewState = false;
@__ctrl.ButtonType = global::Telerik.Web.UI.RadButtonType.LinkButton;
@__ctrl.Primary = true;
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControlTree(Manage __ctrl) {
            global::System.Web.UI.IParserAccessor __parser = ((global::System.Web.UI.IParserAccessor)(__ctrl));

// Opens the sticky header fieldset and the left-hand block that holds the back button and the
// title.
__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n <fieldset class=\"stickyBar\">\r\n    <div>\r\n        <div class=\"d-inline-block\">\r\n            "));
global::LorriLia.Component.Web.UI.OcButton @__ctrl1 = this.__BuildControlbtnBack();
__parser.AddParsedSubObject(@__ctrl1);
__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            <div class=\"d-inline-block oc-header p-t-2\">\r\n                Manage Individual "));
global::System.Web.UI.WebControls.Label @__ctrl2 = this.__BuildControlappName();
__parser.AddParsedSubObject(@__ctrl2);
// Closes the title block and opens the right-floated block for btnNext and btnContinue.
__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            </div>\r\n        </div>\r\n        <div class=\"d-inline-block f-right\">\r\n            "));
global::LorriLia.Component.Web.UI.OcButton @__ctrl3 = this.__BuildControlbtnNext();
__parser.AddParsedSubObject(@__ctrl3);
__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            "));
global::LorriLia.Component.Web.UI.OcButton @__ctrl4 = this.__BuildControlbtnContinue();
__parser.AddParsedSubObject(@__ctrl4);
// Closes the header fieldset and opens the main table, whose first cell holds the application and
// group names.
__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        </div>\r\n    </div>\r\n</fieldset>\r\n<table class=\"topgap\">\r\n    <tr>\r\n        <td>Individual "));
global::System.Web.UI.WebControls.Label @__ctrl5 = this.__BuildControllblAppName();
__parser.AddParsedSubObject(@__ctrl5);
__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(" Administration For Group &nbsp \r\n            "));
global::System.Web.UI.WebControls.Label @__ctrl6 = this.__BuildControllblGroupName();
__parser.AddParsedSubObject(@__ctrl6);
__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        </td>\r\n    </tr>\r\n    <tr>\r\n        <td>\r\n            "));
global::System.Web.UI.WebControls.Localize @__ctrl7 = this.__BuildControlloc2();
__parser.AddParsedSubObject(@__ctrl7);
__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        </td>\r\n    </tr>\r\n    <tr>\r\n        <td>\r\n            "));
ASP.usercontrol_notify_ascx @__ctrl8 = this.__BuildControlnotifyMsg();
__parser.AddParsedSubObject(@__ctrl8);
// The notification control sits above the input form in the same cell, so when it is shown it
// appears directly over the date fields.
__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            <fieldset class=\"inputForm w-75\">\r\n                <table>\r\n                    <tr>\r\n                        <td>\r\n                            "));
global::System.Web.UI.WebControls.Localize @__ctrl9 = this.__BuildControlloc3();
__parser.AddParsedSubObject(@__ctrl9);
__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        </td>\r\n                        <td>\r\n                            "));
global::LorriLia.Component.Web.UI.OCDatePicker @__ctrl10 = this.__BuildControlocdpFromDate();
__parser.AddParsedSubObject(@__ctrl10);
__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        </td>\r\n                    </tr>\r\n                    <tr>\r\n                        <td>\r\n                            "));
global::System.Web.UI.WebControls.Localize @__ctrl11 = this.__BuildControlloc4();
__parser.AddParsedSubObject(@__ctrl11);
__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        </td>\r\n                        <td>\r\n                            "));
global::LorriLia.Component.Web.UI.OCDatePicker @__ctrl12 = this.__BuildControlocdpToDate();
__parser.AddParsedSubObject(@__ctrl12);
__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        </td>\r\n                    </tr>\r\n                    <tr>\r\n                        <td>\r\n                            "));
global::System.Web.UI.WebControls.Localize @__ctrl13 = this.__BuildControlloc5();
__parser.AddParsedSubObject(@__ctrl13);
// The user selector is wrapped in its own innerForm fieldset inside the third form row.
__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        </td>\r\n                        <td>\r\n                            <fieldset class=\"innerForm\">\r\n                                "));
global::ASP.ChkSelectUsers @__ctrl14 = this.__BuildControlselUsers();
__parser.AddParsedSubObject(@__ctrl14);
__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            </fieldset>\r\n                        </td>\r\n                    </tr>\r\n                </table>\r\n            </fieldset>\r\n        </td>\r\n    </tr>\r\n    <tr>\r\n        <td>\r\n            "));
global::LorriLia.Component.Web.UI.OcButton @__ctrl15 = this.__BuildControlbtnContinue2();
__parser.AddParsedSubObject(@__ctrl15);
// Closes the last cell, row and the outer table that was opened after the header fieldset.
__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            \r\n        </td>\r\n    </tr>\r\n</table>"));
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            // The base initialization runs first, then the tree is built. As a result, every
            // control member is non-null before Init and Load run.
            base.FrameworkInitialize();
            this.__BuildControlTree(this);
        }
    }
}

namespace __ASP {
    using System;
    
    
    /// <summary>
    ///Auto-generated class.</summary>
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    internal class FastObjectFactory_app_web_manage_ascx_4b9c0318 {
        /// <summary>
        /// The private constructor blocks instantiation. The class is used only through its static
        /// creation method.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private FastObjectFactory_app_web_manage_ascx_4b9c0318() {
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private static object Create_ASP_Manage() {
            // Returns a new control typed as object. The constructor sets only the virtual path;
            // the child controls appear once FrameworkInitialize runs.
            return new ASP.Manage();
        }
    }
}

#pragma warning restore 1591
