/*
 * Builds the server-side control tree for a form that edits a person's details: first and last
 * name, email, organization, title, a password with a confirmation, four phone numbers, a postal
 * address and a country, followed by Update and Cancel buttons. FrameworkInitialize drives
 * construction: it sets the page's string resource pointer, then __BuildControlTree assembles head
 * and body, the body wraps the single form, and the form's builder calls one small builder per
 * control in rendering order, with literal markup in between. Each builder stores its control in
 * an inherited field of the same name, so code in the base class hierarchy reads and writes these
 * controls directly. Static fields hold a dependency list that the first construction computes and
 * every later instance shares. The name and email checks run only on the server, because each
 * validator turns client script off.
 */
namespace ASP {
    /// <summary>
    /// Page handler for the edit form. It extends LorriLia.Extranet.Admin.EditUser, which supplies
    /// the control fields assigned below, and the IRequiresSessionState marker gives each request
    /// read-write access to session state.
    /// </summary>
    [System.Runtime.CompilerServices.CompilerGlobalScope()]
    public class extranet_admin_edituser_aspx : LorriLia.Extranet.Admin.EditUser, System.Web.SessionState.IRequiresSessionState, System.Web.IHttpHandler {
        
        #line hidden
        /// <summary>
        /// Set to true once the first instance has built the dependency list. Later constructors
        /// see true and skip that work, so __fileDependencies is computed once per application
        /// domain and then shared.
        /// </summary>
        private static bool @__initialized;
        
        /// <summary>
        /// Passed to SetStringResourcePointer in FrameworkInitialize. The
        /// CreateResourceBasedLiteralControl calls in the form builder read their markup slices
        /// from the resource this pointer designates.
        /// </summary>
        private static object @__stringResource;
        
        /// <summary>
        /// Wrapped form of the four paths listed in the constructor. GetWrappedFileDependencies
        /// produces it once, and AddWrappedFileDependencies in FrameworkInitialize adds it on every
        /// request.
        /// </summary>
        private static object @__fileDependencies;
        
        /// <summary>
        /// Sets the page's app-relative path on every instance, fills the shared dependency list
        /// only while __initialized is still false, and then sets the script timeout.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public extranet_admin_edituser_aspx() {
            this.AppRelativeVirtualPath = "~/Extranet/Admin/editUser.aspx";
            // The flag is raised only after __fileDependencies has been assigned, so the list is
            // stored before the guard closes.
            if ((global::ASP.extranet_admin_edituser_aspx.@__initialized == false)) {
                string[] dependencies;
                dependencies = new string[4];
                // The page's own markup comes first, followed by the user controls it references,
                // including the notify and menu controls that __BuildControlnotifyMsg and
                // __BuildControlmenuup instantiate.
                dependencies[0] = "~/Extranet/Admin/editUser.aspx";
                dependencies[1] = "~/UserControl/Notify.ascx";
                dependencies[2] = "~/Extranet/Admin/Menus.ascx";
                dependencies[3] = "~/UserControl/Framework/Buttonbar.ascx";
                global::ASP.extranet_admin_edituser_aspx.@__fileDependencies = this.GetWrappedFileDependencies(dependencies);
                global::ASP.extranet_admin_edituser_aspx.@__initialized = true;
            }
            // Server.ScriptTimeout is measured in seconds, and ASP.NET applies it only when debug
            // compilation is off. Unlike the dependency list, this line sits outside the
            // __initialized guard, so every instance sets it for its own request.
            base.Server.ScriptTimeout = 30000000;
        }
        
        /// <summary>
        /// Typed access to the request's profile. The explicit cast throws InvalidCastException if
        /// Context.Profile holds some other profile type, and it yields null when Context.Profile
        /// is null.
        /// </summary>
        protected new global::System.Web.Profile.DefaultProfile Profile {
            get {
                return ((global::System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }
        
        /// <summary>
        /// Returning false turns off name-based auto wiring. Methods such as Page_Load anywhere in
        /// the class hierarchy run only if something subscribes them to the page events explicitly.
        /// </summary>
        protected override bool SupportAutoEvents {
            get {
                return false;
            }
        }
        
        /// <summary>
        /// Typed view of the HttpApplication that serves this request. The cast throws if the
        /// application object is not a global_asax.
        /// </summary>
        protected global::ASP.global_asax ApplicationInstance {
            get {
                return ((global::ASP.global_asax)(this.Context.ApplicationInstance));
            }
        }
        
        /// <summary>
        /// Creates an empty title element with no ID and no field reference. The head builder adds
        /// it as the head's only child.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTitle @__BuildControl__control2() {
            global::System.Web.UI.HtmlControls.HtmlTitle @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTitle();
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the head element, stores it in the inherited head field and gives it the ID head.
        /// It then nests the title from __BuildControl__control2 inside it through
        /// IParserAccessor.AddParsedSubObject, which appends a child the same way parsed markup
        /// would.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlHead @__BuildControlhead() {
            global::System.Web.UI.HtmlControls.HtmlHead @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlHead("head");
            this.head = @__ctrl;
            @__ctrl.ID = "head";
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            global::System.Web.UI.HtmlControls.HtmlTitle @__ctrl1 = this.@__BuildControl__control2();
            @__parser.AddParsedSubObject(@__ctrl1);
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates ZenreNoResource1. ApplyStyleSheetSkin runs before ID and IsBasicFunctions are
        /// set, so any stylesheet-theme skin values go in first and the explicit settings here take
        /// precedence over them.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::LorriLia.CustomControl.ZenreNoResource @__BuildControlZenreNoResource1() {
            global::LorriLia.CustomControl.ZenreNoResource @__ctrl;
            @__ctrl = new global::LorriLia.CustomControl.ZenreNoResource();
            this.ZenreNoResource1 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "ZenreNoResource1";
            @__ctrl.IsBasicFunctions = true;
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the script manager and stores it in ScriptManager1. Unlike most builders here,
        /// it applies no skin. The form builder adds it ahead of the menu and the content table, so
        /// it precedes every control that follows it in the form.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::LorriLia.Component.Web.UI.OCScriptManager @__BuildControlScriptManager1() {
            global::LorriLia.Component.Web.UI.OCScriptManager @__ctrl;
            @__ctrl = new global::LorriLia.Component.Web.UI.OCScriptManager();
            this.ScriptManager1 = @__ctrl;
            @__ctrl.ID = "ScriptManager1";
            return @__ctrl;
        }
        
        /// <summary>
        /// Instantiates the Menus user control directly with new. InitializeAsUserControl binds the
        /// control to this page so that its own children are built and its lifecycle follows the
        /// page's; a user control created in code needs this before it is used.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::ASP.extranet_admin_menus_ascx @__BuildControlmenuup() {
            global::ASP.extranet_admin_menus_ascx @__ctrl;
            @__ctrl = new global::ASP.extranet_admin_menus_ascx();
            this.menuup = @__ctrl;
            // Initialization happens before the ID is assigned, matching the order used for
            // notifyMsg below.
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "menuup";
            return @__ctrl;
        }
        
        /// <summary>
        /// Follows the same pattern as the menu builder, here for the Notify user control; the
        /// notifyMsg field gives page code a handle to it. The control sits alone in the first row
        /// of the content table, above every input.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::ASP.usercontrol_notify_ascx @__BuildControlnotifyMsg() {
            global::ASP.usercontrol_notify_ascx @__ctrl;
            @__ctrl = new global::ASP.usercontrol_notify_ascx();
            this.notifyMsg = @__ctrl;
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "notifyMsg";
            return @__ctrl;
        }
        
