/*
 * Builds the complete control tree of the edit-user admin page and binds each named control to a
 * field this class inherits from LorriLia.CustomerPortal.Admin.EditUser, which also supplies the
 * IsEmailValid handler. The constructor sets the page's virtual path and, on the first
 * construction only, stores a wrapped list of the page file and three user controls in static
 * fields that every later instance shares. When the runtime calls FrameworkInitialize,
 * __BuildControlTree adds the doctype, head and body. The body builder adds the form, and the form
 * builder calls one small builder per control in markup order, with literal HTML between the
 * calls. Each builder creates its control, stores it in the inherited field, applies skin and
 * settings, and returns it for the caller to add as a parsed child.
 */
namespace ASP {
    
    
    /// <summary>
    ///customerportal_admin_edituser_aspx 的类。
    ///</summary>
    [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class customerportal_admin_edituser_aspx : global::LorriLia.CustomerPortal.Admin.EditUser, global::System.Web.SessionState.IRequiresSessionState, global::System.Web.IHttpHandler {
        
        /// <summary>
        /// False until the first constructor run has filled the shared dependency list.
        /// </summary>
        private static bool @__initialized;
        
        /// <summary>
        /// Holds the wrapped form of the four paths listed in the constructor and is shared by all
        /// instances of this page.
        /// </summary>
        private static object @__fileDependencies;
        
        /// <summary>
        ///customerportal_admin_edituser_aspx 类的构造函数。
        ///</summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        public customerportal_admin_edituser_aspx() {
            // The path is assigned on every instance, outside the static check, so instances built
            // after the dependency list already exists still carry it.
            this.AppRelativeVirtualPath = "~/CustomerPortal/Admin/editUser.aspx";
            // The dependency list is built once per type, by the first instance constructed, and
            // then shared by every later instance through the static field.
            if ((global::ASP.customerportal_admin_edituser_aspx.@__initialized == false)) {
                string[] dependencies;
                // The array has exactly four slots, one per file whose change should invalidate
                // this page type, so a fifth dependency would need a larger array as well as a new
                // assignment.
                dependencies = new string[4];
                // Index 0 is the page's own markup file, the same path that is assigned to
                // AppRelativeVirtualPath above.
                dependencies[0] = "~/CustomerPortal/Admin/editUser.aspx";
                // Notify.ascx and Menus.ascx are the files behind the usercontrol_notify_ascx and
                // customerportal_admin_menus_ascx classes that the notifyMsg and menuup builders
                // create.
                dependencies[1] = "~/UserControl/Notify.ascx";
                dependencies[2] = "~/CustomerPortal/Admin/Menus.ascx";
                dependencies[3] = "~/UserControl/Framework/Buttonbar.ascx";
                // The wrapped list lets the runtime drop this page type when the page file or any
                // of the three user controls it uses changes on disk.
                global::ASP.customerportal_admin_edituser_aspx.@__fileDependencies = this.GetWrappedFileDependencies(dependencies);
                // Set only after the list is stored, so a later instance never sees the flag
                // without the list.
                global::ASP.customerportal_admin_edituser_aspx.@__initialized = true;
            }
            // Server.ScriptTimeout is in seconds and only takes effect when debug compilation is
            // off.
            this.Server.ScriptTimeout = 30000000;
        }
        
        /// <summary>
        ///Profile 属性。
        ///</summary>
        protected global::System.Web.Profile.DefaultProfile Profile {
            // Nothing is cached on the page. Every read goes back to Context.Profile and casts it
            // again.
            get {
                // The cast assumes the profile object of the current context is a DefaultProfile
                // or derives from it; any other type throws InvalidCastException here.
                return ((global::System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }
        
        /// <summary>
        /// Returning false means methods named like Page_Load are not bound to page events by name,
        /// so handlers must be attached explicitly in the base class.
        /// </summary>
        protected override bool SupportAutoEvents {
            get {
                return false;
            }
        }
        
        /// <summary>
        ///ApplicationInstance 的 ApplicationInstance 属性。
        ///</summary>
        protected global::ASP.global_asax ApplicationInstance {
            // Like Profile, this getter caches nothing and reads the current context's application
            // object on every call.
            get {
                // The cast throws InvalidCastException if the running application object is not
                // the global_asax type.
                return ((global::ASP.global_asax)(this.Context.ApplicationInstance));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.HtmlControls.HtmlTitle @__BuildControl__control2() {
            global::System.Web.UI.HtmlControls.HtmlTitle @__ctrl;
            // Nothing is set on the title here, neither an ID nor text, so the title element
            // renders empty unless its text is set later in the page life cycle.
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTitle();
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.HtmlControls.HtmlHead @__BuildControlhead() {
            global::System.Web.UI.HtmlControls.HtmlHead @__ctrl;
            // The string passed to the constructor is the tag name that gets rendered, while the
            // ID assigned below is the server-side identifier that the inherited head field
            // matches.
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlHead("head");
            // Storing the new control in the inherited field before it joins the tree is what lets
            // the base class reach it. Every builder below that sets an ID follows the same
            // pattern.
            this.head = @__ctrl;
            @__ctrl.ID = "head";
            global::System.Web.UI.HtmlControls.HtmlTitle @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control2();
            global::System.Web.UI.IParserAccessor @__parser;
            @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            // The title becomes the only parsed child of head. The finished head is then added to
            // the page by __BuildControlTree, ahead of the body.
            @__parser.AddParsedSubObject(@__ctrl1);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::LorriLia.CustomControl.ZenreNoResource @__BuildControlZenreNoResource1() {
            global::LorriLia.CustomControl.ZenreNoResource @__ctrl;
            // ZenreNoResource1 is created with the page skin applied and a single flag set. Its
            // behaviour comes from the ZenreNoResource class itself.
            @__ctrl = new global::LorriLia.CustomControl.ZenreNoResource();
            this.ZenreNoResource1 = @__ctrl;
            // The skin is applied before the properties below, so the values set in this builder
            // take precedence over skin values.
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "ZenreNoResource1";
            @__ctrl.IsBasicFunctions = true;
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::LorriLia.Component.Web.UI.OCScriptManager @__BuildControlScriptManager1() {
            global::LorriLia.Component.Web.UI.OCScriptManager @__ctrl;
            // Unlike the visible controls, the script manager gets no skin; this builder sets only
            // its ID and stores it in ScriptManager1.
            @__ctrl = new global::LorriLia.Component.Web.UI.OCScriptManager();
            this.ScriptManager1 = @__ctrl;
            @__ctrl.ID = "ScriptManager1";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::ASP.customerportal_admin_menus_ascx @__BuildControlmenuup() {
            global::ASP.customerportal_admin_menus_ascx @__ctrl;
            @__ctrl = new global::ASP.customerportal_admin_menus_ascx();
            this.menuup = @__ctrl;
            // InitializeAsUserControl ties the user control to this page before its ID is set and
            // before it joins the tree.
            @__ctrl.InitializeAsUserControl(this.Page);
            // A user control acts as a naming container, so this ID becomes the prefix of the
            // client IDs of everything inside the menu. Renaming menuup therefore changes those
            // rendered IDs too.
            @__ctrl.ID = "menuup";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::ASP.usercontrol_notify_ascx @__BuildControlnotifyMsg() {
            global::ASP.usercontrol_notify_ascx @__ctrl;
            @__ctrl = new global::ASP.usercontrol_notify_ascx();
            this.notifyMsg = @__ctrl;
            // notifyMsg is built exactly like menuup, and neither user control has a page skin
            // applied in its builder.
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "notifyMsg";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.Localize @__BuildControlloc1() {
            global::System.Web.UI.WebControls.Localize @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Localize();
            this.loc1 = @__ctrl;
            @__ctrl.ID = "loc1";
            // Localize renders its Text without HTML encoding, so this string reaches the browser
            // exactly as written. The form builder places it between a literal opening parenthesis
            // and a literal closing one.
            @__ctrl.Text = "All Fields marked * are mandatory";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.Localize @__BuildControlloc2() {
            global::System.Web.UI.WebControls.Localize @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Localize();
            this.loc2 = @__ctrl;
            @__ctrl.ID = "loc2";
            // loc2 sits alone in a three-column cell and serves as the heading for the name rows
            // that follow.
            @__ctrl.Text = "Name";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.Localize @__BuildControlloc3() {
            global::System.Web.UI.WebControls.Localize @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Localize();
            this.loc3 = @__ctrl;
            @__ctrl.ID = "loc3";
            // The asterisk that marks this field as required is not part of this text. It is the
            // last character of the literal the form builder adds just before loc3, and it matches
            // valFirstNameReq.
            @__ctrl.Text = "First Name";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.TextBox @__BuildControltxtFirstName() {
            global::System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TextBox();
            this.txtFirstName = @__ctrl;
            // Applying the skin first lets the explicit Columns and MaxLength below override it.
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "txtFirstName";
            // Columns only sets the visible width through the size attribute. It does not limit
            // how many characters can be entered.
            @__ctrl.Columns = 30;
            // MaxLength becomes the maxlength attribute and is enforced by the browser only; a
            // posted value can still be longer than 20 characters.
            @__ctrl.MaxLength = 20;
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.RequiredFieldValidator @__BuildControlvalFirstNameReq() {
            global::System.Web.UI.WebControls.RequiredFieldValidator @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.RequiredFieldValidator();
            this.valFirstNameReq = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "valFirstNameReq";
            // ErrorMessage is written out as markup, so the br tag breaks the line after the
            // asterisk.
            @__ctrl.ErrorMessage = "*<br />Information Required";
            // The string has to match the ID set in __BuildControltxtFirstName exactly. If the
            // text box is renamed without updating this value, the validator cannot find its
            // target and throws at run time instead of validating.
            @__ctrl.ControlToValidate = "txtFirstName";
            // Dynamic display takes up no layout space until the validator fails.
            @__ctrl.Display = global::System.Web.UI.WebControls.ValidatorDisplay.Dynamic;
            // Client script is off, so an empty first name is reported only after a round trip to
            // the server.
            @__ctrl.EnableClientScript = false;
            // The red color is set after ApplyStyleSheetSkin, so it wins over any fore color the
            // skin supplies for validators.
            @__ctrl.ForeColor = global::System.Drawing.Color.Red;
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.Localize @__BuildControlloc4() {
            global::System.Web.UI.WebControls.Localize @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Localize();
            this.loc4 = @__ctrl;
            @__ctrl.ID = "loc4";
            // As with loc3, the required-field asterisk in front of this label comes from the
            // preceding literal in the form builder.
            @__ctrl.Text = "Last Name";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.TextBox @__BuildControltxtLastName() {
            global::System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TextBox();
            this.txtLastName = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "txtLastName";
            @__ctrl.Columns = 30;
            // Same width and length limit as txtFirstName, so both name fields accept at most 20
            // characters in the browser.
            @__ctrl.MaxLength = 20;
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.RequiredFieldValidator @__BuildControlvalLastNameReq() {
            global::System.Web.UI.WebControls.RequiredFieldValidator @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.RequiredFieldValidator();
            this.valLastNameReq = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "valLastNameReq";
            @__ctrl.ErrorMessage = "*<br />Information Required";
            // Apart from its target, this validator has the same settings as valFirstNameReq.
            // RequiredFieldValidator trims the value before comparing it with InitialValue, so a
            // last name made only of spaces still counts as empty.
            @__ctrl.ControlToValidate = "txtLastName";
            @__ctrl.Display = global::System.Web.UI.WebControls.ValidatorDisplay.Dynamic;
            @__ctrl.EnableClientScript = false;
            @__ctrl.ForeColor = global::System.Drawing.Color.Red;
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.Label @__BuildControllblEmailRequired() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.lblEmailRequired = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblEmailRequired";
            // Unlike the literal asterisks before the first- and last-name labels, this asterisk
            // is a server Label, so code can hide it or change its text at run time.
            @__ctrl.Text = "*";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.Localize @__BuildControlloc5() {
            global::System.Web.UI.WebControls.Localize @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Localize();
            this.loc5 = @__ctrl;
            @__ctrl.ID = "loc5";
            @__ctrl.Text = "Email Address";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.TextBox @__BuildControltxtEmailAddr() {
            global::System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TextBox();
            this.txtEmailAddr = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "txtEmailAddr";
            // Columns of 30 with a MaxLength of 50 means an address longer than the visible width
            // scrolls inside the box instead of widening it.
            @__ctrl.Columns = 30;
            // The required check and the format check both validate this box; the browser stops
            // input at 50 characters.
            @__ctrl.MaxLength = 50;
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.RequiredFieldValidator @__BuildControlemailAddrVal() {
            global::System.Web.UI.WebControls.RequiredFieldValidator @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.RequiredFieldValidator();
            this.emailAddrVal = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "emailAddrVal";
            // This is the same error text as the name validators, so an empty email shows the same
            // message as an empty name.
            @__ctrl.ErrorMessage = "*<br />Information Required";
            @__ctrl.ControlToValidate = "txtEmailAddr";
            @__ctrl.Display = global::System.Web.UI.WebControls.ValidatorDisplay.Dynamic;
            @__ctrl.EnableClientScript = false;
            @__ctrl.ForeColor = global::System.Drawing.Color.Red;
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.CustomValidator @__BuildControlemailAddrSyntaxVal() {
            global::System.Web.UI.WebControls.CustomValidator @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.CustomValidator();
            this.emailAddrSyntaxVal = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "emailAddrSyntaxVal";
            // The message differs from the required-field text, so the user can tell a blank
            // address from a malformed one.
            @__ctrl.ErrorMessage = "*<br />Field not in the correct format!";
            // With the default ValidateEmptyText of false, ServerValidate is not raised for an
            // empty box, so IsEmailValid only ever sees non-empty text and emailAddrVal is what
            // catches an empty address.
            @__ctrl.ControlToValidate = "txtEmailAddr";
            @__ctrl.Display = global::System.Web.UI.WebControls.ValidatorDisplay.Dynamic;
            @__ctrl.ForeColor = global::System.Drawing.Color.Red;
            // With client script off, the format check runs only on the server after the form
            // posts back.
            @__ctrl.EnableClientScript = false;
            // Removing the handler before adding it keeps IsEmailValid attached exactly once, even
            // if this builder runs again on the same page instance.
            @__ctrl.ServerValidate -= new global::System.Web.UI.WebControls.ServerValidateEventHandler(this.IsEmailValid);
            @__ctrl.ServerValidate += new global::System.Web.UI.WebControls.ServerValidateEventHandler(this.IsEmailValid);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.Localize @__BuildControlloc6() {
            global::System.Web.UI.WebControls.Localize @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Localize();
            this.loc6 = @__ctrl;
            @__ctrl.ID = "loc6";
            @__ctrl.Text = "Organization";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.TextBox @__BuildControltxtUserOrg() {
            global::System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TextBox();
            this.txtUserOrg = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "txtUserOrg";
            @__ctrl.Columns = 30;
            // No validator targets the organization box, so an empty value posts without error.
            @__ctrl.MaxLength = 50;
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.Localize @__BuildControlloc7() {
            global::System.Web.UI.WebControls.Localize @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Localize();
            this.loc7 = @__ctrl;
            @__ctrl.ID = "loc7";
            @__ctrl.Text = "Title";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.TextBox @__BuildControltxtWorkTitle() {
            global::System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TextBox();
            this.txtWorkTitle = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "txtWorkTitle";
            // The title box is 20 columns wide but accepts up to 50 characters, so longer titles
            // scroll inside the narrower box.
            @__ctrl.Columns = 20;
            @__ctrl.MaxLength = 50;
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.Localize @__BuildControlloc17() {
            global::System.Web.UI.WebControls.Localize @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Localize();
            this.loc17 = @__ctrl;
            @__ctrl.ID = "loc17";
            @__ctrl.Text = "Password";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.Label @__BuildControllblPassEnter() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.lblPassEnter = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblPassEnter";
            // The leading asterisk is part of this Label's text, not a separate literal, so
            // changing the text from code also removes or keeps the required marker.
            @__ctrl.Text = "*Enter Password:";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.TextBox @__BuildControlpassOriginal() {
            global::System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TextBox();
            this.passOriginal = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            // In Password mode the box does not render its value back, so after any postback both
            // password boxes come back empty.
            @__ctrl.TextMode = global::System.Web.UI.WebControls.TextBoxMode.Password;
            @__ctrl.ID = "passOriginal";
            @__ctrl.Columns = 30;
            // Both password boxes accept up to 50 characters. No validator is attached to either
            // of them in this tree, so an empty or mismatched pair passes page validation.
            @__ctrl.MaxLength = 50;
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.Label @__BuildControllblPassConfirm() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.lblPassConfirm = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblPassConfirm";
            @__ctrl.Text = "*Confirm Password:";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.TextBox @__BuildControlpassConfirm() {
            global::System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TextBox();
            this.passConfirm = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            // Same mode and length as passOriginal, so the two values can be compared character
            // for character.
            @__ctrl.TextMode = global::System.Web.UI.WebControls.TextBoxMode.Password;
            @__ctrl.ID = "passConfirm";
            @__ctrl.Columns = 30;
            @__ctrl.MaxLength = 50;
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.Localize @__BuildControlloc18() {
            global::System.Web.UI.WebControls.Localize @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Localize();
            this.loc18 = @__ctrl;
            @__ctrl.ID = "loc18";
            // loc18 is the heading row for the four phone boxes that follow: work, home, cell and
            // fax.
            @__ctrl.Text = "Phone Numbers";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.Localize @__BuildControlloc8() {
            global::System.Web.UI.WebControls.Localize @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Localize();
            this.loc8 = @__ctrl;
            @__ctrl.ID = "loc8";
            @__ctrl.Text = "Work";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.TextBox @__BuildControltxtWorkPhonePrimary() {
            global::System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TextBox();
            this.txtWorkPhonePrimary = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "txtWorkPhonePrimary";
            @__ctrl.Columns = 30;
            // All four phone boxes take up to 25 characters of free text with no format validator,
            // so any characters the browser lets through reach the server.
            @__ctrl.MaxLength = 25;
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.Localize @__BuildControlloc9() {
            global::System.Web.UI.WebControls.Localize @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Localize();
            this.loc9 = @__ctrl;
            @__ctrl.ID = "loc9";
            @__ctrl.Text = "Home";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.TextBox @__BuildControltxthomePhone() {
            global::System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TextBox();
            this.txthomePhone = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "txthomePhone";
            @__ctrl.Columns = 30;
            // Same width and limit as the work phone box.
            @__ctrl.MaxLength = 25;
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.Localize @__BuildControlloc10() {
            global::System.Web.UI.WebControls.Localize @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Localize();
            this.loc10 = @__ctrl;
            @__ctrl.ID = "loc10";
            @__ctrl.Text = "Cell";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.TextBox @__BuildControltxtcellPhone() {
            global::System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TextBox();
            this.txtcellPhone = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "txtcellPhone";
            @__ctrl.Columns = 30;
            // Same width and limit as the other phone boxes.
            @__ctrl.MaxLength = 25;
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.Localize @__BuildControlloc11() {
            global::System.Web.UI.WebControls.Localize @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Localize();
            this.loc11 = @__ctrl;
            @__ctrl.ID = "loc11";
            @__ctrl.Text = "Fax";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.TextBox @__BuildControlfaxNumber() {
            global::System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TextBox();
            this.faxNumber = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "faxNumber";
            @__ctrl.Columns = 30;
            // The fax box follows the phone pattern, with a width of 30 and a limit of 25.
            @__ctrl.MaxLength = 25;
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.Localize @__BuildControlloc12() {
            global::System.Web.UI.WebControls.Localize @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Localize();
            this.loc12 = @__ctrl;
            @__ctrl.ID = "loc12";
            @__ctrl.Text = "Address";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.Localize @__BuildControlloc13() {
            global::System.Web.UI.WebControls.Localize @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Localize();
            this.loc13 = @__ctrl;
            @__ctrl.ID = "loc13";
            @__ctrl.Text = "Line 1";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.TextBox @__BuildControltxtWorkLine1() {
            global::System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TextBox();
            this.txtWorkLine1 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "txtWorkLine1";
            // Both address lines use the widest setting on the form, 40 columns, with a limit of
            // 50 characters.
            @__ctrl.Columns = 40;
            @__ctrl.MaxLength = 50;
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.Localize @__BuildControlloc14() {
            global::System.Web.UI.WebControls.Localize @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Localize();
            this.loc14 = @__ctrl;
            @__ctrl.ID = "loc14";
            @__ctrl.Text = "Line 2";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.TextBox @__BuildControltxtWorkLine2() {
            global::System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TextBox();
            this.txtWorkLine2 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "txtWorkLine2";
            // Same settings as txtWorkLine1, so the two address lines accept equal lengths.
            @__ctrl.Columns = 40;
            @__ctrl.MaxLength = 50;
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.Localize @__BuildControlloc15() {
            global::System.Web.UI.WebControls.Localize @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Localize();
            this.loc15 = @__ctrl;
            @__ctrl.ID = "loc15";
            @__ctrl.Text = "City, State, Zip";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.TextBox @__BuildControltxtWorkCity() {
            global::System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TextBox();
            this.txtWorkCity = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "txtWorkCity";
            @__ctrl.Columns = 20;
            // City and state each allow 20 characters and share one nested table row with the zip
            // box.
            @__ctrl.MaxLength = 20;
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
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
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.TextBox @__BuildControltxtWorkZip() {
            global::System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TextBox();
            this.txtWorkZip = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "txtWorkZip";
            @__ctrl.Columns = 10;
            // A limit of 10 fits a five-digit zip plus a hyphen and four more digits, for example
            // 12345-6789, which is exactly 10 characters.
            @__ctrl.MaxLength = 10;
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.Localize @__BuildControlloc16() {
            global::System.Web.UI.WebControls.Localize @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Localize();
            this.loc16 = @__ctrl;
            @__ctrl.ID = "loc16";
            @__ctrl.Text = "Country";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.DropDownList @__BuildControlddlWorkCountries() {
            global::System.Web.UI.WebControls.DropDownList @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.DropDownList();
            this.ddlWorkCountries = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "ddlWorkCountries";
            // No items are declared here, so the country list is empty until it is filled
            // elsewhere before rendering.
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.Label @__BuildControllblWorkCountry() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.lblWorkCountry = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            // No text is set here, so the label renders empty until its text is assigned at run
            // time. It sits in the same cell as ddlWorkCountries.
            @__ctrl.ID = "lblWorkCountry";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control3(global::System.Web.UI.Control __ctrl) {
            // The template passes in the container each time it is instantiated. This method only
            // adds to that container and never creates one.
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(__ctrl));
            // The icon markup and the Update caption are added as one literal inside the button's
            // content template.
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                    \t\t<i class=\"icon-oc-save buttonIcon\"></i>Update" +
                        "&nbsp;\r\n                    \t"));
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::LorriLia.Component.Web.UI.OcButton @__BuildControlbtnUpdate() {
            global::LorriLia.Component.Web.UI.OcButton @__ctrl;
            @__ctrl = new global::LorriLia.Component.Web.UI.OcButton();
            this.btnUpdate = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            // The template is instantiated by the button, so the literal is created each time the
            // template is built.
            @__ctrl.ContentTemplate = new global::System.Web.UI.CompiledTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control3));
            @__ctrl.ID = "btnUpdate";
            // The button is skinned first and then configured, so these explicit values override
            // the skin.
            @__ctrl.Primary = true;
            // The command name is how a handler tells this button's click apart from other
            // commands.
            @__ctrl.CommandName = "saveUserInfo";
            // With view state off, the button's state is rebuilt from this builder on every
            // request and does not survive a postback.
            @__ctrl.EnableViewState = false;
            // A skinned button renders with the Telerik skin rather than as a plain input.
            @__ctrl.ButtonType = Telerik.Web.UI.RadButtonType.SkinnedButton;
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.HyperLink @__BuildControlhypCancel() {
            global::System.Web.UI.WebControls.HyperLink @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.HyperLink();
            this.hypCancel = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "hypCancel";
            // No NavigateUrl is set in this builder. A HyperLink with an empty NavigateUrl renders
            // an anchor without an href, so the link goes nowhere until a URL is assigned.
            @__ctrl.CssClass = "cancel-link";
            @__ctrl.Text = "Cancel";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.HtmlControls.HtmlForm @__BuildControlocform() {
            // TextBox and validator controls check during rendering that they sit inside a server
            // form. That is why every input on the page is added under this HtmlForm rather than
            // directly to the body.
            global::System.Web.UI.HtmlControls.HtmlForm @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlForm();
            this.ocform = @__ctrl;
            @__ctrl.ID = "ocform";
            global::System.Web.UI.IParserAccessor @__parser;
            @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            // Whitespace from the markup is kept as literal controls, so the rendered HTML keeps
            // the markup's line breaks and indentation.
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n        "));
            global::LorriLia.CustomControl.ZenreNoResource @__ctrl1;
            // The resource control and the script manager are placed first inside the form, ahead
            // of every control that may rely on them.
            @__ctrl1 = this.@__BuildControlZenreNoResource1();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n        "));
            global::LorriLia.Component.Web.UI.OCScriptManager @__ctrl2;
            @__ctrl2 = this.@__BuildControlScriptManager1();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n        "));
            global::ASP.customerportal_admin_menus_ascx @__ctrl3;
            // The menu is added after the script manager and before the layout table, so it
            // renders above every field on the page.
            @__ctrl3 = this.@__BuildControlmenuup();
            @__parser.AddParsedSubObject(@__ctrl3);
            // The outer layout table begins in this literal, and notifyMsg is placed in its first
            // row, above the mandatory-fields note.
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n        <table style=\"width: 100%\" cellspacing=\"0\" cellpadding=\"2\" border=\"0\" class=\"topgap\">\r\n            <tr>\r\n                <td>\r\n                    "));
            global::ASP.usercontrol_notify_ascx @__ctrl4;
            @__ctrl4 = this.@__BuildControlnotifyMsg();
            @__parser.AddParsedSubObject(@__ctrl4);
            // The opening parenthesis at the end of this literal and the closing one at the start
            // of the next surround loc1.
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                </td>\r\n            </tr>\r\n            <tr>\r\n                <td" +
                        " style=\"white-space: nowrap\">\r\n                    <table border=\"0\" cellspaci" +
                        "ng=\"1\" cellpadding=\"1\">\r\n                        <tr>\r\n                            <td>("));
            global::System.Web.UI.WebControls.Localize @__ctrl5;
            @__ctrl5 = this.@__BuildControlloc1();
            @__parser.AddParsedSubObject(@__ctrl5);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl(")\r\n                            </td>\r\n                        </tr>\r\n              " +
                        "      </table>\r\n                </td>\r\n            </tr>\r\n            <tr>\r" +
                        "\n                <td>\r\n                    <table cellspacing=\"2\" cellpaddin" +
                        "g=\"2\" class=\"boxBorder\">\r\n                        <tr>\r\n                            <" +
                        "td colspan=\"3\">\r\n                                "));
            global::System.Web.UI.WebControls.Localize @__ctrl6;
            @__ctrl6 = this.@__BuildControlloc2();
            @__parser.AddParsedSubObject(@__ctrl6);
            // The trailing asterisk in this literal is the required marker shown before the First
            // Name label.
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                            </td>\r\n                        </tr>\r\n                        <tr>\r" +
                        "\n                            <td style=\"white-space: nowrap\">*"));
            global::System.Web.UI.WebControls.Localize @__ctrl7;
            @__ctrl7 = this.@__BuildControlloc3();
            @__parser.AddParsedSubObject(@__ctrl7);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl(":\r\n                            </td>\r\n                            <td style=\"width:" +
                        " 220px\">\r\n                                "));
            global::System.Web.UI.WebControls.TextBox @__ctrl8;
            // The text box and its validator share one table cell, so the dynamic error message
            // appears right beside the box it refers to.
            @__ctrl8 = this.@__BuildControltxtFirstName();
            @__parser.AddParsedSubObject(@__ctrl8);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                "));
            global::System.Web.UI.WebControls.RequiredFieldValidator @__ctrl9;
            @__ctrl9 = this.@__BuildControlvalFirstNameReq();
            @__parser.AddParsedSubObject(@__ctrl9);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                            </td>\r\n                        </tr>\r\n                  " +
                        "      <tr>\r\n                            <td style=\"white-space: nowrap\">*"));
            global::System.Web.UI.WebControls.Localize @__ctrl10;
            @__ctrl10 = this.@__BuildControlloc4();
            @__parser.AddParsedSubObject(@__ctrl10);
            // This literal closes the Last Name label cell and opens the cell that holds the text
            // box and its validator.
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl(":\r\n                            </td>\r\n                            <td>\r\n                     " +
                        "           "));
            global::System.Web.UI.WebControls.TextBox @__ctrl11;
            @__ctrl11 = this.@__BuildControltxtLastName();
            @__parser.AddParsedSubObject(@__ctrl11);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                "));
            global::System.Web.UI.WebControls.RequiredFieldValidator @__ctrl12;
            @__ctrl12 = this.@__BuildControlvalLastNameReq();
            @__parser.AddParsedSubObject(@__ctrl12);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                            </td>\r\n                        </tr>\r\n                  " +
                        "      <tr>\r\n                            <td style=\"white-space: nowrap\">\r\n      " +
                        "                          "));
            global::System.Web.UI.WebControls.Label @__ctrl13;
            // lblEmailRequired and loc5 are added with no literal between them, so the asterisk
            // renders directly against the Email Address label.
            @__ctrl13 = this.@__BuildControllblEmailRequired();
            @__parser.AddParsedSubObject(@__ctrl13);
            global::System.Web.UI.WebControls.Localize @__ctrl14;
            @__ctrl14 = this.@__BuildControlloc5();
            @__parser.AddParsedSubObject(@__ctrl14);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl(":\r\n                            </td>\r\n                            <td>\r\n        " +
                        "                        "));
            global::System.Web.UI.WebControls.TextBox @__ctrl15;
            @__ctrl15 = this.@__BuildControltxtEmailAddr();
            @__parser.AddParsedSubObject(@__ctrl15);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                "));
            global::System.Web.UI.WebControls.RequiredFieldValidator @__ctrl16;
            @__ctrl16 = this.@__BuildControlemailAddrVal();
            // The required check is added before the format check, so it validates first. Because
            // an empty box does not raise the custom validator's ServerValidate, only one of the
            // two messages can appear for an empty box.
            @__parser.AddParsedSubObject(@__ctrl16);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                "));
            global::System.Web.UI.WebControls.CustomValidator @__ctrl17;
            @__ctrl17 = this.@__BuildControlemailAddrSyntaxVal();
            @__parser.AddParsedSubObject(@__ctrl17);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                            </td>\r\n                        </tr>\r\n                  " +
                        "      <tr>\r\n                            <td style=\"white-space: nowrap\">\r\n    " +
                        "                            "));
            global::System.Web.UI.WebControls.Localize @__ctrl18;
            @__ctrl18 = this.@__BuildControlloc6();
            @__parser.AddParsedSubObject(@__ctrl18);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl(":\r\n                            </td>\r\n                            <td>\r\n          " +
                        "                      "));
            global::System.Web.UI.WebControls.TextBox @__ctrl19;
            @__ctrl19 = this.@__BuildControltxtUserOrg();
            @__parser.AddParsedSubObject(@__ctrl19);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                            </td>\r\n                        </tr>\r\n                  " +
                        "      <tr>\r\n                            <td style=\"white-space: nowrap\">\r\n    " +
                        "                            "));
            global::System.Web.UI.WebControls.Localize @__ctrl20;
            @__ctrl20 = this.@__BuildControlloc7();
            @__parser.AddParsedSubObject(@__ctrl20);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl(":\r\n                            </td>\r\n                            <td>\r\n          " +
                        "                      "));
            global::System.Web.UI.WebControls.TextBox @__ctrl21;
            @__ctrl21 = this.@__BuildControltxtWorkTitle();
            @__parser.AddParsedSubObject(@__ctrl21);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                            </td>\r\n                        </tr>\r\n                  " +
                        "      <tr>\r\n                            <td colspan=\"3\">\r\n                        " +
                        "        "));
            global::System.Web.UI.WebControls.Localize @__ctrl22;
            @__ctrl22 = this.@__BuildControlloc17();
            @__parser.AddParsedSubObject(@__ctrl22);
            // Each password box gets its own row, with a label cell on the left and a two-column
            // cell for the box.
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                            </td>\r\n                        </tr>\r\n                  " +
                        "      <tr>\r\n                            <td>\r\n                                "));
            global::System.Web.UI.WebControls.Label @__ctrl23;
            @__ctrl23 = this.@__BuildControllblPassEnter();
            @__parser.AddParsedSubObject(@__ctrl23);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                            </td>\r\n                            <td colspan=\"2\">\r\n   " +
                        "                             "));
            global::System.Web.UI.WebControls.TextBox @__ctrl24;
            @__ctrl24 = this.@__BuildControlpassOriginal();
            @__parser.AddParsedSubObject(@__ctrl24);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                            </td>\r\n                        </tr>\r\n                  " +
                        "      <tr>\r\n                            <td>\r\n                                "));
            global::System.Web.UI.WebControls.Label @__ctrl25;
            @__ctrl25 = this.@__BuildControllblPassConfirm();
            @__parser.AddParsedSubObject(@__ctrl25);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                            </td>\r\n                            <td colspan=\"2\">\r\n " +
                        "                               "));
            global::System.Web.UI.WebControls.TextBox @__ctrl26;
            @__ctrl26 = this.@__BuildControlpassConfirm();
            @__parser.AddParsedSubObject(@__ctrl26);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                            </td>\r\n                        </tr>\r\n                  " +
                        "      <tr>\r\n                            <td colspan=\"3\">\r\n                        " +
                        "        "));
            global::System.Web.UI.WebControls.Localize @__ctrl27;
            @__ctrl27 = this.@__BuildControlloc18();
            @__parser.AddParsedSubObject(@__ctrl27);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                            </td>\r\n                        </tr>\r\n                  " +
                        "      <tr>\r\n                            <td>\r\n                                "));
            global::System.Web.UI.WebControls.Localize @__ctrl28;
            @__ctrl28 = this.@__BuildControlloc8();
            @__parser.AddParsedSubObject(@__ctrl28);
            // Each phone row nests a small table whose first cell holds only a non-breaking space,
            // which indents the phone box by one empty cell.
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl(":\r\n                            </td>\r\n                            <td colspan=\"2\">" +
                        "\r\n                                <table border=\"0\" cellspacing=\"0\" cellpaddin" +
                        "g=\"0\">\r\n                                    <tr>\r\n                                 " +
                        "       <td>&nbsp;\r\n                                        </td>\r\n          " +
                        "                              <td>\r\n                                          " +
                        "  "));
            global::System.Web.UI.WebControls.TextBox @__ctrl29;
            @__ctrl29 = this.@__BuildControltxtWorkPhonePrimary();
            @__parser.AddParsedSubObject(@__ctrl29);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                        </td>\r\n                 " +
                        "                   </tr>\r\n                                </table>\r\n       " +
                        "                     </td>\r\n                        </tr>\r\n                  " +
                        "      <tr>\r\n                            <td>\r\n                                "));
            global::System.Web.UI.WebControls.Localize @__ctrl30;
            @__ctrl30 = this.@__BuildControlloc9();
            @__parser.AddParsedSubObject(@__ctrl30);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl(":\r\n                            </td>\r\n                            <td colspan=\"2\">" +
                        "\r\n                                <table border=\"0\" cellspacing=\"0\" cellpaddin" +
                        "g=\"0\">\r\n                                    <tr>\r\n                                 " +
                        "       <td>&nbsp;\r\n                                        </td>\r\n          " +
                        "                              <td>\r\n                                          " +
                        "  "));
            global::System.Web.UI.WebControls.TextBox @__ctrl31;
            @__ctrl31 = this.@__BuildControltxthomePhone();
            @__parser.AddParsedSubObject(@__ctrl31);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                        </td>\r\n                 " +
                        "                   </tr>\r\n                                </table>\r\n       " +
                        "                     </td>\r\n                        </tr>\r\n                  " +
                        "      <tr>\r\n                            <td>\r\n                                "));
            global::System.Web.UI.WebControls.Localize @__ctrl32;
            @__ctrl32 = this.@__BuildControlloc10();
            @__parser.AddParsedSubObject(@__ctrl32);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl(":\r\n                            </td>\r\n                            <td colspan=\"2\">" +
                        "\r\n                                <table border=\"0\" cellspacing=\"0\" cellpaddin" +
                        "g=\"0\">\r\n                                    <tr>\r\n                                 " +
                        "       <td>&nbsp;\r\n                                        </td>\r\n          " +
                        "                              <td>\r\n                                          " +
                        "  "));
            global::System.Web.UI.WebControls.TextBox @__ctrl33;
            @__ctrl33 = this.@__BuildControltxtcellPhone();
            @__parser.AddParsedSubObject(@__ctrl33);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                        </td>\r\n                 " +
                        "                   </tr>\r\n                                </table>\r\n       " +
                        "                     </td>\r\n                        </tr>\r\n                  " +
                        "      <tr>\r\n                            <td>\r\n                                "));
            global::System.Web.UI.WebControls.Localize @__ctrl34;
            @__ctrl34 = this.@__BuildControlloc11();
            @__parser.AddParsedSubObject(@__ctrl34);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl(":\r\n                            </td>\r\n                            <td colspan=\"2\">" +
                        "\r\n                                <table border=\"0\" cellspacing=\"0\" cellpaddin" +
                        "g=\"0\">\r\n                                    <tr>\r\n                                 " +
                        "       <td>&nbsp;\r\n                                        </td>\r\n          " +
                        "                              <td>\r\n                                          " +
                        "  "));
            global::System.Web.UI.WebControls.TextBox @__ctrl35;
            @__ctrl35 = this.@__BuildControlfaxNumber();
            @__parser.AddParsedSubObject(@__ctrl35);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                        </td>\r\n                 " +
                        "                   </tr>\r\n                                </table>\r\n       " +
                        "                     </td>\r\n                        </tr>\r\n                  " +
                        "      <tr>\r\n                            <td colspan=\"3\">\r\n                        " +
                        "        "));
            global::System.Web.UI.WebControls.Localize @__ctrl36;
            @__ctrl36 = this.@__BuildControlloc12();
            @__parser.AddParsedSubObject(@__ctrl36);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                            </td>\r\n                        </tr>\r\n                  " +
                        "      <tr>\r\n                            <td>\r\n                                "));
            global::System.Web.UI.WebControls.Localize @__ctrl37;
            @__ctrl37 = this.@__BuildControlloc13();
            @__parser.AddParsedSubObject(@__ctrl37);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl(":\r\n                            </td>\r\n                            <td colspan=\"2\">" +
                        "\r\n                                "));
            global::System.Web.UI.WebControls.TextBox @__ctrl38;
            @__ctrl38 = this.@__BuildControltxtWorkLine1();
            @__parser.AddParsedSubObject(@__ctrl38);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                            </td>\r\n                        </tr>\r\n                  " +
                        "      <tr>\r\n                            <td>\r\n                                "));
            global::System.Web.UI.WebControls.Localize @__ctrl39;
            @__ctrl39 = this.@__BuildControlloc14();
            @__parser.AddParsedSubObject(@__ctrl39);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl(":\r\n                            </td>\r\n                            <td colspan=\"2\">" +
                        "\r\n                                "));
            global::System.Web.UI.WebControls.TextBox @__ctrl40;
            @__ctrl40 = this.@__BuildControltxtWorkLine2();
            @__parser.AddParsedSubObject(@__ctrl40);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                            </td>\r\n                        </tr>\r\n                  " +
                        "      <tr>\r\n                            <td>\r\n                                "));
            global::System.Web.UI.WebControls.Localize @__ctrl41;
            @__ctrl41 = this.@__BuildControlloc15();
            @__parser.AddParsedSubObject(@__ctrl41);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl(":\r\n                            </td>\r\n                            <td colspan=\"2\">" +
                        "\r\n                                <table border=\"0\" cellspacing=\"0\" cellpaddin" +
                        "g=\"0\">\r\n                                    <tr>\r\n                                 " +
                        "       <td>\r\n                                            "));
            global::System.Web.UI.WebControls.TextBox @__ctrl42;
            @__ctrl42 = this.@__BuildControltxtWorkCity();
            @__parser.AddParsedSubObject(@__ctrl42);
            // The empty cells between city, state and zip in the nested row act as spacers between
            // the three boxes.
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                        </td>\r\n                  " +
                        "                      <td></td>\r\n                                        <td>" +
                        "\r\n                                            "));
            global::System.Web.UI.WebControls.TextBox @__ctrl43;
            @__ctrl43 = this.@__BuildControltxtWorkState();
            @__parser.AddParsedSubObject(@__ctrl43);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                        </td>\r\n                  " +
                        "                      <td></td>\r\n                                        <td>" +
                        "\r\n                                            "));
            global::System.Web.UI.WebControls.TextBox @__ctrl44;
            @__ctrl44 = this.@__BuildControltxtWorkZip();
            @__parser.AddParsedSubObject(@__ctrl44);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                        </td>\r\n                 " +
                        "                   </tr>\r\n                                </table>\r\n       " +
                        "                     </td>\r\n                        </tr>\r\n                  " +
                        "      <tr>\r\n                            <td>\r\n                                "));
            global::System.Web.UI.WebControls.Localize @__ctrl45;
            @__ctrl45 = this.@__BuildControlloc16();
            @__parser.AddParsedSubObject(@__ctrl45);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl(":\r\n                            </td>\r\n                            <td colspan=\"2\">" +
                        "\r\n                                "));
            global::System.Web.UI.WebControls.DropDownList @__ctrl46;
            // The country list and lblWorkCountry are added to the same cell, one after the other.
            @__ctrl46 = this.@__BuildControlddlWorkCountries();
            @__parser.AddParsedSubObject(@__ctrl46);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                "));
            global::System.Web.UI.WebControls.Label @__ctrl47;
            @__ctrl47 = this.@__BuildControllblWorkCountry();
            @__parser.AddParsedSubObject(@__ctrl47);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                            </td>\r\n                        </tr>\r\n                  " +
                        "  </table>\r\n                </td>\r\n            </tr>\r\n            <tr>\r\n" +
                        "                <td style=\"white-space: nowrap\">\r\n                    "));
            global::LorriLia.Component.Web.UI.OcButton @__ctrl48;
            // The update button and the cancel link share the final row of the outer table, below
            // the field table.
            @__ctrl48 = this.@__BuildControlbtnUpdate();
            @__parser.AddParsedSubObject(@__ctrl48);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                    "));
            global::System.Web.UI.WebControls.HyperLink @__ctrl49;
            @__ctrl49 = this.@__BuildControlhypCancel();
            @__parser.AddParsedSubObject(@__ctrl49);
            // This literal closes the outer layout table but not the form. HtmlForm writes its own
            // closing tag when it renders.
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                </td>\r\n            </tr>\r\n        </table>\r\n    "));
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.HtmlControls.HtmlGenericControl @__BuildControlBody() {
            global::System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            // The body is a generic server control with the tag name body, so it can be reached
            // from code through the inherited Body field.
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlGenericControl("body");
            this.Body = @__ctrl;
            @__ctrl.ID = "Body";
            global::System.Web.UI.IParserAccessor @__parser;
            @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n    "));
            global::System.Web.UI.HtmlControls.HtmlForm @__ctrl1;
            @__ctrl1 = this.@__BuildControlocform();
            // The form is the body's only server child, and it sits between two whitespace
            // literals.
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n"));
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControlTree(global::ASP.customerportal_admin_edituser_aspx @__ctrl) {
            // Culture is set before any child control is created, so controls built below see the
            // request culture.
            this.InitializeCulture();
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            // The doctype and the opening html tag are the page's first parsed child, so they
            // render before anything else.
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n<!DOCTYPE html>\r\n<html xmlns=\"http://www.w3.org/1999/xhtml\">\r\n"));
            global::System.Web.UI.HtmlControls.HtmlHead @__ctrl1;
            // Children render in the order they are added, so the head is built and added before
            // the body.
            @__ctrl1 = this.@__BuildControlhead();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n"));
            global::System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl2;
            @__ctrl2 = this.@__BuildControlBody();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n</html>\r\n"));
        }
        
        /// <summary>
        ///FrameworkInitialize 方法。
        ///</summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        protected override void FrameworkInitialize() {
            // The base call runs first, the tree is built next, and the shared dependencies are
            // attached last; the dependency list relies on the constructor having run for this
            // type.
            base.FrameworkInitialize();
            // The whole tree is built synchronously here on each request, and the page object
            // itself is passed in as the root container.
            this.@__BuildControlTree(this);
            this.AddWrappedFileDependencies(global::ASP.customerportal_admin_edituser_aspx.@__fileDependencies);
            // The markup turns request validation off for this page (ValidateRequestMode, which Mono
            // lacks); web.config turns it off for the whole site instead.
        }
        
        /// <summary>
        ///GetTypeHashCode 方法。
        ///</summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        public override int GetTypeHashCode() {
            // This fixed number identifies the page type's layout when view state is checked, so
            // it has to stay the same for as long as the layout stays the same.
            return 1893205980;
        }
        
        /// <summary>
        ///ProcessRequest 方法。
        ///</summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        public override void ProcessRequest(global::System.Web.HttpContext context) {
            // All request processing is handed to the base page class.
            base.ProcessRequest(context);
        }
    }
}
