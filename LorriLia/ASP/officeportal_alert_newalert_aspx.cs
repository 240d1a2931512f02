/*
 * Defines the page class for the new-alert screen: it builds a fixed control tree with a message
 * box, a choice between one user and an organization group, validators, a spell checker and Send
 * and Cancel buttons, all on top of the NewAlert base class. The constructor records the page's
 * file dependencies once in static fields that every instance shares. FrameworkInitialize then
 * runs a fixed sequence: base setup, string resource pointer, control tree build, dependency
 * registration and request validation. The tree is built top-down: BuildControlTree creates head
 * and body, the body builder creates the form, and the form builder creates each child in render
 * order. Validation and spell-check handlers are resolved by control ID strings, so these IDs must
 * stay in step with each other.
 */
namespace ASP {
    using System.Web;
    using System.Web.Caching;
    using System.Web.Compilation;
    using System.Web.Configuration;
    using System.Web.Security;
    using System.Web.SessionState;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    using Telerik.Web.UI;
    
    
    #line 1 "c:\inetpub\wwwroot\OfficeSafetyPortal\OfficePortal\Alert\newAlert.aspx"
    
    #line default
    #line hidden
    
    #line 2 "c:\inetpub\wwwroot\OfficeSafetyPortal\OfficePortal\Alert\newAlert.aspx"
    using System.Web;
    
    #line default
    #line hidden
    
    #line 3 "c:\inetpub\wwwroot\OfficeSafetyPortal\OfficePortal\Alert\newAlert.aspx"
    
    #line default
    #line hidden
    
    #line 4 "c:\inetpub\wwwroot\OfficeSafetyPortal\OfficePortal\Alert\newAlert.aspx"
    
    #line default
    #line hidden
    
    #line 1 "c:\inetpub\wwwroot\OfficeSafetyPortal\OfficePortal\Alert\newAlert.aspx"
    using System.Web.UI;
    
    #line default
    #line hidden
    
    #line 6 "c:\inetpub\wwwroot\OfficeSafetyPortal\OfficePortal\Alert\newAlert.aspx"
    using System.Web.UI.WebControls;
    
    #line default
    #line hidden
    
    #line 2 "c:\inetpub\wwwroot\OfficeSafetyPortal\OfficePortal\Alert\newAlert.aspx"
    using System.Web.UI.HtmlControls;
    
    #line default
    #line hidden
    
    #line 7 "c:\inetpub\wwwroot\OfficeSafetyPortal\OfficePortal\Alert\newAlert.aspx"
    
    #line default
    #line hidden
    
    #line 8 "c:\inetpub\wwwroot\OfficeSafetyPortal\OfficePortal\Alert\newAlert.aspx"
    using LorriLia.Component.Web.UI;
    
    #line default
    #line hidden
    
    #line 9 "c:\inetpub\wwwroot\OfficeSafetyPortal\OfficePortal\Alert\newAlert.aspx"
    using LorriLia.Component.Web;
    
    #line default
    #line hidden
    
    #line 10 "c:\inetpub\wwwroot\OfficeSafetyPortal\OfficePortal\Alert\newAlert.aspx"
    using LorriLia.General;
    
    #line default
    #line hidden
    
    #line 11 "c:\inetpub\wwwroot\OfficeSafetyPortal\OfficePortal\Alert\newAlert.aspx"
    
    #line default
    #line hidden
    
    #line 1 "c:\inetpub\wwwroot\OfficeSafetyPortal\OfficePortal\Alert\newAlert.aspx"
    using LorriLia.OfficePortal.Alert;
    
    #line default
    #line hidden
    
    #line 12 "c:\inetpub\wwwroot\OfficeSafetyPortal\OfficePortal\Alert\newAlert.aspx"
    using LorriLia.OfficePortal;
    
    #line default
    #line hidden
    
    #line 13 "c:\inetpub\wwwroot\OfficeSafetyPortal\OfficePortal\Alert\newAlert.aspx"
    using LorriLia.CustomControl;
    
    #line default
    #line hidden
    
    #line 14 "c:\inetpub\wwwroot\OfficeSafetyPortal\OfficePortal\Alert\newAlert.aspx"
    