        /// <summary>
        /// Each Localize builder in this class sets a fixed English caption as Text. loc1 holds the
        /// mandatory-fields note, which the form builder places directly after an opening
        /// parenthesis.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Localize @__BuildControlloc1() {
            global::System.Web.UI.WebControls.Localize @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Localize();
            this.loc1 = @__ctrl;
            @__ctrl.ID = "loc1";
            @__ctrl.Text = "All Fields marked * are mandatory";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Localize @__BuildControlloc2() {
            global::System.Web.UI.WebControls.Localize @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Localize();
            this.loc2 = @__ctrl;
            @__ctrl.ID = "loc2";
            @__ctrl.Text = "Name";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Localize @__BuildControlloc3() {
            global::System.Web.UI.WebControls.Localize @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Localize();
            this.loc3 = @__ctrl;
            @__ctrl.ID = "loc3";
            @__ctrl.Text = "First Name";
            return @__ctrl;
        }
        
        /// <summary>
        /// First-name box. Columns sets the visible width to 30 characters. MaxLength is rendered
        /// as the input's maxlength attribute, so the browser allows at most 20 typed characters,
        /// but this setting does not cap the value the server receives.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TextBox @__BuildControltxtFirstName() {
            global::System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TextBox();
            this.txtFirstName = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "txtFirstName";
            @__ctrl.Columns = 30;
            @__ctrl.MaxLength = 20;
            return @__ctrl;
        }
        
        /// <summary>
        /// Required check for txtFirstName. ControlToValidate is matched by ID string, so renaming
        /// the text box without updating this value makes validation throw at run time. The
        /// validator trims the input, so a value made only of spaces fails just like an empty one.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.RequiredFieldValidator @__BuildControlvalFirstNameReq() {
            global::System.Web.UI.WebControls.RequiredFieldValidator @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.RequiredFieldValidator();
            this.valFirstNameReq = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "valFirstNameReq";
            // ErrorMessage is rendered as markup, so the star appears right after the box and the
            // text drops to the next line.
            @__ctrl.ErrorMessage = "*<br />Field cannot be empty!";
            @__ctrl.ControlToValidate = "txtFirstName";
            // Dynamic display reserves no space until the check fails. With EnableClientScript
            // false nothing is checked in the browser, so the result exists only after server
            // validation and counts only where the postback code tests Page.IsValid.
            @__ctrl.Display = System.Web.UI.WebControls.ValidatorDisplay.Dynamic;
            @__ctrl.EnableClientScript = false;
            @__ctrl.ForeColor = global::System.Drawing.Color.Red;
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Localize @__BuildControlloc4() {
            global::System.Web.UI.WebControls.Localize @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Localize();
            this.loc4 = @__ctrl;
            @__ctrl.ID = "loc4";
            @__ctrl.Text = "Last Name";
            return @__ctrl;
        }
        