    #line default
    #line hidden
    
    
    /// <summary>
    /// Page type for the alert form. It inherits behaviour and the sSelectUser and sLenMessage
    /// handlers from NewAlert, and marks itself IRequiresSessionState so ASP.NET loads read/write
    /// session state before the page runs.
    /// </summary>
    [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class officeportal_alert_newalert_aspx : LorriLia.OfficePortal.Alert.NewAlert, System.Web.SessionState.IRequiresSessionState, System.Web.IHttpHandler {
        
        /// <summary>
        /// Set once the first instance has computed the dependency list, so later constructions
        /// skip that work; being static, it is shared by every request for this page type.
        /// </summary>
        private static bool @__initialized;
        
        /// <summary>
        /// Resource block passed to SetStringResourcePointer; the resource-based literal controls
        /// in the form read their markup from it by offset and length.
        /// </summary>
        private static object @__stringResource;
        
        /// <summary>
        /// Wrapped file dependency list built by the first constructor call and registered on every
        /// instance in FrameworkInitialize.
        /// </summary>
        private static object @__fileDependencies;
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public officeportal_alert_newalert_aspx() {
            string[] dependencies;
            // Set on every instance, not just the first, because the virtual path belongs to each
            // page object, while the dependency list is shared.
            this.AppRelativeVirtualPath = "~/OfficePortal/Alert/newAlert.aspx";
            if ((global::ASP.officeportal_alert_newalert_aspx.@__initialized == false)) {
                // Three dependencies: the page markup and the two user controls it uses, so a
                // change to any of them causes the page to be rebuilt.
                dependencies = new string[3];
                dependencies[0] = "~/OfficePortal/Alert/newAlert.aspx";
                dependencies[1] = "~/officeportal/alert/Menus.ascx";
                dependencies[2] = "~/UserControl/Framework/Buttonbar.ascx";
                global::ASP.officeportal_alert_newalert_aspx.@__fileDependencies = this.GetWrappedFileDependencies(dependencies);
                global::ASP.officeportal_alert_newalert_aspx.@__initialized = true;
            }
        }
        
        /// <summary>
        /// Typed shortcut to the current user's profile; the cast throws if the configured profile
        /// is not a DefaultProfile.
        /// </summary>
        protected System.Web.Profile.DefaultProfile Profile {
            get {
                return ((System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }
        
        /// <summary>
        /// Returning false turns off name-based wiring of page events such as Page_Load, so
        /// handlers must be attached explicitly, as the validators below do with ServerValidate.
        /// </summary>
        protected override bool SupportAutoEvents {
            get {
                return false;
            }
        }
        
        /// <summary>
        /// Typed access to the running application object; the cast throws if
        /// Context.ApplicationInstance is not global_asax.
        /// </summary>
        protected global_asax ApplicationInstance {
            get {
                return ((global_asax)(this.Context.ApplicationInstance));
            }
        }
        
        /// <summary>
        /// Creates an empty title element; the head builder adds it as the head's only child.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTitle @__BuildControl__control2() {
            System.Web.UI.HtmlControls.HtmlTitle @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTitle();
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlHead @__BuildControlhead() {
            System.Web.UI.HtmlControls.HtmlHead @__ctrl;
            // The constructor argument is the tag name; the head is also stored in the inherited
            // head field so page code can reach it.
            @__ctrl = new System.Web.UI.HtmlControls.HtmlHead("head");
            this.head = @__ctrl;
            @__ctrl.ID = "head";
            System.Web.UI.HtmlControls.HtmlTitle @__ctrl1 = this.@__BuildControl__control2();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private LorriLia.CustomControl.ZenreNoResource @__BuildControlZenreNoResource1() {
            LorriLia.CustomControl.ZenreNoResource @__ctrl;
            // Created first inside the form, ahead of the script manager, so it comes before every
            // other form child in the control tree and in render order.
            @__ctrl = new LorriLia.CustomControl.ZenreNoResource();
            this.ZenreNoResource1 = @__ctrl;
            // Skin values are applied before the explicit settings below, so any property set
            // afterwards overrides what the stylesheet theme supplies.
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "ZenreNoResource1";
            @__ctrl.IsBasicFunctions = true;
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private LorriLia.Component.Web.UI.OCScriptManager @__BuildControlScriptManager1() {
            LorriLia.Component.Web.UI.OCScriptManager @__ctrl;
            // Stored in ScriptManager1 and placed before menuup and the later controls, so
            // controls after it in the form can find it when they initialise.
            @__ctrl = new LorriLia.Component.Web.UI.OCScriptManager();
            this.ScriptManager1 = @__ctrl;
            @__ctrl.ID = "ScriptManager1";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private ASP.officeportal_alert_menus_ascx @__BuildControlmenuup() {
            ASP.officeportal_alert_menus_ascx @__ctrl;
            // The user control is initialised against this page before it is given an ID and added
            // to the form, so it has its page context when its own child controls are created.
            @__ctrl = new ASP.officeportal_alert_menus_ascx();
            this.menuup = @__ctrl;
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "menuup";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Localize @__BuildControl__control3() {
            System.Web.UI.WebControls.Localize @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Localize();
            // Intro text rendered above the form table; the trailing line break and spaces are
            // kept so the markup renders with the same whitespace.
            @__ctrl.Text = "Send an Alert to one user or everybody in your organization.\r\n                "; 
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControllblErrorMsg() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            // Shown in red; the page code behind fills it with error text, since no text is set
            // here.
            this.lblErrorMsg = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblErrorMsg";
            @__ctrl.ForeColor = System.Drawing.Color.Red;
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlGenericControl @__BuildControlloc101() {
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            // Passing "literal" as the tag name renders a literal-named element around the "To:"
            // text while keeping a server-side handle in loc101.
            @__ctrl = new System.Web.UI.HtmlControls.HtmlGenericControl("literal");
            this.loc101 = @__ctrl;
            @__ctrl.ID = "loc101";
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("To:"));
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.RadioButton @__BuildControlradUser() {
            System.Web.UI.WebControls.RadioButton @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.RadioButton();
            this.radUser = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "radUser";
            // Checked by default, so on first load the alert targets a single user unless radGroup
            // is chosen; both buttons share GroupName radGrp, so checking one clears the other.
            @__ctrl.Checked = true;
            @__ctrl.GroupName = "radGrp";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlGenericControl @__BuildControlloc102() {
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlGenericControl("literal");
            this.loc102 = @__ctrl;
            @__ctrl.ID = "loc102";
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("<b>User:</b>"));
            return @__ctrl;
        }
        
        /// <summary>
        /// Starts empty here; any items must be added by page code before the user can pick from
        /// it.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.DropDownList @__BuildControlddlList() {
            System.Web.UI.WebControls.DropDownList @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.DropDownList();
            this.ddlList = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "ddlList";
            return @__ctrl;
        }
        
        /// <summary>
        /// Custom check handled by sSelectUser on the server. Because ControlToValidate is set and
        /// ValidateEmptyText keeps its default of false, the handler is skipped when alMessage is
        /// empty and valAlMessageReq reports that case instead.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.CustomValidator @__BuildControlusrSelectMsg() {
            System.Web.UI.WebControls.CustomValidator @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.CustomValidator();
            this.usrSelectMsg = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "usrSelectMsg";
            @__ctrl.ControlToValidate = "alMessage";
            @__ctrl.Display = System.Web.UI.WebControls.ValidatorDisplay.Dynamic;
            // Removing the handler before adding it means the event holds only one copy of
            // sSelectUser even if this builder runs more than once on the same instance.
            @__ctrl.ServerValidate -= new System.Web.UI.WebControls.ServerValidateEventHandler(this.sSelectUser);
            @__ctrl.ServerValidate += new System.Web.UI.WebControls.ServerValidateEventHandler(this.sSelectUser);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.RadioButton @__BuildControlradGroup() {
            System.Web.UI.WebControls.RadioButton @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.RadioButton();
            this.radGroup = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            // Only this radio button gets the gray11 class; radUser keeps its skin or default
            // styling.
            @__ctrl.CssClass = "gray11";
            @__ctrl.ID = "radGroup";
            @__ctrl.GroupName = "radGrp";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlGenericControl @__BuildControlloc103() {
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlGenericControl("literal");
            this.loc103 = @__ctrl;
            @__ctrl.ID = "loc103";
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("<b>Orgn/Div:</b>"));
            return @__ctrl;
        }
        
        /// <summary>
        /// Holds the organization or division name shown next to the group option; it has no text
        /// until page code fills it.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControllblGroupName() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblGroupName = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblGroupName";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Localize @__BuildControllocMessages() {
            System.Web.UI.WebControls.Localize @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Localize();
            this.locMessages = @__ctrl;
            @__ctrl.ID = "locMessages";
            // Caption placed before the message box; it is also kept in the locMessages field so
            // page code can change it.
            @__ctrl.Text = "Message:"; 
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTextArea @__BuildControlalMessage() {
            System.Web.UI.HtmlControls.HtmlTextArea @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTextArea();
            this.alMessage = @__ctrl;
            @__ctrl.ID = "alMessage";
            // Three rows by 45 columns set only the visible size of the box; they place no limit
            // on how much text can be entered.
            @__ctrl.Rows = 3;
            @__ctrl.Cols = 45;
            return @__ctrl;
        }
        
        /// <summary>
        /// Makes the message mandatory. It is the only validator here that runs on empty input,
        /// because the two custom validators skip their handlers when alMessage is blank.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.RequiredFieldValidator @__BuildControlvalAlMessageReq() {
            System.Web.UI.WebControls.RequiredFieldValidator @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.RequiredFieldValidator();
            this.valAlMessageReq = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "valAlMessageReq";
            @__ctrl.ControlToValidate = "alMessage";
            @__ctrl.Display = System.Web.UI.WebControls.ValidatorDisplay.Dynamic;
            // With client script off, an empty message is caught only on the server after
            // postback, so page code must check Page.IsValid before sending.
            @__ctrl.EnableClientScript = false;
            return @__ctrl;
        }
        
        /// <summary>
        /// Runs sLenMessage on the server for a non-empty message; the same remove-then-add step as
        /// usrSelectMsg keeps exactly one handler attached.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.CustomValidator @__BuildControlvalAlMessageCust() {
            System.Web.UI.WebControls.CustomValidator @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.CustomValidator();
            this.valAlMessageCust = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "valAlMessageCust";
            @__ctrl.ControlToValidate = "alMessage";
            @__ctrl.Display = System.Web.UI.WebControls.ValidatorDisplay.Dynamic;
            @__ctrl.ServerValidate -= new System.Web.UI.WebControls.ServerValidateEventHandler(this.sLenMessage);
            @__ctrl.ServerValidate += new System.Web.UI.WebControls.ServerValidateEventHandler(this.sLenMessage);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private LorriLia.Component.Web.UI.OCSpell @__BuildControlspeller() {
            LorriLia.Component.Web.UI.OCSpell @__ctrl;
            @__ctrl = new LorriLia.Component.Web.UI.OCSpell();
            this.speller = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "speller";
            // Finds the text box by its ID string, as do the three validators, so renaming
            // alMessage means changing all four strings.
            @__ctrl.ControlToCheck = "alMessage";
            @__ctrl.ButtonType = Telerik.Web.UI.ButtonType.ImageButton;
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private LorriLia.Component.Web.UI.OcMediumButton @__BuildControlbtnSend() {
            LorriLia.Component.Web.UI.OcMediumButton @__ctrl;
            @__ctrl = new LorriLia.Component.Web.UI.OcMediumButton();
            this.btnSend = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "btnSend";
            // View state is off, so the text and icon set here are applied again on every request
            // rather than read back from the postback.
            @__ctrl.EnableViewState = false;
            @__ctrl.Icon.PrimaryIconUrl = "~/images/icons/Small/Send.gif";
            @__ctrl.Text = "Send Alert";
            // The same text is used as the alternate text.
            @__ctrl.SetAttribute("AlternateText", "Send Alert");
            return @__ctrl;
        }
        
        /// <summary>
        /// Cancel button that stays on the client: with AutoPostBack false, a click calls the
        /// client-side function transferWindow and does not post the form back.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private LorriLia.Component.Web.UI.OcSmallButton @__BuildControlhypCancel() {
            LorriLia.Component.Web.UI.OcSmallButton @__ctrl;
            @__ctrl = new LorriLia.Component.Web.UI.OcSmallButton();
            this.hypCancel = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "hypCancel";
            @__ctrl.EnableViewState = false;
            @__ctrl.Icon.PrimaryIconUrl = "~/images/icons/Small/cancel.gif";
            @__ctrl.AutoPostBack = false;
            @__ctrl.OnClientClicking = "transferWindow";
            @__ctrl.Text = "Cancel";
            @__ctrl.SetAttribute("AlternateText", "Cancel");
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the form and every control inside it in render order; the interleaved literal
        /// controls carry the table markup around each child.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlForm @__BuildControlocform() {
            System.Web.UI.HtmlControls.HtmlForm @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlForm();
            this.ocform = @__ctrl;
            @__ctrl.ID = "ocform";
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n     "));
            // Each child is built, stored in its page field, then added to the form; the order of
            // AddParsedSubObject calls is the order the controls render.
            LorriLia.CustomControl.ZenreNoResource @__ctrl1 = this.@__BuildControlZenreNoResource1();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));
            LorriLia.Component.Web.UI.OCScriptManager @__ctrl2 = this.@__BuildControlScriptManager1();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));
            ASP.officeportal_alert_menus_ascx @__ctrl3 = this.@__BuildControlmenuup();
            @__parser.AddParsedSubObject(@__ctrl3);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    <table width=\"100%\" border=\"0\" cellspacing=\"0\" cellpadding=\"0\" class=\"topgap" +
                        "\">\r\n        <tr>\r\n            <td class=\"clear-s1\">\r\n                "));
            System.Web.UI.WebControls.Localize @__ctrl4 = this.@__BuildControl__control3();
            @__parser.AddParsedSubObject(@__ctrl4);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            </td>\r\n            </tr><tr>\r\n                <td>\r\n                " +
                        "    "));
            System.Web.UI.WebControls.Label @__ctrl5 = this.@__BuildControllblErrorMsg();
            @__parser.AddParsedSubObject(@__ctrl5);
            // Resource literal taken from offset 0 with length 285; the next two start at 285 (0 +
            // 285) and 555 (285 + 270), so the three ranges follow one another in the string
            // resource.
            @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(0, 285, true));
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl6 = this.@__BuildControlloc101();
            @__parser.AddParsedSubObject(@__ctrl6);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        </td>\r\n                        <td class=\"light1-m1\">" +
                        "\r\n                            "));
            System.Web.UI.WebControls.RadioButton @__ctrl7 = this.@__BuildControlradUser();
            @__parser.AddParsedSubObject(@__ctrl7);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            "));
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl8 = this.@__BuildControlloc102();
            @__parser.AddParsedSubObject(@__ctrl8);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            "));
            System.Web.UI.WebControls.DropDownList @__ctrl9 = this.@__BuildControlddlList();
            @__parser.AddParsedSubObject(@__ctrl9);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            "));
            System.Web.UI.WebControls.CustomValidator @__ctrl10 = this.@__BuildControlusrSelectMsg();
            @__parser.AddParsedSubObject(@__ctrl10);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            <br />\r\n                            "));
            System.Web.UI.WebControls.RadioButton @__ctrl11 = this.@__BuildControlradGroup();
            @__parser.AddParsedSubObject(@__ctrl11);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            "));
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl12 = this.@__BuildControlloc103();
            @__parser.AddParsedSubObject(@__ctrl12);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            "));
            System.Web.UI.WebControls.Label @__ctrl13 = this.@__BuildControllblGroupName();
            @__parser.AddParsedSubObject(@__ctrl13);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            &nbsp;(Sent to all users)\r\n                        </" +
                        "td>\r\n                    </tr>\r\n                    <tr>\r\n                     " +
                        "   <td class=\"gray11\" style=\"vertical-align: top\">\r\n                         " +
                        "   "));
            System.Web.UI.WebControls.Localize @__ctrl14 = this.@__BuildControllocMessages();
            @__parser.AddParsedSubObject(@__ctrl14);
            // Markup between the Message caption and the text box, read from offset 285 for 270
            // characters.
            @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(285, 270, true));
            System.Web.UI.HtmlControls.HtmlTextArea @__ctrl15 = this.@__BuildControlalMessage();
            @__parser.AddParsedSubObject(@__ctrl15);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                        "));
            System.Web.UI.WebControls.RequiredFieldValidator @__ctrl16 = this.@__BuildControlvalAlMessageReq();
            @__parser.AddParsedSubObject(@__ctrl16);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                        "));
            System.Web.UI.WebControls.CustomValidator @__ctrl17 = this.@__BuildControlvalAlMessageCust();
            @__parser.AddParsedSubObject(@__ctrl17);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    </td>\r\n                                   " +
                        " <td valign=\"top\" class=\"light-s1\">\r\n                                        " +
                        "&nbsp;\r\n                                        "));
            LorriLia.Component.Web.UI.OCSpell @__ctrl18 = this.@__BuildControlspeller();
            @__parser.AddParsedSubObject(@__ctrl18);
            // Markup between the spell checker and the Send button, read from offset 555 for 389
            // characters, ending at 944.
            @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(555, 389, true));
            LorriLia.Component.Web.UI.OcMediumButton @__ctrl19 = this.@__BuildControlbtnSend();
            @__parser.AddParsedSubObject(@__ctrl19);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            "));
            LorriLia.Component.Web.UI.OcSmallButton @__ctrl20 = this.@__BuildControlhypCancel();
            @__parser.AddParsedSubObject(@__ctrl20);
            // Closes the inner and outer tables that the earlier literals opened; changing the
            // markup fragments above means keeping these tags balanced.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        </td>\r\n                    </tr>\r\n                " +
                        "</table>\r\n            </td>\r\n        </tr>\r\n    </table>\r\n    "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the body element, stores it in Body and places the form inside it with
        /// line-break literals on each side.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlGenericControl @__BuildControlBody() {
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlGenericControl("body");
            this.Body = @__ctrl;
            @__ctrl.ID = "Body";
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));
            System.Web.UI.HtmlControls.HtmlForm @__ctrl1 = this.@__BuildControlocform();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the page's top-level children in order: doctype and html open tag, head, body,
        /// then the closing tag.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlTree(ASP.officeportal_alert_newalert_aspx @__ctrl) {
            // Culture is set before any control is created, so values set during the build are
            // read under the request's culture.
            this.InitializeCulture();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n<!DOCTYPE html PUBLIC \"-//W3C//DTD XHTML 1.1//EN\" \"http://www.w3.org/TR/xhtml11/D" +
                        "TD/xhtml11.dtd\">\r\n<html xmlns=\"http://www.w3.org/1999/xhtml\">\r\n"));
            System.Web.UI.HtmlControls.HtmlHead @__ctrl1 = this.@__BuildControlhead();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl2 = this.@__BuildControlBody();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n</html>\r\n"));
        }
        
        /// <summary>
        /// Order matters here: the string resource pointer is set before the tree is built, because
        /// the resource-based literals read from it during the build.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.SetStringResourcePointer(global::ASP.officeportal_alert_newalert_aspx.@__stringResource, 0);
            this.@__BuildControlTree(this);
            // Registers the shared dependency list computed in the constructor with this instance.
            this.AddWrappedFileDependencies(global::ASP.officeportal_alert_newalert_aspx.@__fileDependencies);
            // Turns on request validation, so reading form, query string or cookie values later
            // throws if they contain potentially dangerous markup.
            this.Request.ValidateInput();
        }
        
        /// <summary>
        /// Returns the same fixed value on every call; it is unique to this page type.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override int GetTypeHashCode() {
            return -191623940;
        }
        
        /// <summary>
        /// Passes straight to the base page, which runs the full page lifecycle for the request.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override void ProcessRequest(System.Web.HttpContext context) {
            base.ProcessRequest(context);
        }
    }
}

namespace __ASP {
    using System.Web;
    using System.Web.SessionState;
    using System.Web.UI;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    using System.Web.UI.HtmlControls;
    
    
    /// <summary>
    /// Holds a factory method that creates the page without reflection.
    /// </summary>
    internal class FastObjectFactory_app_web_newalert_aspx_231e68ad {
        
        /// <summary>
        /// A private constructor prevents creating instances; only the static member is used.
        /// </summary>
        private FastObjectFactory_app_web_newalert_aspx_231e68ad() {
        }
        
        /// <summary>
        /// Returns a new page object on every call; no instance is cached or reused between
        /// requests.
        /// </summary>
        private static object Create_ASP_officeportal_alert_newalert_aspx() {
            return new ASP.officeportal_alert_newalert_aspx();
        }
    }
}