        /// <summary>
        /// Last-name box with the same limits as the first-name box: 30 columns wide, at most 20
        /// typed characters.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TextBox @__BuildControltxtLastName() {
            global::System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TextBox();
            this.txtLastName = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "txtLastName";
            @__ctrl.Columns = 30;
            @__ctrl.MaxLength = 20;
            return @__ctrl;
        }
        
        /// <summary>
        /// Mirrors valFirstNameReq for txtLastName, with the same server-only check, dynamic
        /// display and message.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.RequiredFieldValidator @__BuildControlvalLastNameReq() {
            global::System.Web.UI.WebControls.RequiredFieldValidator @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.RequiredFieldValidator();
            this.valLastNameReq = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "valLastNameReq";
            @__ctrl.ErrorMessage = "*<br />Field cannot be empty!";
            @__ctrl.ControlToValidate = "txtLastName";
            @__ctrl.Display = System.Web.UI.WebControls.ValidatorDisplay.Dynamic;
            @__ctrl.EnableClientScript = false;
            @__ctrl.ForeColor = global::System.Drawing.Color.Red;
            return @__ctrl;
        }
        
        /// <summary>
        /// This star is held in a Label rather than in literal markup. Unlike the stars before
        /// First Name and Last Name, it can be reached as lblEmailRequired, so code can change its
        /// Text or hide it.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label @__BuildControllblEmailRequired() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.lblEmailRequired = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblEmailRequired";
            @__ctrl.Text = "*";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Localize @__BuildControlloc5() {
            global::System.Web.UI.WebControls.Localize @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Localize();
            this.loc5 = @__ctrl;
            @__ctrl.ID = "loc5";
            @__ctrl.Text = "Email Address";
            return @__ctrl;
        }
        
        /// <summary>
        /// The email box accepts 50 typed characters, more than the 20 allowed in the name boxes,
        /// and is drawn at the same 30-column width.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TextBox @__BuildControltxtEmailAddr() {
            global::System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TextBox();
            this.txtEmailAddr = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "txtEmailAddr";
            @__ctrl.Columns = 30;
            @__ctrl.MaxLength = 50;
            return @__ctrl;
        }
        
        /// <summary>
        /// Required check for the email box. It is needed alongside the format check because a
        /// RegularExpressionValidator treats empty input as valid and would let a blank address
        /// through.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.RequiredFieldValidator @__BuildControlemailAddrVal() {
            global::System.Web.UI.WebControls.RequiredFieldValidator @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.RequiredFieldValidator();
            this.emailAddrVal = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "emailAddrVal";
            @__ctrl.ErrorMessage = "*<br />Field cannot be empty!";
            @__ctrl.ControlToValidate = "txtEmailAddr";
            @__ctrl.Display = System.Web.UI.WebControls.ValidatorDisplay.Dynamic;
            @__ctrl.EnableClientScript = false;
            @__ctrl.ForeColor = global::System.Drawing.Color.Red;
            return @__ctrl;
        }
        
        /// <summary>
        /// Format check on txtEmailAddr. It runs on the server only, and like the other validators
        /// its message shows only while the check fails.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.RegularExpressionValidator @__BuildControlemailAddrSyntaxVal() {
            global::System.Web.UI.WebControls.RegularExpressionValidator @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.RegularExpressionValidator();
            this.emailAddrSyntaxVal = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "emailAddrSyntaxVal";
            @__ctrl.ErrorMessage = "*<br />Field not in the correct format!";
            @__ctrl.ControlToValidate = "txtEmailAddr";
            @__ctrl.Display = System.Web.UI.WebControls.ValidatorDisplay.Dynamic;
            @__ctrl.EnableClientScript = false;
            @__ctrl.ValidationExpression = "^\\s*[a-zA-Z0-9][\\w\\.-]*@[a-zA-Z0-9][\\w\\.-]*\\.[a-zA-Z0-9][a-zA-Z0-9\\.]*\\s*$" +
                "";
            @__ctrl.ForeColor = global::System.Drawing.Color.Red;
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Localize @__BuildControlloc6() {
            global::System.Web.UI.WebControls.Localize @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Localize();
            this.loc6 = @__ctrl;
            @__ctrl.ID = "loc6";
            @__ctrl.Text = "Organization";
            return @__ctrl;
        }
        
        /// <summary>
        /// Organization box: 30 columns wide, 50 typed characters, and no validator, so the field
        /// may be left empty.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TextBox @__BuildControltxtUserOrg() {
            global::System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TextBox();
            this.txtUserOrg = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "txtUserOrg";
            @__ctrl.Columns = 30;
            @__ctrl.MaxLength = 50;
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Localize @__BuildControlloc7() {
            global::System.Web.UI.WebControls.Localize @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Localize();
            this.loc7 = @__ctrl;
            @__ctrl.ID = "loc7";
            @__ctrl.Text = "Title";
            return @__ctrl;
        }
        
        /// <summary>
        /// The title box is drawn narrower than the others at 20 columns, but it still accepts 50
        /// characters.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TextBox @__BuildControltxtWorkTitle() {
            global::System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TextBox();
            this.txtWorkTitle = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "txtWorkTitle";
            @__ctrl.Columns = 20;
            @__ctrl.MaxLength = 50;
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Localize @__BuildControlloc17() {
            global::System.Web.UI.WebControls.Localize @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Localize();
            this.loc17 = @__ctrl;
            @__ctrl.ID = "loc17";
            @__ctrl.Text = "Password";
            return @__ctrl;
        }
        
        /// <summary>
        /// Caption label for the first password box. Its text carries the star itself, unlike the
        /// name rows, whose stars sit in literal markup.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label @__BuildControllblPassEnter() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.lblPassEnter = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblPassEnter";
            @__ctrl.Text = "*Enter Password:";
            return @__ctrl;
        }
        
        /// <summary>
        /// TextMode Password renders an input of type password, and ASP.NET does not write its
        /// value back into the page after a postback. The box is therefore empty whenever the form
        /// is shown again, for example after a failed validation.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TextBox @__BuildControlpassOriginal() {
            global::System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TextBox();
            this.passOriginal = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.TextMode = System.Web.UI.WebControls.TextBoxMode.Password;
            @__ctrl.ID = "passOriginal";
            @__ctrl.Columns = 30;
            @__ctrl.MaxLength = 50;
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label @__BuildControllblPassConfirm() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.lblPassConfirm = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblPassConfirm";
            @__ctrl.Text = "*Confirm Password:";
            return @__ctrl;
        }
        
        /// <summary>
        /// Confirmation box built with the same mode and limits as passOriginal. Both boxes accept
        /// up to 50 typed characters and come back empty on every redisplay.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TextBox @__BuildControlpassConfirm() {
            global::System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TextBox();
            this.passConfirm = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.TextMode = System.Web.UI.WebControls.TextBoxMode.Password;
            @__ctrl.ID = "passConfirm";
            @__ctrl.Columns = 30;
            @__ctrl.MaxLength = 50;
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Localize @__BuildControlloc18() {
            global::System.Web.UI.WebControls.Localize @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Localize();
            this.loc18 = @__ctrl;
            @__ctrl.ID = "loc18";
            @__ctrl.Text = "Phone Numbers";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Localize @__BuildControlloc8() {
            global::System.Web.UI.WebControls.Localize @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Localize();
            this.loc8 = @__ctrl;
            @__ctrl.ID = "loc8";
            @__ctrl.Text = "Work";
            return @__ctrl;
        }
        
        /// <summary>
        /// The four phone boxes (work, home, cell and fax) share one shape: 30 columns wide, 25
        /// typed characters, and no validator, so this page accepts any text within that length.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TextBox @__BuildControltxtWorkPhonePrimary() {
            global::System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TextBox();
            this.txtWorkPhonePrimary = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "txtWorkPhonePrimary";
            @__ctrl.Columns = 30;
            @__ctrl.MaxLength = 25;
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Localize @__BuildControlloc9() {
            global::System.Web.UI.WebControls.Localize @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Localize();
            this.loc9 = @__ctrl;
            @__ctrl.ID = "loc9";
            @__ctrl.Text = "Home";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TextBox @__BuildControltxthomePhone() {
            global::System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TextBox();
            this.txthomePhone = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "txthomePhone";
            @__ctrl.Columns = 30;
            @__ctrl.MaxLength = 25;
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Localize @__BuildControlloc10() {
            global::System.Web.UI.WebControls.Localize @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Localize();
            this.loc10 = @__ctrl;
            @__ctrl.ID = "loc10";
            @__ctrl.Text = "Cell";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TextBox @__BuildControltxtcellPhone() {
            global::System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TextBox();
            this.txtcellPhone = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "txtcellPhone";
            @__ctrl.Columns = 30;
            @__ctrl.MaxLength = 25;
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Localize @__BuildControlloc11() {
            global::System.Web.UI.WebControls.Localize @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Localize();
            this.loc11 = @__ctrl;
            @__ctrl.ID = "loc11";
            @__ctrl.Text = "Fax";
            return @__ctrl;
        }
        
        /// <summary>
        /// The fax box is the last of the four phone inputs. Its ID lacks the txt prefix the others
        /// use, so code must refer to it as faxNumber.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TextBox @__BuildControlfaxNumber() {
            global::System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TextBox();
            this.faxNumber = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "faxNumber";
            @__ctrl.Columns = 30;
            @__ctrl.MaxLength = 25;
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Localize @__BuildControlloc12() {
            global::System.Web.UI.WebControls.Localize @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Localize();
            this.loc12 = @__ctrl;
            @__ctrl.ID = "loc12";
            @__ctrl.Text = "Address";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Localize @__BuildControlloc13() {
            global::System.Web.UI.WebControls.Localize @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Localize();
            this.loc13 = @__ctrl;
            @__ctrl.ID = "loc13";
            @__ctrl.Text = "Line 1";
            return @__ctrl;
        }
        
        /// <summary>
        /// The two address-line boxes are the widest inputs on the form at 40 columns, and each
        /// accepts 50 characters.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TextBox @__BuildControltxtWorkLine1() {
            global::System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TextBox();
            this.txtWorkLine1 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "txtWorkLine1";
            @__ctrl.Columns = 40;
            @__ctrl.MaxLength = 50;
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Localize @__BuildControlloc14() {
            global::System.Web.UI.WebControls.Localize @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Localize();
            this.loc14 = @__ctrl;
            @__ctrl.ID = "loc14";
            @__ctrl.Text = "Line 2";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TextBox @__BuildControltxtWorkLine2() {
            global::System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TextBox();
            this.txtWorkLine2 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "txtWorkLine2";
            @__ctrl.Columns = 40;
            @__ctrl.MaxLength = 50;
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Localize @__BuildControlloc15() {
            global::System.Web.UI.WebControls.Localize @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Localize();
            this.loc15 = @__ctrl;
            @__ctrl.ID = "loc15";
            @__ctrl.Text = "City, State, Zip";
            return @__ctrl;
        }
        
        /// <summary>
        /// City, state and zip sit in separate cells of one row. City and state take 20 characters
        /// each and zip takes 10, with display widths equal to those limits.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TextBox @__BuildControltxtWorkCity() {
            global::System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TextBox();
            this.txtWorkCity = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "txtWorkCity";
            @__ctrl.Columns = 20;
            @__ctrl.MaxLength = 20;
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TextBox @__BuildControltxtWorkState() {
            global::System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TextBox();
            this.txtWorkState = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "txtWorkState";
            @__ctrl.Columns = 20;
            @__ctrl.MaxLength = 20;
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TextBox @__BuildControltxtWorkZip() {
            global::System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TextBox();
            this.txtWorkZip = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "txtWorkZip";
            @__ctrl.Columns = 10;
            @__ctrl.MaxLength = 10;
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Localize @__BuildControlloc16() {
            global::System.Web.UI.WebControls.Localize @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Localize();
            this.loc16 = @__ctrl;
            @__ctrl.ID = "loc16";
            @__ctrl.Text = "Country";
            return @__ctrl;
        }
        
        /// <summary>
        /// No items are declared for the country list, so it renders empty unless code fills it at
        /// run time. The skin and the ID are the only settings applied here.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.DropDownList @__BuildControlddlWorkCountries() {
            global::System.Web.UI.WebControls.DropDownList @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.DropDownList();
            this.ddlWorkCountries = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "ddlWorkCountries";
            return @__ctrl;
        }
        
        /// <summary>
        /// Label placed right after the country list in the same cell. It has no initial text, so
        /// it renders nothing until code assigns Text.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label @__BuildControllblWorkCountry() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.lblWorkCountry = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblWorkCountry";
            return @__ctrl;
        }
        
        /// <summary>
        /// Update button. CommandName saveUserInfo travels with the postback this button raises, so
        /// a Command handler can identify it by name. View state is off for the button, so its
        /// properties are rebuilt from these settings on every request, and it shows the save icon
        /// next to the Update text.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::LorriLia.Component.Web.UI.OcSmallButton @__BuildControlbtnUpdate() {
            global::LorriLia.Component.Web.UI.OcSmallButton @__ctrl;
            @__ctrl = new global::LorriLia.Component.Web.UI.OcSmallButton();
            this.btnUpdate = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "btnUpdate";
            @__ctrl.CommandName = "saveUserInfo";
            ((System.Web.UI.Control)(@__ctrl)).EnableViewState = false;
            ((Telerik.Web.UI.RadButton)(@__ctrl)).Icon.PrimaryIconUrl = "~/images/icons/Small/save.png";
            @__ctrl.Text = "Update";
            return @__ctrl;
        }
        
        /// <summary>
        /// Cancel button. It has view state off and uses the cancel icon, with AutoPostBack false
        /// and OnClientClicking naming the client-side function transferWindow. The button itself
        /// does not post the form back, so no server event fires and no validator runs; what
        /// happens after the click depends on transferWindow.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::LorriLia.Component.Web.UI.OcSmallButton @__BuildControlhypCancel() {
            global::LorriLia.Component.Web.UI.OcSmallButton @__ctrl;
            @__ctrl = new global::LorriLia.Component.Web.UI.OcSmallButton();
            this.hypCancel = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "hypCancel";
            ((System.Web.UI.Control)(@__ctrl)).EnableViewState = false;
            ((Telerik.Web.UI.RadButton)(@__ctrl)).Icon.PrimaryIconUrl = "~/images/icons/Small/cancel.png";
            ((Telerik.Web.UI.RadButton)(@__ctrl)).AutoPostBack = false;
            ((Telerik.Web.UI.RadButton)(@__ctrl)).OnClientClicking = "transferWindow";
            @__ctrl.Text = "Cancel";
            return @__ctrl;
        }
        
        /// <summary>
        /// Assembles the single server form. Children are appended with AddParsedSubObject in the
        /// order they render, with literal markup between the controls from the builders above, so
        /// moving a builder call moves that control in the HTML. The outer table's first row holds
        /// notifyMsg, the second row holds an inner table of caption and input rows, and the last
        /// row holds the Update and Cancel buttons.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlForm @__BuildControlocform() {
            global::System.Web.UI.HtmlControls.HtmlForm @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlForm();
            this.ocform = @__ctrl;
            @__ctrl.ID = "ocform";
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            global::System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = new global::System.Web.UI.LiteralControl("\r\n    ");
            @__parser.AddParsedSubObject(@__ctrl1);
            // ZenreNoResource1, the script manager and the menu come first inside the form,
            // separated by whitespace literals and placed ahead of the content table.
            global::LorriLia.CustomControl.ZenreNoResource @__ctrl2 = this.@__BuildControlZenreNoResource1();
            @__parser.AddParsedSubObject(@__ctrl2);
            global::System.Web.UI.LiteralControl @__ctrl3;
            @__ctrl3 = new global::System.Web.UI.LiteralControl("\r\n    ");
            @__parser.AddParsedSubObject(@__ctrl3);
            global::LorriLia.Component.Web.UI.OCScriptManager @__ctrl4 = this.@__BuildControlScriptManager1();
            @__parser.AddParsedSubObject(@__ctrl4);
            global::System.Web.UI.LiteralControl @__ctrl5;
            @__ctrl5 = new global::System.Web.UI.LiteralControl("\r\n    ");
            @__parser.AddParsedSubObject(@__ctrl5);
            global::ASP.extranet_admin_menus_ascx @__ctrl6 = this.@__BuildControlmenuup();
            @__parser.AddParsedSubObject(@__ctrl6);
            global::System.Web.UI.LiteralControl @__ctrl7;
            @__ctrl7 = new global::System.Web.UI.LiteralControl("\r\n    <table style=\"width: 100%\" cellspacing=\"0\" cellpadding=\"2\" border=\"0\" clas" +
                    "s=\"topgap\">\r\n        <tr>\r\n            <td>\r\n                ");
            @__parser.AddParsedSubObject(@__ctrl7);
            global::ASP.usercontrol_notify_ascx @__ctrl8 = this.@__BuildControlnotifyMsg();
            @__parser.AddParsedSubObject(@__ctrl8);
            global::System.Web.UI.LiteralControl @__ctrl9;
            // This literal ends with an opening parenthesis, so loc1's mandatory-fields note is
            // rendered right after it. The markup that follows is taken from the string resource.
            @__ctrl9 = new global::System.Web.UI.LiteralControl("\r\n            </td>\r\n        </tr>\r\n        <tr>\r\n            <td nowrap=\"nowrap\">\r\n   " +
                    "             <table border=\"0\" cellspacing=\"1\" cellpadding=\"1\">\r\n                    <tr" +
                    ">\r\n                        <td>\r\n                            (");
            @__parser.AddParsedSubObject(@__ctrl9);
            global::System.Web.UI.WebControls.Localize @__ctrl10 = this.@__BuildControlloc1();
            @__parser.AddParsedSubObject(@__ctrl10);
            // Here the literal markup comes from the string resource rather than an inline string.
            // The first argument is the offset, the second is the length, and the third marks the
            // slice as ASCII only. This slice covers characters 0 through 332, and the next
            // resource slice starts exactly at 333, so the slices run end to end.
            global::System.Web.UI.LiteralControl @__ctrl11 = this.CreateResourceBasedLiteralControl(0, 333, true);
            @__parser.AddParsedSubObject(@__ctrl11);
            global::System.Web.UI.WebControls.Localize @__ctrl12 = this.@__BuildControlloc2();
            @__parser.AddParsedSubObject(@__ctrl12);
            global::System.Web.UI.LiteralControl @__ctrl13;
            @__ctrl13 = new global::System.Web.UI.LiteralControl("\r\n                        </td>\r\n                    </tr>\r\n                   " +
                    " <tr>\r\n                        <td  nowrap=\"nowrap\">\r\n                         " +
                    "   *");
            // The star at the end of this literal and the colon that opens the next one surround
            // loc3, so the row reads '*First Name:' with the text box in the cell to its right.
            @__parser.AddParsedSubObject(@__ctrl13);
            global::System.Web.UI.WebControls.Localize @__ctrl14 = this.@__BuildControlloc3();
            @__parser.AddParsedSubObject(@__ctrl14);
            global::System.Web.UI.LiteralControl @__ctrl15;
            @__ctrl15 = new global::System.Web.UI.LiteralControl(":\r\n                        </td>\r\n                        <td style=\"width: 220p" +
                    "x\" >\r\n                            ");
            @__parser.AddParsedSubObject(@__ctrl15);
            global::System.Web.UI.WebControls.TextBox @__ctrl16 = this.@__BuildControltxtFirstName();
            @__parser.AddParsedSubObject(@__ctrl16);
            global::System.Web.UI.LiteralControl @__ctrl17;
            @__ctrl17 = new global::System.Web.UI.LiteralControl("\r\n                            ");
            @__parser.AddParsedSubObject(@__ctrl17);
            global::System.Web.UI.WebControls.RequiredFieldValidator @__ctrl18 = this.@__BuildControlvalFirstNameReq();
            // The validator follows its text box in the same cell, so its star and message appear
            // beside or under the box when the check fails.
            @__parser.AddParsedSubObject(@__ctrl18);
            global::System.Web.UI.LiteralControl @__ctrl19;
            @__ctrl19 = new global::System.Web.UI.LiteralControl("\r\n                        </td>\r\n                    </tr>\r\n                   " +
                    " <tr>\r\n                        <td nowrap=\"nowrap\" >\r\n                          " +
                    "  *");
            @__parser.AddParsedSubObject(@__ctrl19);
            global::System.Web.UI.WebControls.Localize @__ctrl20 = this.@__BuildControlloc4();
            @__parser.AddParsedSubObject(@__ctrl20);
            global::System.Web.UI.LiteralControl @__ctrl21;
            @__ctrl21 = new global::System.Web.UI.LiteralControl(":\r\n                        </td>\r\n                        <td >\r\n                 " +
                    "           ");
            @__parser.AddParsedSubObject(@__ctrl21);
            global::System.Web.UI.WebControls.TextBox @__ctrl22 = this.@__BuildControltxtLastName();
            @__parser.AddParsedSubObject(@__ctrl22);
            global::System.Web.UI.LiteralControl @__ctrl23;
            @__ctrl23 = new global::System.Web.UI.LiteralControl("\r\n                            ");
            @__parser.AddParsedSubObject(@__ctrl23);
            global::System.Web.UI.WebControls.RequiredFieldValidator @__ctrl24 = this.@__BuildControlvalLastNameReq();
            @__parser.AddParsedSubObject(@__ctrl24);
            global::System.Web.UI.LiteralControl @__ctrl25;
            @__ctrl25 = new global::System.Web.UI.LiteralControl("\r\n                        </td>\r\n                    </tr>\r\n              " +
                    "      <tr>\r\n                        <td nowrap=\"nowrap\" >\r\n                     " +
                    "       ");
            @__parser.AddParsedSubObject(@__ctrl25);
            // For the email row, the required marker is the lblEmailRequired label, added
            // immediately before loc5, so the caption reads '*Email Address:' only while the label
            // keeps its star.
            global::System.Web.UI.WebControls.Label @__ctrl26 = this.@__BuildControllblEmailRequired();
            @__parser.AddParsedSubObject(@__ctrl26);
            global::System.Web.UI.WebControls.Localize @__ctrl27 = this.@__BuildControlloc5();
            @__parser.AddParsedSubObject(@__ctrl27);
            global::System.Web.UI.LiteralControl @__ctrl28;
            @__ctrl28 = new global::System.Web.UI.LiteralControl(":\r\n                        </td>\r\n                        <td >\r\n                    " +
                    "        ");
            @__parser.AddParsedSubObject(@__ctrl28);
            global::System.Web.UI.WebControls.TextBox @__ctrl29 = this.@__BuildControltxtEmailAddr();
            @__parser.AddParsedSubObject(@__ctrl29);
            global::System.Web.UI.LiteralControl @__ctrl30;
            @__ctrl30 = new global::System.Web.UI.LiteralControl("\r\n                            ");
            @__parser.AddParsedSubObject(@__ctrl30);
            // Both email validators share the cell after the box. With dynamic display, only the
            // failing one takes space, and the required check comes first.
            global::System.Web.UI.WebControls.RequiredFieldValidator @__ctrl31 = this.@__BuildControlemailAddrVal();
            @__parser.AddParsedSubObject(@__ctrl31);
            global::System.Web.UI.LiteralControl @__ctrl32;
            @__ctrl32 = new global::System.Web.UI.LiteralControl("\r\n                            ");
            @__parser.AddParsedSubObject(@__ctrl32);
            global::System.Web.UI.WebControls.RegularExpressionValidator @__ctrl33 = this.@__BuildControlemailAddrSyntaxVal();
            @__parser.AddParsedSubObject(@__ctrl33);
            global::System.Web.UI.LiteralControl @__ctrl34;
            @__ctrl34 = new global::System.Web.UI.LiteralControl("\r\n                        </td>\r\n                    </tr>\r\n                   " +
                    " <tr>\r\n                        <td nowrap=\"nowrap\" >\r\n                         " +
                    "   ");
            @__parser.AddParsedSubObject(@__ctrl34);
            global::System.Web.UI.WebControls.Localize @__ctrl35 = this.@__BuildControlloc6();
            @__parser.AddParsedSubObject(@__ctrl35);
            global::System.Web.UI.LiteralControl @__ctrl36;
            @__ctrl36 = new global::System.Web.UI.LiteralControl(":\r\n                        </td>\r\n                        <td >\r\n                   " +
                    "         ");
            @__parser.AddParsedSubObject(@__ctrl36);
            global::System.Web.UI.WebControls.TextBox @__ctrl37 = this.@__BuildControltxtUserOrg();
            @__parser.AddParsedSubObject(@__ctrl37);
            global::System.Web.UI.LiteralControl @__ctrl38;
            @__ctrl38 = new global::System.Web.UI.LiteralControl("\r\n                        </td>\r\n                    </tr>\r\n                   " +
                    " <tr>\r\n                        <td nowrap=\"nowrap\" >\r\n                         " +
                    "   ");
            @__parser.AddParsedSubObject(@__ctrl38);
            global::System.Web.UI.WebControls.Localize @__ctrl39 = this.@__BuildControlloc7();
            @__parser.AddParsedSubObject(@__ctrl39);
            global::System.Web.UI.LiteralControl @__ctrl40;
            @__ctrl40 = new global::System.Web.UI.LiteralControl(":\r\n                        </td>\r\n                        <td >\r\n                   " +
                    "         ");
            @__parser.AddParsedSubObject(@__ctrl40);
            global::System.Web.UI.WebControls.TextBox @__ctrl41 = this.@__BuildControltxtWorkTitle();
            @__parser.AddParsedSubObject(@__ctrl41);
            global::System.Web.UI.LiteralControl @__ctrl42;
            // The Password caption row spans three columns and heads the two password rows below
            // it.
            @__ctrl42 = new global::System.Web.UI.LiteralControl("\r\n                        </td>\r\n                    </tr>\r\n                   " +
                    " <tr>\r\n                        <td colspan=\"3\">\r\n                      " +
                    "      ");
            @__parser.AddParsedSubObject(@__ctrl42);
            global::System.Web.UI.WebControls.Localize @__ctrl43 = this.@__BuildControlloc17();
            @__parser.AddParsedSubObject(@__ctrl43);
            global::System.Web.UI.LiteralControl @__ctrl44;
            @__ctrl44 = new global::System.Web.UI.LiteralControl("\r\n                        </td>\r\n                    </tr>\r\n                   " +
                    " <tr>\r\n                        <td >\r\n                      " +
                    "      ");
            @__parser.AddParsedSubObject(@__ctrl44);
            global::System.Web.UI.WebControls.Label @__ctrl45 = this.@__BuildControllblPassEnter();
            @__parser.AddParsedSubObject(@__ctrl45);
            global::System.Web.UI.LiteralControl @__ctrl46;
            @__ctrl46 = new global::System.Web.UI.LiteralControl("\r\n                        </td>\r\n                        <td  colspan=\"2\">" +
                    "\r\n                            ");
            @__parser.AddParsedSubObject(@__ctrl46);
            global::System.Web.UI.WebControls.TextBox @__ctrl47 = this.@__BuildControlpassOriginal();
            @__parser.AddParsedSubObject(@__ctrl47);
            global::System.Web.UI.LiteralControl @__ctrl48;
            @__ctrl48 = new global::System.Web.UI.LiteralControl("\r\n                        </td>\r\n                    </tr>\r\n                   " +
                    " <tr>\r\n                        <td >\r\n                      " +
                    "      ");
            @__parser.AddParsedSubObject(@__ctrl48);
            global::System.Web.UI.WebControls.Label @__ctrl49 = this.@__BuildControllblPassConfirm();
            @__parser.AddParsedSubObject(@__ctrl49);
            global::System.Web.UI.LiteralControl @__ctrl50;
            @__ctrl50 = new global::System.Web.UI.LiteralControl("\r\n                        </td>\r\n                        <td  colspan=\"2\">" +
                    "\r\n                            ");
            @__parser.AddParsedSubObject(@__ctrl50);
            global::System.Web.UI.WebControls.TextBox @__ctrl51 = this.@__BuildControlpassConfirm();
            @__parser.AddParsedSubObject(@__ctrl51);
            global::System.Web.UI.LiteralControl @__ctrl52;
            @__ctrl52 = new global::System.Web.UI.LiteralControl("\r\n                        </td>\r\n                    </tr>\r\n                   " +
                    " <tr>\r\n                        <td colspan=\"3\">\r\n                      " +
                    "      ");
            @__parser.AddParsedSubObject(@__ctrl52);
            global::System.Web.UI.WebControls.Localize @__ctrl53 = this.@__BuildControlloc18();
            @__parser.AddParsedSubObject(@__ctrl53);
            global::System.Web.UI.LiteralControl @__ctrl54;
            @__ctrl54 = new global::System.Web.UI.LiteralControl("\r\n                        </td>\r\n                    </tr>\r\n                   " +
                    " <tr>\r\n                        <td >\r\n                      " +
                    "      ");
            @__parser.AddParsedSubObject(@__ctrl54);
            global::System.Web.UI.WebControls.Localize @__ctrl55 = this.@__BuildControlloc8();
            @__parser.AddParsedSubObject(@__ctrl55);
            // The phone rows come from resource slices whose offsets chain: 333 + 411 = 744, 744 +
            // 265 = 1009, 1009 + 411 = 1420, 1420 + 265 = 1685, 1685 + 411 = 2096, 2096 + 265 =
            // 2361, 2361 + 411 = 2772. A 411-character slice sits before each phone box and a
            // 265-character slice after it, and each slice begins where the previous one ends.
            global::System.Web.UI.LiteralControl @__ctrl56 = this.CreateResourceBasedLiteralControl(333, 411, true);
            @__parser.AddParsedSubObject(@__ctrl56);
            global::System.Web.UI.WebControls.TextBox @__ctrl57 = this.@__BuildControltxtWorkPhonePrimary();
            @__parser.AddParsedSubObject(@__ctrl57);
            global::System.Web.UI.LiteralControl @__ctrl58 = this.CreateResourceBasedLiteralControl(744, 265, true);
            @__parser.AddParsedSubObject(@__ctrl58);
            global::System.Web.UI.WebControls.Localize @__ctrl59 = this.@__BuildControlloc9();
            @__parser.AddParsedSubObject(@__ctrl59);
            global::System.Web.UI.LiteralControl @__ctrl60 = this.CreateResourceBasedLiteralControl(1009, 411, true);
            @__parser.AddParsedSubObject(@__ctrl60);
            global::System.Web.UI.WebControls.TextBox @__ctrl61 = this.@__BuildControltxthomePhone();
            @__parser.AddParsedSubObject(@__ctrl61);
            global::System.Web.UI.LiteralControl @__ctrl62 = this.CreateResourceBasedLiteralControl(1420, 265, true);
            @__parser.AddParsedSubObject(@__ctrl62);
            global::System.Web.UI.WebControls.Localize @__ctrl63 = this.@__BuildControlloc10();
            @__parser.AddParsedSubObject(@__ctrl63);
            global::System.Web.UI.LiteralControl @__ctrl64 = this.CreateResourceBasedLiteralControl(1685, 411, true);
            @__parser.AddParsedSubObject(@__ctrl64);
            global::System.Web.UI.WebControls.TextBox @__ctrl65 = this.@__BuildControltxtcellPhone();
            @__parser.AddParsedSubObject(@__ctrl65);
            global::System.Web.UI.LiteralControl @__ctrl66 = this.CreateResourceBasedLiteralControl(2096, 265, true);
            @__parser.AddParsedSubObject(@__ctrl66);
            global::System.Web.UI.WebControls.Localize @__ctrl67 = this.@__BuildControlloc11();
            @__parser.AddParsedSubObject(@__ctrl67);
            global::System.Web.UI.LiteralControl @__ctrl68 = this.CreateResourceBasedLiteralControl(2361, 411, true);
            @__parser.AddParsedSubObject(@__ctrl68);
            global::System.Web.UI.WebControls.TextBox @__ctrl69 = this.@__BuildControlfaxNumber();
            @__parser.AddParsedSubObject(@__ctrl69);
            // After the fax box, a 276-character slice runs from 2772 to 3048 and leads into the
            // Address caption, loc12.
            global::System.Web.UI.LiteralControl @__ctrl70 = this.CreateResourceBasedLiteralControl(2772, 276, true);
            @__parser.AddParsedSubObject(@__ctrl70);
            global::System.Web.UI.WebControls.Localize @__ctrl71 = this.@__BuildControlloc12();
            @__parser.AddParsedSubObject(@__ctrl71);
            global::System.Web.UI.LiteralControl @__ctrl72;
            @__ctrl72 = new global::System.Web.UI.LiteralControl("\r\n                        </td>\r\n                    </tr>\r\n                   " +
                    " <tr>\r\n                        <td >\r\n                      " +
                    "      ");
            @__parser.AddParsedSubObject(@__ctrl72);
            global::System.Web.UI.WebControls.Localize @__ctrl73 = this.@__BuildControlloc13();
            @__parser.AddParsedSubObject(@__ctrl73);
            global::System.Web.UI.LiteralControl @__ctrl74;
            @__ctrl74 = new global::System.Web.UI.LiteralControl(":\r\n                        </td>\r\n                        <td  colspan=\"2\">" +
                    "\r\n                            ");
            @__parser.AddParsedSubObject(@__ctrl74);
            global::System.Web.UI.WebControls.TextBox @__ctrl75 = this.@__BuildControltxtWorkLine1();
            @__parser.AddParsedSubObject(@__ctrl75);
            global::System.Web.UI.LiteralControl @__ctrl76;
            @__ctrl76 = new global::System.Web.UI.LiteralControl("\r\n                        </td>\r\n                    </tr>\r\n                   " +
                    " <tr>\r\n                        <td >\r\n                      " +
                    "      ");
            @__parser.AddParsedSubObject(@__ctrl76);
            global::System.Web.UI.WebControls.Localize @__ctrl77 = this.@__BuildControlloc14();
            @__parser.AddParsedSubObject(@__ctrl77);
            global::System.Web.UI.LiteralControl @__ctrl78;
            @__ctrl78 = new global::System.Web.UI.LiteralControl(":\r\n                        </td>\r\n                        <td  colspan=\"2\">" +
                    "\r\n                            ");
            @__parser.AddParsedSubObject(@__ctrl78);
            global::System.Web.UI.WebControls.TextBox @__ctrl79 = this.@__BuildControltxtWorkLine2();
            @__parser.AddParsedSubObject(@__ctrl79);
            global::System.Web.UI.LiteralControl @__ctrl80;
            @__ctrl80 = new global::System.Web.UI.LiteralControl("\r\n                        </td>\r\n                    </tr>\r\n                   " +
                    " <tr>\r\n                        <td >\r\n                      " +
                    "      ");
            @__parser.AddParsedSubObject(@__ctrl80);
            global::System.Web.UI.WebControls.Localize @__ctrl81 = this.@__BuildControlloc15();
            @__parser.AddParsedSubObject(@__ctrl81);
            // The slice from 3048 with length 278 ends at 3326. It sits between the City, State,
            // Zip caption and the city box, and the final slice begins at 3326.
            global::System.Web.UI.LiteralControl @__ctrl82 = this.CreateResourceBasedLiteralControl(3048, 278, true);
            @__parser.AddParsedSubObject(@__ctrl82);
            global::System.Web.UI.WebControls.TextBox @__ctrl83 = this.@__BuildControltxtWorkCity();
            @__parser.AddParsedSubObject(@__ctrl83);
            global::System.Web.UI.LiteralControl @__ctrl84;
            // Each of these literals closes a cell, adds an empty spacer cell and opens the next
            // one, so city, state and zip each get their own column with a gap between them.
            @__ctrl84 = new global::System.Web.UI.LiteralControl("\r\n                                    </td>\r\n                                    <td>" +
                    "\r\n                                    </td>\r\n                                    <t" +
                    "d >\r\n                                        ");
            @__parser.AddParsedSubObject(@__ctrl84);
            global::System.Web.UI.WebControls.TextBox @__ctrl85 = this.@__BuildControltxtWorkState();
            @__parser.AddParsedSubObject(@__ctrl85);
            global::System.Web.UI.LiteralControl @__ctrl86;
            @__ctrl86 = new global::System.Web.UI.LiteralControl("\r\n                                    </td>\r\n                                    <td>" +
                    "\r\n                                    </td>\r\n                                    <t" +
                    "d >\r\n                                        ");
            @__parser.AddParsedSubObject(@__ctrl86);
            global::System.Web.UI.WebControls.TextBox @__ctrl87 = this.@__BuildControltxtWorkZip();
            @__parser.AddParsedSubObject(@__ctrl87);
            // The last resource slice, 265 characters starting at 3326, ends the city row and
            // leads to the Country caption.
            global::System.Web.UI.LiteralControl @__ctrl88 = this.CreateResourceBasedLiteralControl(3326, 265, true);
            @__parser.AddParsedSubObject(@__ctrl88);
            global::System.Web.UI.WebControls.Localize @__ctrl89 = this.@__BuildControlloc16();
            @__parser.AddParsedSubObject(@__ctrl89);
            global::System.Web.UI.LiteralControl @__ctrl90;
            @__ctrl90 = new global::System.Web.UI.LiteralControl(":\r\n                        </td>\r\n                        <td  colspan=\"2\">" +
                    "\r\n                            ");
            @__parser.AddParsedSubObject(@__ctrl90);
            global::System.Web.UI.WebControls.DropDownList @__ctrl91 = this.@__BuildControlddlWorkCountries();
            @__parser.AddParsedSubObject(@__ctrl91);
            global::System.Web.UI.LiteralControl @__ctrl92;
            @__ctrl92 = new global::System.Web.UI.LiteralControl("\r\n                            ");
            @__parser.AddParsedSubObject(@__ctrl92);
            global::System.Web.UI.WebControls.Label @__ctrl93 = this.@__BuildControllblWorkCountry();
            @__parser.AddParsedSubObject(@__ctrl93);
            global::System.Web.UI.LiteralControl @__ctrl94;
            // Closes the inner table and opens the button row. Update is added before Cancel, so
            // it renders to the left of it.
            @__ctrl94 = new global::System.Web.UI.LiteralControl("\r\n                        </td>\r\n                    </tr>\r\n                </t" +
                    "able>\r\n            </td>\r\n        </tr>\r\n        <tr>\r\n            <td nowrap" +
                    "=\"nowrap\">\r\n                ");
            @__parser.AddParsedSubObject(@__ctrl94);
            global::LorriLia.Component.Web.UI.OcSmallButton @__ctrl95 = this.@__BuildControlbtnUpdate();
            @__parser.AddParsedSubObject(@__ctrl95);
            global::System.Web.UI.LiteralControl @__ctrl96;
            @__ctrl96 = new global::System.Web.UI.LiteralControl("\r\n                ");
            @__parser.AddParsedSubObject(@__ctrl96);
            global::LorriLia.Component.Web.UI.OcSmallButton @__ctrl97 = this.@__BuildControlhypCancel();
            @__parser.AddParsedSubObject(@__ctrl97);
            global::System.Web.UI.LiteralControl @__ctrl98;
            // Closes the outer table. Nothing else is appended to the form after this literal.
            @__ctrl98 = new global::System.Web.UI.LiteralControl("\r\n            </td>\r\n        </tr>\r\n    </table>\r\n    ");
            @__parser.AddParsedSubObject(@__ctrl98);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the body element as an HtmlGenericControl and stores it in the inherited Body
        /// field. Its only server child is the form from __BuildControlocform, surrounded by
        /// whitespace literals.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlGenericControl @__BuildControlBody() {
            global::System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlGenericControl("body");
            this.Body = @__ctrl;
            @__ctrl.ID = "Body";
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            global::System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = new global::System.Web.UI.LiteralControl("\r\n    ");
            @__parser.AddParsedSubObject(@__ctrl1);
            global::System.Web.UI.HtmlControls.HtmlForm @__ctrl2 = this.@__BuildControlocform();
            @__parser.AddParsedSubObject(@__ctrl2);
            global::System.Web.UI.LiteralControl @__ctrl3;
            @__ctrl3 = new global::System.Web.UI.LiteralControl("\r\n");
            @__parser.AddParsedSubObject(@__ctrl3);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the page's top level. InitializeCulture runs before any child is created, so
        /// culture settings made there are in place while the controls are built. Then the doctype
        /// and opening html tag, the head, the body and the closing html tag are appended to the
        /// page itself in document order.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlTree(extranet_admin_edituser_aspx @__ctrl) {
            this.InitializeCulture();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            global::System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = new global::System.Web.UI.LiteralControl("\r\n<!DOCTYPE html PUBLIC \"-//W3C//DTD XHTML 1.1//EN\" \"http://www.w3.org/TR" +
                    "/xhtml11/DTD/xhtml11.dtd\">\r\n<html xmlns=\"http://www.w3.org/1999/xhtml\">\r\n");
            @__parser.AddParsedSubObject(@__ctrl1);
            global::System.Web.UI.HtmlControls.HtmlHead @__ctrl2 = this.@__BuildControlhead();
            @__parser.AddParsedSubObject(@__ctrl2);
            global::System.Web.UI.LiteralControl @__ctrl3;
            @__ctrl3 = new global::System.Web.UI.LiteralControl("\r\n");
            @__parser.AddParsedSubObject(@__ctrl3);
            global::System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl4 = this.@__BuildControlBody();
            @__parser.AddParsedSubObject(@__ctrl4);
            global::System.Web.UI.LiteralControl @__ctrl5;
            @__ctrl5 = new global::System.Web.UI.LiteralControl("\r\n</html>\r\n");
            @__parser.AddParsedSubObject(@__ctrl5);
        }
        
        /// <summary>
        /// Called by the page framework to build the page. The order matters: base initialization
        /// comes first, then the string resource pointer, which must be set before
        /// __BuildControlTree because CreateResourceBasedLiteralControl reads from it, then the
        /// control tree, and finally the shared file dependencies for this request.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.SetStringResourcePointer(global::ASP.extranet_admin_edituser_aspx.@__stringResource, 0);
            this.@__BuildControlTree(this);
            this.AddWrappedFileDependencies(global::ASP.extranet_admin_edituser_aspx.@__fileDependencies);
        }
        
        /// <summary>
        /// Returns a fixed constant for this page type. It does not depend on instance state, so
        /// every instance reports the same value.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override int GetTypeHashCode() {
            return -830965416;
        }
        
        /// <summary>
        /// IHttpHandler entry point for each request. It passes straight to the base Page
        /// implementation, which runs the page lifecycle, including FrameworkInitialize.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override void ProcessRequest(System.Web.HttpContext context) {
            base.ProcessRequest(context);
        }
    }
}
