/*
 * Builds, on every request, the control tree of the address-details form and hands it to the
 * inherited page class, whose fields receive each control. FrameworkInitialize drives the build:
 * after the base setup it calls __BuildControlTree, which adds the doctype literal, the server
 * head and the server body. The body holds one server form, and the form's builder calls the small
 * builders in document order, with literal markup between them. Each small builder creates one
 * control, stores it in an inherited field, applies the skin where it calls for one, and sets its
 * ID and properties. A static flag and a static field keep a list of five virtual paths; the first
 * constructor that finds the flag unset builds the list, and FrameworkInitialize attaches it to
 * every instance. All five validators, two required checks on the names, a required and a custom
 * check on the e-mail box and a custom check on the notes, run at the server only.
 */
namespace ASP {
    /// <summary>
    /// Page class for adding or editing one address book contact; it builds the control tree and
    /// the base class holds the load, validation and save logic.
    /// </summary>
    public class desktop_addressbook_addressdetails_aspx : LorriLia.Desktop.AddressBook.AddressDetails, System.Web.SessionState.IRequiresSessionState, System.Web.IHttpHandler {
        /// <summary>
        /// Set to true by the first constructor that builds the dependency list, after which later
        /// instances skip that work. As a static field it is shared by every request for this page
        /// type for as long as the application domain lives, so the list is built once rather than
        /// once per request.
        /// </summary>
        private static bool __initialized;
        /// <summary>
        /// Holds the value GetWrappedFileDependencies returns for the five virtual paths. It is
        /// typed as object because this class never reads into it; it only stores it here and
        /// passes it back to AddWrappedFileDependencies in FrameworkInitialize.
        /// </summary>
        private static object __fileDependencies;
        /// <summary>
        /// Each new instance records its app-relative path, then fills the shared dependency list
        /// only if no earlier instance has done so. The path given here is also the first entry of
        /// the list, so moving or renaming the .aspx means changing both strings.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        public desktop_addressbook_addressdetails_aspx() {
            string[] dependencies;
            this.AppRelativeVirtualPath = "~/Desktop/AddressBook/addressDetails.aspx";
            // The dependency list is built once per type and reused by every later instance of
            // this page through the static field.
            if ((desktop_addressbook_addressdetails_aspx.__initialized == false)) {
                // The array length has to match the entries written below: five paths at indexes 0
                // to 4. Adding a sixth user control without enlarging the array would throw
                // IndexOutOfRangeException in the constructor on the first request.
                dependencies = new string[5];
                dependencies[0] = "~/Desktop/AddressBook/addressDetails.aspx";
                dependencies[1] = "~/UserControl/testUrl.ascx";
                dependencies[2] = "~/desktop/addressbook/listmenus.ascx";
                dependencies[3] = "~/UserControl/Framework/Buttonbar.ascx";
                dependencies[4] = "~/UserControl/Notify.ascx";
                // Every user control the page embeds must be listed here, so that editing any of
                // these files also invalidates the compiled page.
                desktop_addressbook_addressdetails_aspx.__fileDependencies = this.GetWrappedFileDependencies(dependencies);
                // The flag is raised only after the wrapped list is stored, so a later instance
                // that finds the flag set also finds the field filled in.
                desktop_addressbook_addressdetails_aspx.__initialized = true;
            }
        }
        /// <summary>
        /// Typed view of the current request's profile, read from Context on every access rather
        /// than cached. The explicit cast throws InvalidCastException when the context holds a
        /// profile of another type; a null profile passes through as null.
        /// </summary>
        protected System.Web.Profile.DefaultProfile Profile {
            get {
                return ((System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }
        /// <summary>
        /// With auto events off, handlers are not wired by method name such as Page_Load; every
        /// handler must be attached explicitly, as the validators below do.
        /// </summary>
        protected override bool SupportAutoEvents {
            get {
                return false;
            }
        }
        /// <summary>
        /// Gives page code the application object as global_asax, again read from Context on each
        /// call. The cast throws InvalidCastException if the running application instance is not of
        /// that class.
        /// </summary>
        protected global_asax ApplicationInstance {
            get {
                return ((global_asax)(this.Context.ApplicationInstance));
            }
        }
        /// <summary>
        /// Creates the title element with no text. The browser title stays blank unless page code
        /// assigns one later, for example through Page.Title, which writes into the server head
        /// built below.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTitle @__BuildControl__control2() {
            System.Web.UI.HtmlControls.HtmlTitle @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTitle();
            return @__ctrl;
        }
        /// <summary>
        /// Builds the server head with ID "head" and nests the empty title in it through
        /// IParserAccessor.AddParsedSubObject. Every container builder in this class appends its
        /// children with that call, and children render in the order they are added.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlHead @__BuildControlhead() {
            System.Web.UI.HtmlControls.HtmlHead @__ctrl;
            // The head element must run at the server, otherwise theme stylesheets cannot be
            // injected for the skins applied to the controls.
            @__ctrl = new System.Web.UI.HtmlControls.HtmlHead("head");
            // The field is assigned as soon as the control exists, before any child is added. The
            // inherited page code can therefore reach the head through this field once the tree is
            // complete.
            this.head = @__ctrl;
            @__ctrl.ID = "head";
            System.Web.UI.HtmlControls.HtmlTitle @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control2();
            System.Web.UI.IParserAccessor @__parser;
            @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            return @__ctrl;
        }
        /// <summary>
        /// Builds the form's script manager. Like the other builders it creates the control, stores
        /// it in a field and sets the ID. Unlike most of them it does not call ApplyStyleSheetSkin,
        /// so no skin is applied to it. The form builder adds it as the first server control inside
        /// the form.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private LorriLia.Component.Web.UI.OCScriptManager @__BuildControlScriptManager1() {
            LorriLia.Component.Web.UI.OCScriptManager @__ctrl;
            @__ctrl = new LorriLia.Component.Web.UI.OCScriptManager();
            this.ScriptManager1 = @__ctrl;
            @__ctrl.ID = "ScriptManager1";
            return @__ctrl;
        }
        /// <summary>
        /// Builds the list-menu user control that sits above the form body. The field has the type
        /// desktop_addressbook_listmenus_ascx, so page code can use that control's public members
        /// directly. No skin call is made here, the same as for the other two user controls on the
        /// page.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private desktop_addressbook_listmenus_ascx @__BuildControlmenuup() {
            desktop_addressbook_listmenus_ascx @__ctrl;
            @__ctrl = new desktop_addressbook_listmenus_ascx();
            this.menuup = @__ctrl;
            // The user control is initialised against this page before its ID is set, so it can
            // resolve the page's theme and context.
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "menuup";
            return @__ctrl;
        }
        /// <summary>
        /// The form builder places this text between literal parentheses, so the note renders as
        /// "(All Fields marked * are required)" inside a div with a 5px bottom margin.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Localize @__BuildControlloc1() {
            System.Web.UI.WebControls.Localize @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Localize();
            this.loc1 = @__ctrl;
            @__ctrl.ID = "loc1";
            // The asterisks beside the required fields are plain literal text, so this note must
            // stay in step with which validators are RequiredFieldValidator.
            @__ctrl.Text = "All Fields marked * are required";
            return @__ctrl;
        }
        /// <summary>
        /// Notification user control. The form builder adds it right after the div that holds the
        /// required-fields note and before the main table opens, so any message it shows appears
        /// above all the input rows.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private usercontrol_notify_ascx @__BuildControlnotifyMsg() {
            usercontrol_notify_ascx @__ctrl;
            @__ctrl = new usercontrol_notify_ascx();
            this.notifyMsg = @__ctrl;
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "notifyMsg";
            return @__ctrl;
        }
        /// <summary>
        /// Heading for the first section. It sits in a cell that spans both table columns. The
        /// field labels that follow get their colon from the literal markup after them, so none of
        /// the Localize texts carries its own colon.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Localize @__BuildControlloc2() {
            System.Web.UI.WebControls.Localize @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Localize();
            this.loc2 = @__ctrl;
            @__ctrl.ID = "loc2";
            @__ctrl.Text = "Name";
            return @__ctrl;
        }
        /// <summary>
        /// The asterisk for this row is the literal character just before this control, not part of
        /// its Text. Translating "First Name" therefore leaves the required marker in place.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Localize @__BuildControlloc3() {
            System.Web.UI.WebControls.Localize @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Localize();
            this.loc3 = @__ctrl;
            @__ctrl.ID = "loc3";
            @__ctrl.Text = "First Name";
            return @__ctrl;
        }
        /// <summary>
        /// Columns sets the visible width in characters, and MaxLength is written out as the
        /// input's maxlength attribute. With 30 columns and a limit of 20 characters, the box is
        /// wider than the longest value a user can type.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TextBox @__BuildControltxtFirstName() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.txtFirstName = @__ctrl;
            // The stylesheet skin is applied before the properties below are set, so the explicit
            // values here win over any value from the skin.
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "txtFirstName";
            @__ctrl.Columns = 30;
            // MaxLength only limits typing in the browser, so the server can still receive longer
            // text in a crafted post; the save logic has to cope with that.
            @__ctrl.MaxLength = 20;
            return @__ctrl;
        }
        /// <summary>
        /// ControlToValidate holds the ID string "txtFirstName", which is looked up in the same
        /// naming container; renaming the text box without changing this string makes the validator
        /// throw when it tries to find its target. The check trims the text before it compares it
        /// with its empty initial value, so "   " fails just like an empty box. No ErrorMessage or
        /// Text is set here, so any visible message has to come from the skin or from page code.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.RequiredFieldValidator @__BuildControlvalFirstNameReq() {
            System.Web.UI.WebControls.RequiredFieldValidator @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.RequiredFieldValidator();
            this.valFirstNameReq = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "valFirstNameReq";
            @__ctrl.ControlToValidate = "txtFirstName";
            // Dynamic display takes up no layout space while the field is valid, so the name row
            // keeps its width until the check fails.
            @__ctrl.Display = System.Web.UI.WebControls.ValidatorDisplay.Dynamic;
            // Client script is off, so this check runs only on postback at the server, and the
            // save path must test Page.IsValid before storing anything.
            @__ctrl.EnableClientScript = false;
            return @__ctrl;
        }
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Localize @__BuildControlloc4() {
            System.Web.UI.WebControls.Localize @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Localize();
            this.loc4 = @__ctrl;
            @__ctrl.ID = "loc4";
            @__ctrl.Text = "Last Name";
            return @__ctrl;
        }
        /// <summary>
        /// Same width and 20-character limit as the first-name box. The two boxes are checked the
        /// same way, each by its own required validator.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TextBox @__BuildControltxtLastName() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.txtLastName = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "txtLastName";
            @__ctrl.Columns = 30;
            @__ctrl.MaxLength = 20;
            return @__ctrl;
        }
        /// <summary>
        /// Mirrors the first-name check, this time against the ID "txtLastName". It too sets no
        /// ErrorMessage or Text here, so a blank last name only shows a message if the skin or page
        /// code supplies one.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.RequiredFieldValidator @__BuildControlvalLastNameReq() {
            System.Web.UI.WebControls.RequiredFieldValidator @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.RequiredFieldValidator();
            this.valLastNameReq = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "valLastNameReq";
            @__ctrl.ControlToValidate = "txtLastName";
            @__ctrl.Display = System.Web.UI.WebControls.ValidatorDisplay.Dynamic;
            @__ctrl.EnableClientScript = false;
            return @__ctrl;
        }
        /// <summary>
        /// Builds the e-mail row's required marker. The name rows write their asterisk as literal
        /// markup; in the e-mail row this Label alone produces the asterisk, placed before the
        /// "Email Address" text in the left cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label @__BuildControllblEmailRequired() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblEmailRequired = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lblEmailRequired";
            // Unlike the other asterisks, this marker is a Label rather than literal text, so code
            // can change or hide it independently of the e-mail validators.
            @__ctrl.Text = "*";
            return @__ctrl;
        }
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Localize @__BuildControlloc5() {
            System.Web.UI.WebControls.Localize @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Localize();
            this.loc5 = @__ctrl;
            @__ctrl.ID = "loc5";
            @__ctrl.Text = "Email Address";
            return @__ctrl;
        }
        /// <summary>
        /// The e-mail box accepts 50 characters, more than either name box. Both e-mail validators
        /// below find it through the ID string "txtEmailAddr", so that string appears three times
        /// and must change in all three places together.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TextBox @__BuildControltxtEmailAddr() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.txtEmailAddr = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "txtEmailAddr";
            @__ctrl.Columns = 30;
            @__ctrl.MaxLength = 50;
            return @__ctrl;
        }
        /// <summary>
        /// Required check for the e-mail box. It works like the name checks: the text is trimmed
        /// first, so "" and "  " both fail it, while any non-blank text such as "abc" passes and
        /// leaves the format question to the custom validator that follows.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.RequiredFieldValidator @__BuildControlemailAddrVal() {
            System.Web.UI.WebControls.RequiredFieldValidator @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.RequiredFieldValidator();
            this.emailAddrVal = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "emailAddrVal";
            // An empty address is caught here; the format check below does not run for empty
            // input, because a CustomValidator with ControlToValidate skips empty values by
            // default.
            @__ctrl.ControlToValidate = "txtEmailAddr";
            @__ctrl.Display = System.Web.UI.WebControls.ValidatorDisplay.Dynamic;
            @__ctrl.EnableClientScript = false;
            return @__ctrl;
        }
        /// <summary>
        /// Format check for the e-mail box. Worked case: for "abc" the required check passes, and
        /// this validator then calls IsEmailValid, whose verdict decides whether the red message
        /// appears. For an empty box only the required check reports an error. Because the message
        /// is set through ErrorMessage and Text is left empty, the same string would also be the
        /// one shown in any validation summary.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.CustomValidator @__BuildControlemailAddrSyntaxVal() {
            System.Web.UI.WebControls.CustomValidator @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.CustomValidator();
            this.emailAddrSyntaxVal = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "emailAddrSyntaxVal";
            // The message contains markup and is rendered as HTML, placing the asterisk and the
            // text on separate lines.
            @__ctrl.ErrorMessage = "*<br />Field not in the correct format!";
            @__ctrl.ControlToValidate = "txtEmailAddr";
            @__ctrl.ForeColor = System.Drawing.Color.Red;
            @__ctrl.Display = System.Web.UI.WebControls.ValidatorDisplay.Dynamic;
            @__ctrl.EnableClientScript = false;
            // The handler is removed before it is added, so it stays attached only once even if
            // this builder runs again.
            @__ctrl.ServerValidate -= this.IsEmailValid;
            // IsEmailValid decides the format rule; this control only supplies the message and the
            // red colour.
            @__ctrl.ServerValidate += this.IsEmailValid;
            return @__ctrl;
        }
        /// <summary>
        /// Labels for the three optional fields that follow: organisation, title and location. None
        /// of their rows has a validator or an asterisk.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Localize @__BuildControlloc6() {
            System.Web.UI.WebControls.Localize @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Localize();
            this.loc6 = @__ctrl;
            @__ctrl.ID = "loc6";
            @__ctrl.Text = "Organization";
            return @__ctrl;
        }
        /// <summary>
        /// Organisation, title and location all accept up to 50 characters. Organisation is drawn
        /// 30 columns wide, while title and location use 20 columns, so the last two can hold more
        /// text than they show.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TextBox @__BuildControltxtUserOrg() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.txtUserOrg = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "txtUserOrg";
            @__ctrl.Columns = 30;
            @__ctrl.MaxLength = 50;
            return @__ctrl;
        }
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Localize @__BuildControlloc7() {
            System.Web.UI.WebControls.Localize @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Localize();
            this.loc7 = @__ctrl;
            @__ctrl.ID = "loc7";
            @__ctrl.Text = "Title";
            return @__ctrl;
        }
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TextBox @__BuildControltxtWorkTitle() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.txtWorkTitle = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "txtWorkTitle";
            @__ctrl.Columns = 20;
            @__ctrl.MaxLength = 50;
            return @__ctrl;
        }
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Localize @__BuildControlloc8() {
            System.Web.UI.WebControls.Localize @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Localize();
            this.loc8 = @__ctrl;
            @__ctrl.ID = "loc8";
            @__ctrl.Text = "Location";
            return @__ctrl;
        }
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TextBox @__BuildControltxtLocation() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.txtLocation = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "txtLocation";
            @__ctrl.Columns = 20;
            @__ctrl.MaxLength = 50;
            return @__ctrl;
        }
        /// <summary>
        /// Heading above the phone rows. It asks the user to check the radio beside the preferred
        /// number. The five phone rows each have such a radio; the fax row below has none, so a fax
        /// number can never be marked as preferred.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Localize @__BuildControlloc50() {
            System.Web.UI.WebControls.Localize @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Localize();
            this.loc50 = @__ctrl;
            @__ctrl.ID = "loc50";
            @__ctrl.Text = "Telephone and Fax (Check to select the preferred contact number)";
            return @__ctrl;
        }
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Localize @__BuildControlloc10() {
            System.Web.UI.WebControls.Localize @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Localize();
            this.loc10 = @__ctrl;
            @__ctrl.ID = "loc10";
            @__ctrl.Text = "Work 1";
            return @__ctrl;
        }
        /// <summary>
        /// The width is set through IAttributeAccessor into the control's attribute collection, not
        /// through the Width property. All five radios get the same 24px, and the fax row copies
        /// that width with an empty cell so that its box lines up with the phone boxes.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.RadioButton @__BuildControlradWorkPhonePrimary() {
            System.Web.UI.WebControls.RadioButton @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.RadioButton();
            this.radWorkPhonePrimary = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "radWorkPhonePrimary";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("Style", "width: 24px");
            // All five phone radios share this group name, so at most one number can be marked as
            // preferred; a radio added elsewhere with the same name would join that choice.
            @__ctrl.GroupName = "phoneRadio";
            return @__ctrl;
        }
        /// <summary>
        /// Each phone box sits in the cell to the right of its radio, inside a small borderless
        /// table written as literal markup. Nothing but their shared row links a box to its radio,
        /// so code has to pair them by field name, for example radWorkPhonePrimary with
        /// txtWorkPhonePrimary.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TextBox @__BuildControltxtWorkPhonePrimary() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.txtWorkPhonePrimary = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "txtWorkPhonePrimary";
            @__ctrl.Columns = 30;
            // Every phone and fax box allows at most 25 characters, and the stored fields need to
            // hold that length.
            @__ctrl.MaxLength = 25;
            return @__ctrl;
        }
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Localize @__BuildControlloc11() {
            System.Web.UI.WebControls.Localize @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Localize();
            this.loc11 = @__ctrl;
            @__ctrl.ID = "loc11";
            @__ctrl.Text = "Work 2";
            return @__ctrl;
        }
        /// <summary>
        /// Second work-phone radio in the same group. No radio is marked Checked in any builder, so
        /// a freshly built form shows none selected unless page code or the user picks one.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.RadioButton @__BuildControlradWorkPhoneSecondary() {
            System.Web.UI.WebControls.RadioButton @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.RadioButton();
            this.radWorkPhoneSecondary = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "radWorkPhoneSecondary";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("Style", "width: 24px");
            @__ctrl.GroupName = "phoneRadio";
            return @__ctrl;
        }
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TextBox @__BuildControltxtWorkPhoneSecondary() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.txtWorkPhoneSecondary = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "txtWorkPhoneSecondary";
            @__ctrl.Columns = 30;
            @__ctrl.MaxLength = 25;
            return @__ctrl;
        }
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Localize @__BuildControlloc12() {
            System.Web.UI.WebControls.Localize @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Localize();
            this.loc12 = @__ctrl;
            @__ctrl.ID = "loc12";
            @__ctrl.Text = "Home";
            return @__ctrl;
        }
        /// <summary>
        /// Radio for the home row. Within the shared group, checking it in the browser clears
        /// whichever of the other four was checked before, so at most one of the five is posted as
        /// checked.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.RadioButton @__BuildControlradhomePhone() {
            System.Web.UI.WebControls.RadioButton @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.RadioButton();
            this.radhomePhone = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "radhomePhone";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("Style", "width: 24px");
            @__ctrl.GroupName = "phoneRadio";
            return @__ctrl;
        }
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TextBox @__BuildControltxthomePhone() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.txthomePhone = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "txthomePhone";
            @__ctrl.Columns = 30;
            @__ctrl.MaxLength = 25;
            return @__ctrl;
        }
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Localize @__BuildControlloc13() {
            System.Web.UI.WebControls.Localize @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Localize();
            this.loc13 = @__ctrl;
            @__ctrl.ID = "loc13";
            @__ctrl.Text = "Other";
            return @__ctrl;
        }
        /// <summary>
        /// Radio for the "Other" row. It follows the same pattern as the rest: the same group name,
        /// the same 24px width, and no initial Checked state.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.RadioButton @__BuildControlradotherPhone() {
            System.Web.UI.WebControls.RadioButton @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.RadioButton();
            this.radotherPhone = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "radotherPhone";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("Style", "width: 24px");
            @__ctrl.GroupName = "phoneRadio";
            return @__ctrl;
        }
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TextBox @__BuildControltxtotherPhone() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.txtotherPhone = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "txtotherPhone";
            @__ctrl.Columns = 30;
            @__ctrl.MaxLength = 25;
            return @__ctrl;
        }
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Localize @__BuildControlloc14() {
            System.Web.UI.WebControls.Localize @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Localize();
            this.loc14 = @__ctrl;
            @__ctrl.ID = "loc14";
            @__ctrl.Text = "Cell";
            return @__ctrl;
        }
        /// <summary>
        /// Radio for the cell row, the last of the five in the group. Its text box below follows
        /// with the same 30-column, 25-character limits.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.RadioButton @__BuildControlradcellPhone() {
            System.Web.UI.WebControls.RadioButton @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.RadioButton();
            this.radcellPhone = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "radcellPhone";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("Style", "width: 24px");
            @__ctrl.GroupName = "phoneRadio";
            return @__ctrl;
        }
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TextBox @__BuildControltxtcellPhone() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.txtcellPhone = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "txtcellPhone";
            @__ctrl.Columns = 30;
            @__ctrl.MaxLength = 25;
            return @__ctrl;
        }
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Localize @__BuildControlloc15() {
            System.Web.UI.WebControls.Localize @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Localize();
            this.loc15 = @__ctrl;
            @__ctrl.ID = "loc15";
            @__ctrl.Text = "Fax";
            return @__ctrl;
        }
        /// <summary>
        /// Empty spacer cell for the fax row. It has the same 24px width as the phone radios, which
        /// keeps the fax box in the column of the phone boxes even though the fax row has no radio.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TableCell @__BuildControlfaxPreWidth() {
            System.Web.UI.WebControls.TableCell @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TableCell();
            this.faxPreWidth = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "faxPreWidth";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("Style", "width: 24px");
            return @__ctrl;
        }
        /// <summary>
        /// Table, row and cell do not act as naming containers, so this box is still found by its
        /// plain ID "faxNumber". It lives inside server table cells, but code reaches it the same
        /// way as the phone boxes written as literal markup.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TextBox @__BuildControlfaxNumber() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.faxNumber = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "faxNumber";
            @__ctrl.Columns = 30;
            @__ctrl.MaxLength = 25;
            return @__ctrl;
        }
        /// <summary>
        /// Second cell of the fax row. It holds only the fax box, added as a parsed child, and can
        /// be reached from code through the TableCell1 field.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TableCell @__BuildControlTableCell1() {
            System.Web.UI.WebControls.TableCell @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TableCell();
            this.TableCell1 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "TableCell1";
            System.Web.UI.WebControls.TextBox @__ctrl1;
            @__ctrl1 = this.@__BuildControlfaxNumber();
            System.Web.UI.IParserAccessor @__parser;
            @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            return @__ctrl;
        }
        /// <summary>
        /// Fills the row's Cells collection in order: first the empty spacer, then the cell with
        /// the box. That order gives the left-to-right layout, and swapping the two Add calls would
        /// put the box before the gap.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control4(System.Web.UI.WebControls.TableCellCollection @__ctrl) {
            System.Web.UI.WebControls.TableCell @__ctrl1;
            @__ctrl1 = this.@__BuildControlfaxPreWidth();
            @__ctrl.Add(@__ctrl1);
            System.Web.UI.WebControls.TableCell @__ctrl2;
            @__ctrl2 = this.@__BuildControlTableCell1();
            @__ctrl.Add(@__ctrl2);
        }
        /// <summary>
        /// Builds the only row of the fax table and hands its Cells collection to the cell filler.
        /// Typed cells are added straight to that collection instead of through AddParsedSubObject,
        /// which the containers built from literal markup use.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TableRow @__BuildControlTableRow1() {
            System.Web.UI.WebControls.TableRow @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TableRow();
            this.TableRow1 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "TableRow1";
            this.@__BuildControl__control4(@__ctrl.Cells);
            return @__ctrl;
        }
        /// <summary>
        /// Adds the single row to the table's Rows collection, so Table1 ends up with exactly one
        /// row of two cells.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control3(System.Web.UI.WebControls.TableRowCollection @__ctrl) {
            System.Web.UI.WebControls.TableRow @__ctrl1;
            @__ctrl1 = this.@__BuildControlTableRow1();
            @__ctrl.Add(@__ctrl1);
        }
        /// <summary>
        /// The border goes through the attribute collection while spacing and padding use typed
        /// properties. All three are zero, which matches the border="0" cellspacing="0"
        /// cellpadding="0" of the literal tables used for the phone rows. Unlike those tables, this
        /// one can be reached from code through Table1, TableRow1 and the two cell fields.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Table @__BuildControlTable1() {
            System.Web.UI.WebControls.Table @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Table();
            this.Table1 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("border", "0");
            @__ctrl.CellSpacing = 0;
            @__ctrl.CellPadding = 0;
            @__ctrl.ID = "Table1";
            this.@__BuildControl__control3(@__ctrl.Rows);
            return @__ctrl;
        }
        /// <summary>
        /// Heading for the work-address block. Like the other section headings, it is placed in a
        /// cell spanning both columns.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Localize @__BuildControlloc16() {
            System.Web.UI.WebControls.Localize @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Localize();
            this.loc16 = @__ctrl;
            @__ctrl.ID = "loc16";
            @__ctrl.Text = "Address (Work)";
            return @__ctrl;
        }
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Localize @__BuildControlloc17() {
            System.Web.UI.WebControls.Localize @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Localize();
            this.loc17 = @__ctrl;
            @__ctrl.ID = "loc17";
            @__ctrl.Text = "Line 1";
            return @__ctrl;
        }
        /// <summary>
        /// Address lines are the widest boxes on the form, at 40 columns, and accept 50 characters
        /// each. Both lines of the work address and both lines of the home address use the same
        /// values.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TextBox @__BuildControltxtWorkLine1() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.txtWorkLine1 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "txtWorkLine1";
            @__ctrl.Columns = 40;
            @__ctrl.MaxLength = 50;
            return @__ctrl;
        }
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Localize @__BuildControlloc18() {
            System.Web.UI.WebControls.Localize @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Localize();
            this.loc18 = @__ctrl;
            @__ctrl.ID = "loc18";
            @__ctrl.Text = "Line 2";
            return @__ctrl;
        }
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TextBox @__BuildControltxtWorkLine2() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.txtWorkLine2 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "txtWorkLine2";
            @__ctrl.Columns = 40;
            @__ctrl.MaxLength = 50;
            return @__ctrl;
        }
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Localize @__BuildControlloc19() {
            System.Web.UI.WebControls.Localize @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Localize();
            this.loc19 = @__ctrl;
            @__ctrl.ID = "loc19";
            @__ctrl.Text = "City, State, Zip";
            return @__ctrl;
        }
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TextBox @__BuildControltxtWorkCity() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.txtWorkCity = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "txtWorkCity";
            @__ctrl.Columns = 20;
            // City and state take at most 20 characters each, and the zip code at most 10; the
            // home address uses the same limits.
            @__ctrl.MaxLength = 20;
            return @__ctrl;
        }
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TextBox @__BuildControltxtWorkState() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.txtWorkState = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "txtWorkState";
            @__ctrl.Columns = 20;
            @__ctrl.MaxLength = 20;
            return @__ctrl;
        }
        /// <summary>
        /// Columns and MaxLength are both 10, so the zip box shows exactly as many characters as it
        /// accepts.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TextBox @__BuildControltxtWorkZip() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.txtWorkZip = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "txtWorkZip";
            @__ctrl.Columns = 10;
            @__ctrl.MaxLength = 10;
            return @__ctrl;
        }
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Localize @__BuildControlloc20() {
            System.Web.UI.WebControls.Localize @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Localize();
            this.loc20 = @__ctrl;
            @__ctrl.ID = "loc20";
            @__ctrl.Text = "Country";
            return @__ctrl;
        }
        /// <summary>
        /// Country list for the work address. No items are added here, so the list stays empty
        /// until page code fills it. No ID or property ties it to the label that follows; only
        /// their shared cell does.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private LorriLia.Component.Web.UI.OCCombobox @__BuildControlddlWorkCountries() {
            LorriLia.Component.Web.UI.OCCombobox @__ctrl;
            @__ctrl = new LorriLia.Component.Web.UI.OCCombobox();
            this.ddlWorkCountries = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "ddlWorkCountries";
            // The country combo and the label after it share one cell, so the code can show either
            // the editable list or a read-only country name.
            return @__ctrl;
        }
        /// <summary>
        /// Label with no text, rendered right after the work country list in the same cell.
        /// Whatever it shows has to be assigned by page code.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label @__BuildControllblWorkCountry() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblWorkCountry = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lblWorkCountry";
            return @__ctrl;
        }
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Localize @__BuildControlloc21() {
            System.Web.UI.WebControls.Localize @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Localize();
            this.loc21 = @__ctrl;
            @__ctrl.ID = "loc21";
            // Heading for the home-address block. It repeats the work block's layout, apart from
            // the spacer cells in the city row.
            @__ctrl.Text = "Address (Home)";
            return @__ctrl;
        }
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Localize @__BuildControlloc22() {
            System.Web.UI.WebControls.Localize @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Localize();
            this.loc22 = @__ctrl;
            @__ctrl.ID = "loc22";
            @__ctrl.Text = "Line 1";
            return @__ctrl;
        }
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TextBox @__BuildControltxtHomeLine1() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.txtHomeLine1 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "txtHomeLine1";
            @__ctrl.Columns = 40;
            @__ctrl.MaxLength = 50;
            return @__ctrl;
        }
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Localize @__BuildControlloc23() {
            System.Web.UI.WebControls.Localize @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Localize();
            this.loc23 = @__ctrl;
            @__ctrl.ID = "loc23";
            @__ctrl.Text = "Line 2";
            return @__ctrl;
        }
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TextBox @__BuildControltxtHomeLine2() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.txtHomeLine2 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "txtHomeLine2";
            @__ctrl.Columns = 40;
            @__ctrl.MaxLength = 50;
            return @__ctrl;
        }
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Localize @__BuildControlloc24() {
            System.Web.UI.WebControls.Localize @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Localize();
            this.loc24 = @__ctrl;
            @__ctrl.ID = "loc24";
            @__ctrl.Text = "City, State, Zip";
            return @__ctrl;
        }
        /// <summary>
        /// The home city, state and zip boxes use the same columns and limits as their work
        /// counterparts: 20/20, 20/20 and 10/10.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TextBox @__BuildControltxtHomeCity() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.txtHomeCity = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "txtHomeCity";
            @__ctrl.Columns = 20;
            @__ctrl.MaxLength = 20;
            return @__ctrl;
        }
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TextBox @__BuildControltxtHomeState() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.txtHomeState = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "txtHomeState";
            @__ctrl.Columns = 20;
            @__ctrl.MaxLength = 20;
            return @__ctrl;
        }
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TextBox @__BuildControltxtHomeZip() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.txtHomeZip = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "txtHomeZip";
            @__ctrl.Columns = 10;
            @__ctrl.MaxLength = 10;
            return @__ctrl;
        }
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Localize @__BuildControlloc25() {
            System.Web.UI.WebControls.Localize @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Localize();
            this.loc25 = @__ctrl;
            @__ctrl.ID = "loc25";
            @__ctrl.Text = "Country";
            return @__ctrl;
        }
        /// <summary>
        /// Country list for the home address, paired in one cell with lblHomeCountry just as the
        /// work list is paired with lblWorkCountry. It is also created without items.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private LorriLia.Component.Web.UI.OCCombobox @__BuildControlddlHomeCountries() {
            LorriLia.Component.Web.UI.OCCombobox @__ctrl;
            @__ctrl = new LorriLia.Component.Web.UI.OCCombobox();
            this.ddlHomeCountries = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "ddlHomeCountries";
            return @__ctrl;
        }
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label @__BuildControllblHomeCountry() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblHomeCountry = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lblHomeCountry";
            return @__ctrl;
        }
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Localize @__BuildControlloc26() {
            System.Web.UI.WebControls.Localize @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Localize();
            this.loc26 = @__ctrl;
            @__ctrl.ID = "loc26";
            @__ctrl.Text = "Other Information";
            return @__ctrl;
        }
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Localize @__BuildControlloc27() {
            System.Web.UI.WebControls.Localize @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Localize();
            this.loc27 = @__ctrl;
            @__ctrl.ID = "loc27";
            @__ctrl.Text = "Date of Birth";
            return @__ctrl;
        }
        /// <summary>
        /// The date of birth is picked with two lists, month and day; the form offers no list for
        /// the year. Neither list gets any items here.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private LorriLia.Component.Web.UI.OCCombobox @__BuildControlddlBirthMonth() {
            LorriLia.Component.Web.UI.OCCombobox @__ctrl;
            @__ctrl = new LorriLia.Component.Web.UI.OCCombobox();
            this.ddlBirthMonth = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "ddlBirthMonth";
            return @__ctrl;
        }
        /// <summary>
        /// The two spaces in Text collapse to a single space when the HTML is rendered, so the gap
        /// between the month and day lists is about one space wide, plus the literal whitespace
        /// around the label.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label @__BuildControllblbirthDateGap() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblbirthDateGap = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lblbirthDateGap";
            // This label holds only the spacing between the month and day lists.
            @__ctrl.Text = "  ";
            return @__ctrl;
        }
        [System.Diagnostics.DebuggerNonUserCode()]
        private LorriLia.Component.Web.UI.OCCombobox @__BuildControlddlbirthDate() {
            LorriLia.Component.Web.UI.OCCombobox @__ctrl;
            @__ctrl = new LorriLia.Component.Web.UI.OCCombobox();
            this.ddlbirthDate = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "ddlbirthDate";
            return @__ctrl;
        }
        /// <summary>
        /// Label with no text that follows the day list in the same cell. Page code has to supply
        /// anything it is meant to show.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label @__BuildControllblDateOfBirth() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblDateOfBirth = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lblDateOfBirth";
            return @__ctrl;
        }
        /// <summary>
        /// With Visible false the label writes no markup at all, so client script cannot reveal it.
        /// It only appears once server code sets Visible to true.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label @__BuildControllblDateErr() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblDateErr = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lblDateErr";
            // The date error label starts hidden, and the code shows it only when the chosen month
            // and day do not form a valid date.
            @__ctrl.Visible = false;
            @__ctrl.ForeColor = System.Drawing.Color.Red;
            return @__ctrl;
        }
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Localize @__BuildControlloc28() {
            System.Web.UI.WebControls.Localize @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Localize();
            this.loc28 = @__ctrl;
            @__ctrl.ID = "loc28";
            @__ctrl.Text = "Homepage";
            return @__ctrl;
        }
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TextBox @__BuildControltxtHomePage() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.txtHomePage = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "txtHomePage";
            @__ctrl.Columns = 40;
            // The homepage allows up to 255 characters, much longer than the other single-line
            // fields, and the test-URL control next to it works on that value.
            @__ctrl.MaxLength = 255;
            return @__ctrl;
        }
        /// <summary>
        /// User control placed right after the homepage box, in the same cell. It is created,
        /// stored and named the same way as the other two user controls, without a skin call.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private usercontrol_testurl_ascx @__BuildControltestUrlLink() {
            usercontrol_testurl_ascx @__ctrl;
            @__ctrl = new usercontrol_testurl_ascx();
            this.testUrlLink = @__ctrl;
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "testUrlLink";
            return @__ctrl;
        }
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Localize @__BuildControlloc29() {
            System.Web.UI.WebControls.Localize @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Localize();
            this.loc29 = @__ctrl;
            @__ctrl.ID = "loc29";
            @__ctrl.Text = "Notes";
            return @__ctrl;
        }
        /// <summary>
        /// Five visible rows of 40 columns make this the largest input on the form. The notes are
        /// its only multi-line field.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TextBox @__BuildControltxtNotes() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.txtNotes = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "txtNotes";
            @__ctrl.Columns = 40;
            // For a multi-line box this MaxLength is not enforced in the browser, which is why the
            // notes length is checked by the SLenDescription validator below.
            @__ctrl.MaxLength = 2048;
            @__ctrl.Rows = 5;
            @__ctrl.TextMode = System.Web.UI.WebControls.TextBoxMode.MultiLine;
            return @__ctrl;
        }
        /// <summary>
        /// Length check for the notes. With ValidateEmptyText left at false, an empty notes box
        /// does not call SLenDescription and counts as valid. No ErrorMessage is set here, so any
        /// text it shows comes from the skin or from code.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.CustomValidator @__BuildControlvalNotesCustom() {
            System.Web.UI.WebControls.CustomValidator @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.CustomValidator();
            this.valNotesCustom = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "valNotesCustom";
            @__ctrl.ControlToValidate = "txtNotes";
            @__ctrl.Display = System.Web.UI.WebControls.ValidatorDisplay.Dynamic;
            @__ctrl.EnableClientScript = false;
            // The handler is removed before it is added, so the length check is attached only
            // once.
            @__ctrl.ServerValidate -= this.SLenDescription;
            @__ctrl.ServerValidate += this.SLenDescription;
            return @__ctrl;
        }
        /// <summary>
        /// Heading for the block of four custom fields at the bottom of the main table.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Localize @__BuildControlloc42() {
            System.Web.UI.WebControls.Localize @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Localize();
            this.loc42 = @__ctrl;
            @__ctrl.ID = "loc42";
            @__ctrl.Text = "Custom";
            return @__ctrl;
        }
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Localize @__BuildControlloc43() {
            System.Web.UI.WebControls.Localize @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Localize();
            this.loc43 = @__ctrl;
            @__ctrl.ID = "loc43";
            @__ctrl.Text = "Field 1";
            return @__ctrl;
        }
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TextBox @__BuildControltxtudf1Name() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            // The custom fields are paired: the "Field 1" box stores udf1Name and the "Field 2"
            // box stores udf1Value, so the labels do not match the field names one to one.
            this.txtudf1Name = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "txtudf1Name";
            @__ctrl.Columns = 30;
            @__ctrl.MaxLength = 30;
            return @__ctrl;
        }
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Localize @__BuildControlloc44() {
            System.Web.UI.WebControls.Localize @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Localize();
            this.loc44 = @__ctrl;
            @__ctrl.ID = "loc44";
            @__ctrl.Text = "Field 2";
            return @__ctrl;
        }
        /// <summary>
        /// All four custom boxes share the same 30 columns and 30-character limit, so the stored
        /// name and value fields need at least that length.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TextBox @__BuildControltxtudf1Value() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.txtudf1Value = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "txtudf1Value";
            @__ctrl.Columns = 30;
            @__ctrl.MaxLength = 30;
            return @__ctrl;
        }
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Localize @__BuildControlloc45() {
            System.Web.UI.WebControls.Localize @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Localize();
            this.loc45 = @__ctrl;
            @__ctrl.ID = "loc45";
            @__ctrl.Text = "Field 3";
            return @__ctrl;
        }
        /// <summary>
        /// In the same way, "Field 3" holds udf2Name and "Field 4" holds udf2Value.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TextBox @__BuildControltxtudf2Name() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.txtudf2Name = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "txtudf2Name";
            @__ctrl.Columns = 30;
            @__ctrl.MaxLength = 30;
            return @__ctrl;
        }
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Localize @__BuildControlloc46() {
            System.Web.UI.WebControls.Localize @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Localize();
            this.loc46 = @__ctrl;
            @__ctrl.ID = "loc46";
            @__ctrl.Text = "Field 4";
            return @__ctrl;
        }
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TextBox @__BuildControltxtudf2Value() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.txtudf2Value = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "txtudf2Value";
            @__ctrl.Columns = 30;
            @__ctrl.MaxLength = 30;
            return @__ctrl;
        }
        /// <summary>
        /// Template body for the save button. It adds one literal to whatever container the button
        /// passes in. It runs each time the button instantiates its ContentTemplate, and each run
        /// adds the same markup again, ending with a non-breaking space after the word.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control5(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser;
            @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            // The button face is this literal markup: an icon element followed by the word Save.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        \t\t<i class=\"icon-oc-save buttonIcon\"></i>Save&nbsp;\r\n                        \t"));
        }
        /// <summary>
        /// The content template wraps __BuildControl__control5 in a CompiledTemplateBuilder, so the
        /// button's face comes from that method rather than from a Text value. The button type is
        /// set to the standard button value of the RadButtonType enumeration.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private LorriLia.Component.Web.UI.OcButton @__BuildControlbtnUpdate() {
            LorriLia.Component.Web.UI.OcButton @__ctrl;
            @__ctrl = new LorriLia.Component.Web.UI.OcButton();
            this.btnUpdate = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ContentTemplate = new System.Web.UI.CompiledTemplateBuilder(this.@__BuildControl__control5);
            @__ctrl.ID = "btnUpdate";
            @__ctrl.Primary = true;
            // The save handler recognises the button by this command name, so renaming it breaks
            // the save.
            @__ctrl.CommandName = "saveUserInfo";
            // View state is off for the button, so its properties must be set again on every
            // request rather than carried over from the last postback.
            @__ctrl.EnableViewState = false;
            @__ctrl.ButtonType = Telerik.Web.UI.RadButtonType.StandardButton;
            return @__ctrl;
        }
        /// <summary>
        /// A HyperLink renders a plain anchor and causes no postback, so following it skips the
        /// validators and the save. NavigateUrl is not set here, and until page code assigns it the
        /// anchor renders without an href.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.HyperLink @__BuildControlhypCancel() {
            System.Web.UI.WebControls.HyperLink @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HyperLink();
            this.hypCancel = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "hypCancel";
            @__ctrl.CssClass = "cancel-link";
            @__ctrl.Text = "Cancel";
            return @__ctrl;
        }
        /// <summary>
        /// Builds the one server form. Every input has to sit inside it for its value to be posted
        /// back. Children are added in document order, and that is also the order in which the
        /// validators register with the page, so Page.Validate checks first name, last name, e-mail
        /// required, e-mail format, then notes.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlForm @__BuildControlocform() {
            System.Web.UI.HtmlControls.HtmlForm @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlForm();
            this.ocform = @__ctrl;
            @__ctrl.ID = "ocform";
            System.Web.UI.IParserAccessor @__parser;
            @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
        "));
            LorriLia.Component.Web.UI.OCScriptManager @__ctrl1;
            // The script manager is the first server control in the form, ahead of every control
            // that might depend on it.
            @__ctrl1 = this.@__BuildControlScriptManager1();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
        "));
            desktop_addressbook_listmenus_ascx @__ctrl2;
            @__ctrl2 = this.@__BuildControlmenuup();
            @__parser.AddParsedSubObject(@__ctrl2);
            // Opens the "topgap" div, which wraps all the remaining content and is closed by the
            // last literal of the form, and then the margin div that holds the required-fields
            // note.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
        <div class=""topgap"">
            <div style=""margin-bottom: 5px"">
                ("));
            System.Web.UI.WebControls.Localize @__ctrl3;
            @__ctrl3 = this.@__BuildControlloc1();
            @__parser.AddParsedSubObject(@__ctrl3);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@")
            </div>
            "));
            usercontrol_notify_ascx @__ctrl4;
            @__ctrl4 = this.@__BuildControlnotifyMsg();
            @__parser.AddParsedSubObject(@__ctrl4);
            // Opens the main two-column table with class boxBorder. Each field row from here on is
            // literal tr and td markup around the server controls, and the table is closed only
            // after the custom fields.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
            <table cellspacing=""2"" cellpadding=""2"" class=""boxBorder"">
                <tr>
                    <td colspan=""2"">
                        "));
            System.Web.UI.WebControls.Localize @__ctrl5;
            @__ctrl5 = this.@__BuildControlloc2();
            @__parser.AddParsedSubObject(@__ctrl5);
            // The asterisk written here, followed by the label and the colon in the next literal,
            // makes the left cell read "*First Name:".
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                    </td>
                </tr>
                <tr>
                    <td style=""white-space: nowrap"">*"));
            System.Web.UI.WebControls.Localize @__ctrl6;
            @__ctrl6 = this.@__BuildControlloc3();
            @__parser.AddParsedSubObject(@__ctrl6);
            // Only this right cell gets a fixed width of 220px. Because the cells of one table
            // column share a width, it sets the width of the whole input column.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@":
                    </td>
                    <td style=""width: 220px"">
                        "));
            System.Web.UI.WebControls.TextBox @__ctrl7;
            @__ctrl7 = this.@__BuildControltxtFirstName();
            @__parser.AddParsedSubObject(@__ctrl7);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                        "));
            System.Web.UI.WebControls.RequiredFieldValidator @__ctrl8;
            @__ctrl8 = this.@__BuildControlvalFirstNameReq();
            @__parser.AddParsedSubObject(@__ctrl8);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                    </td>
                </tr>
                <tr>
                    <td style=""white-space: nowrap"">*"));
            System.Web.UI.WebControls.Localize @__ctrl9;
            @__ctrl9 = this.@__BuildControlloc4();
            @__parser.AddParsedSubObject(@__ctrl9);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@":
                    </td>
                    <td>
                        "));
            System.Web.UI.WebControls.TextBox @__ctrl10;
            @__ctrl10 = this.@__BuildControltxtLastName();
            @__parser.AddParsedSubObject(@__ctrl10);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                        "));
            System.Web.UI.WebControls.RequiredFieldValidator @__ctrl11;
            @__ctrl11 = this.@__BuildControlvalLastNameReq();
            @__parser.AddParsedSubObject(@__ctrl11);
            // The e-mail row's left cell gets no literal asterisk, unlike the two name rows; the
            // lblEmailRequired control added next takes that place.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                    </td>
                </tr>
                <tr>
                    <td style=""white-space: nowrap"">
                        "));
            System.Web.UI.WebControls.Label @__ctrl12;
            @__ctrl12 = this.@__BuildControllblEmailRequired();
            @__parser.AddParsedSubObject(@__ctrl12);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                        "));
            System.Web.UI.WebControls.Localize @__ctrl13;
            @__ctrl13 = this.@__BuildControlloc5();
            @__parser.AddParsedSubObject(@__ctrl13);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@":
                    </td>
                    <td>
                        "));
            System.Web.UI.WebControls.TextBox @__ctrl14;
            @__ctrl14 = this.@__BuildControltxtEmailAddr();
            @__parser.AddParsedSubObject(@__ctrl14);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                        "));
            System.Web.UI.WebControls.RequiredFieldValidator @__ctrl15;
            @__ctrl15 = this.@__BuildControlemailAddrVal();
            @__parser.AddParsedSubObject(@__ctrl15);
            // Both e-mail validators share the text box's cell, the required check first and the
            // format check second. With dynamic display, only the one that fails takes up space.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                        "));
            System.Web.UI.WebControls.CustomValidator @__ctrl16;
            @__ctrl16 = this.@__BuildControlemailAddrSyntaxVal();
            @__parser.AddParsedSubObject(@__ctrl16);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                    </td>
                </tr>
                <tr>
                    <td style=""white-space: nowrap"">
                        "));
            System.Web.UI.WebControls.Localize @__ctrl17;
            @__ctrl17 = this.@__BuildControlloc6();
            @__parser.AddParsedSubObject(@__ctrl17);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@":
                    </td>
                    <td>
                        "));
            System.Web.UI.WebControls.TextBox @__ctrl18;
            @__ctrl18 = this.@__BuildControltxtUserOrg();
            @__parser.AddParsedSubObject(@__ctrl18);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                    </td>
                </tr>
                <tr>
                    <td style=""white-space: nowrap"">
                        "));
            System.Web.UI.WebControls.Localize @__ctrl19;
            @__ctrl19 = this.@__BuildControlloc7();
            @__parser.AddParsedSubObject(@__ctrl19);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@":
                    </td>
                    <td>
                        "));
            System.Web.UI.WebControls.TextBox @__ctrl20;
            @__ctrl20 = this.@__BuildControltxtWorkTitle();
            @__parser.AddParsedSubObject(@__ctrl20);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                    </td>
                </tr>
                <tr>
                    <td style=""white-space: nowrap"">
                        "));
            System.Web.UI.WebControls.Localize @__ctrl21;
            @__ctrl21 = this.@__BuildControlloc8();
            @__parser.AddParsedSubObject(@__ctrl21);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@":
                    </td>
                    <td>
                        "));
            System.Web.UI.WebControls.TextBox @__ctrl22;
            @__ctrl22 = this.@__BuildControltxtLocation();
            @__parser.AddParsedSubObject(@__ctrl22);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                    </td>
                </tr>
                <tr>
                    <td colspan=""2"">
                        "));
            System.Web.UI.WebControls.Localize @__ctrl23;
            @__ctrl23 = this.@__BuildControlloc50();
            @__parser.AddParsedSubObject(@__ctrl23);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                    </td>
                </tr>
                <tr>
                    <td>
                        "));
            System.Web.UI.WebControls.Localize @__ctrl24;
            @__ctrl24 = this.@__BuildControlloc10();
            @__parser.AddParsedSubObject(@__ctrl24);
            // Each phone row's right cell holds a nested borderless table with two cells: the
            // radio first, then the text box.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@":
                    </td>
                    <td>
                        <table border=""0"" cellspacing=""0"" cellpadding=""0"">
                            <tr>
                                <td>
                                    "));
            System.Web.UI.WebControls.RadioButton @__ctrl25;
            @__ctrl25 = this.@__BuildControlradWorkPhonePrimary();
            @__parser.AddParsedSubObject(@__ctrl25);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                                </td>
                                <td>
                                    "));
            System.Web.UI.WebControls.TextBox @__ctrl26;
            @__ctrl26 = this.@__BuildControltxtWorkPhonePrimary();
            @__parser.AddParsedSubObject(@__ctrl26);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                                </td>
                            </tr>
                        </table>
                    </td>
                </tr>
                <tr>
                    <td>
                        "));
            System.Web.UI.WebControls.Localize @__ctrl27;
            @__ctrl27 = this.@__BuildControlloc11();
            @__parser.AddParsedSubObject(@__ctrl27);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@":
                    </td>
                    <td>
                        <table border=""0"" cellspacing=""0"" cellpadding=""0"">
                            <tr>
                                <td>
                                    "));
            System.Web.UI.WebControls.RadioButton @__ctrl28;
            @__ctrl28 = this.@__BuildControlradWorkPhoneSecondary();
            @__parser.AddParsedSubObject(@__ctrl28);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                                </td>
                                <td>
                                    "));
            System.Web.UI.WebControls.TextBox @__ctrl29;
            @__ctrl29 = this.@__BuildControltxtWorkPhoneSecondary();
            @__parser.AddParsedSubObject(@__ctrl29);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                                </td>
                            </tr>
                        </table>
                    </td>
                </tr>
                <tr>
                    <td>
                        "));
            System.Web.UI.WebControls.Localize @__ctrl30;
            @__ctrl30 = this.@__BuildControlloc12();
            @__parser.AddParsedSubObject(@__ctrl30);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@":
                    </td>
                    <td>
                        <table border=""0"" cellspacing=""0"" cellpadding=""0"">
                            <tr>
                                <td>
                                    "));
            System.Web.UI.WebControls.RadioButton @__ctrl31;
            @__ctrl31 = this.@__BuildControlradhomePhone();
            @__parser.AddParsedSubObject(@__ctrl31);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                                </td>
                                <td>
                                    "));
            System.Web.UI.WebControls.TextBox @__ctrl32;
            @__ctrl32 = this.@__BuildControltxthomePhone();
            @__parser.AddParsedSubObject(@__ctrl32);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                                </td>
                            </tr>
                        </table>
                    </td>
                </tr>
                <tr>
                    <td>
                        "));
            System.Web.UI.WebControls.Localize @__ctrl33;
            @__ctrl33 = this.@__BuildControlloc13();
            @__parser.AddParsedSubObject(@__ctrl33);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@":
                    </td>
                    <td>
                        <table border=""0"" cellspacing=""0"" cellpadding=""0"">
                            <tr>
                                <td>
                                    "));
            System.Web.UI.WebControls.RadioButton @__ctrl34;
            @__ctrl34 = this.@__BuildControlradotherPhone();
            @__parser.AddParsedSubObject(@__ctrl34);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                                </td>
                                <td>
                                    "));
            System.Web.UI.WebControls.TextBox @__ctrl35;
            @__ctrl35 = this.@__BuildControltxtotherPhone();
            @__parser.AddParsedSubObject(@__ctrl35);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                                </td>
                            </tr>
                        </table>
                    </td>
                </tr>
                <tr>
                    <td>
                        "));
            System.Web.UI.WebControls.Localize @__ctrl36;
            @__ctrl36 = this.@__BuildControlloc14();
            @__parser.AddParsedSubObject(@__ctrl36);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@":
                    </td>
                    <td>
                        <table border=""0"" cellspacing=""0"" cellpadding=""0"">
                            <tr>
                                <td>
                                    "));
            System.Web.UI.WebControls.RadioButton @__ctrl37;
            @__ctrl37 = this.@__BuildControlradcellPhone();
            @__parser.AddParsedSubObject(@__ctrl37);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                                </td>
                                <td>
                                    "));
            System.Web.UI.WebControls.TextBox @__ctrl38;
            @__ctrl38 = this.@__BuildControltxtcellPhone();
            @__parser.AddParsedSubObject(@__ctrl38);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                                </td>
                            </tr>
                        </table>
                    </td>
                </tr>
                <tr>
                    <td>
                        "));
            System.Web.UI.WebControls.Localize @__ctrl39;
            @__ctrl39 = this.@__BuildControlloc15();
            @__parser.AddParsedSubObject(@__ctrl39);
            // The fax row's right cell takes the server table Table1 instead of the literal nested
            // table the phone rows use.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@":
                    </td>
                    <td>
                        "));
            System.Web.UI.WebControls.Table @__ctrl40;
            @__ctrl40 = this.@__BuildControlTable1();
            @__parser.AddParsedSubObject(@__ctrl40);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                    </td>
                </tr>
                <tr>
                    <td colspan=""2"">
                        "));
            System.Web.UI.WebControls.Localize @__ctrl41;
            @__ctrl41 = this.@__BuildControlloc16();
            @__parser.AddParsedSubObject(@__ctrl41);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                    </td>
                </tr>
                <tr>
                    <td>
                        "));
            System.Web.UI.WebControls.Localize @__ctrl42;
            @__ctrl42 = this.@__BuildControlloc17();
            @__parser.AddParsedSubObject(@__ctrl42);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@":
                    </td>
                    <td>
                        "));
            System.Web.UI.WebControls.TextBox @__ctrl43;
            @__ctrl43 = this.@__BuildControltxtWorkLine1();
            @__parser.AddParsedSubObject(@__ctrl43);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                    </td>
                </tr>
                <tr>
                    <td>
                        "));
            System.Web.UI.WebControls.Localize @__ctrl44;
            @__ctrl44 = this.@__BuildControlloc18();
            @__parser.AddParsedSubObject(@__ctrl44);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@":
                    </td>
                    <td>
                        "));
            System.Web.UI.WebControls.TextBox @__ctrl45;
            @__ctrl45 = this.@__BuildControltxtWorkLine2();
            @__parser.AddParsedSubObject(@__ctrl45);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                    </td>
                </tr>
                <tr>
                    <td>
                        "));
            System.Web.UI.WebControls.Localize @__ctrl46;
            @__ctrl46 = this.@__BuildControlloc19();
            @__parser.AddParsedSubObject(@__ctrl46);
            // City, state and zip for the work address sit in three adjacent cells of one nested
            // table. The home version below adds an empty cell between each pair.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@":
                    </td>
                    <td>
                        <table border=""0"" cellspacing=""0"" cellpadding=""0"">
                            <tr>
                                <td>
                                    "));
            System.Web.UI.WebControls.TextBox @__ctrl47;
            @__ctrl47 = this.@__BuildControltxtWorkCity();
            @__parser.AddParsedSubObject(@__ctrl47);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                                </td>
                                <td>
                                    "));
            System.Web.UI.WebControls.TextBox @__ctrl48;
            @__ctrl48 = this.@__BuildControltxtWorkState();
            @__parser.AddParsedSubObject(@__ctrl48);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                                </td>
                                <td>
                                    "));
            System.Web.UI.WebControls.TextBox @__ctrl49;
            @__ctrl49 = this.@__BuildControltxtWorkZip();
            @__parser.AddParsedSubObject(@__ctrl49);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                                </td>
                            </tr>
                        </table>
                    </td>
                </tr>
                <tr>
                    <td>
                        "));
            System.Web.UI.WebControls.Localize @__ctrl50;
            @__ctrl50 = this.@__BuildControlloc20();
            @__parser.AddParsedSubObject(@__ctrl50);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@":
                    </td>
                    <td>
                        "));
            // The country list and its label share one cell, separated only by literal whitespace.
            LorriLia.Component.Web.UI.OCCombobox @__ctrl51;
            @__ctrl51 = this.@__BuildControlddlWorkCountries();
            @__parser.AddParsedSubObject(@__ctrl51);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                        "));
            System.Web.UI.WebControls.Label @__ctrl52;
            @__ctrl52 = this.@__BuildControllblWorkCountry();
            @__parser.AddParsedSubObject(@__ctrl52);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                    </td>
                </tr>
                <tr>
                    <td colspan=""2"">
                        "));
            System.Web.UI.WebControls.Localize @__ctrl53;
            @__ctrl53 = this.@__BuildControlloc21();
            @__parser.AddParsedSubObject(@__ctrl53);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                    </td>
                </tr>
                <tr>
                    <td>
                        "));
            System.Web.UI.WebControls.Localize @__ctrl54;
            @__ctrl54 = this.@__BuildControlloc22();
            @__parser.AddParsedSubObject(@__ctrl54);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@":
                    </td>
                    <td>
                        "));
            System.Web.UI.WebControls.TextBox @__ctrl55;
            @__ctrl55 = this.@__BuildControltxtHomeLine1();
            @__parser.AddParsedSubObject(@__ctrl55);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                    </td>
                </tr>
                <tr>
                    <td>
                        "));
            System.Web.UI.WebControls.Localize @__ctrl56;
            @__ctrl56 = this.@__BuildControlloc23();
            @__parser.AddParsedSubObject(@__ctrl56);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@":
                    </td>
                    <td>
                        "));
            System.Web.UI.WebControls.TextBox @__ctrl57;
            @__ctrl57 = this.@__BuildControltxtHomeLine2();
            @__parser.AddParsedSubObject(@__ctrl57);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                    </td>
                </tr>
                <tr>
                    <td>
                        "));
            System.Web.UI.WebControls.Localize @__ctrl58;
            @__ctrl58 = this.@__BuildControlloc24();
            @__parser.AddParsedSubObject(@__ctrl58);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@":
                    </td>
                    <td>
                        <table border=""0"" cellspacing=""0"" cellpadding=""0"">
                            <tr>
                                <td>
                                    "));
            // Unlike the work row, the home city, state and zip cells are separated by empty td
            // cells, so the home boxes sit a little further apart than the work ones.
            System.Web.UI.WebControls.TextBox @__ctrl59;
            @__ctrl59 = this.@__BuildControltxtHomeCity();
            @__parser.AddParsedSubObject(@__ctrl59);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                                </td>
                                <td></td>
                                <td>
                                    "));
            System.Web.UI.WebControls.TextBox @__ctrl60;
            @__ctrl60 = this.@__BuildControltxtHomeState();
            @__parser.AddParsedSubObject(@__ctrl60);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                                </td>
                                <td></td>
                                <td>
                                    "));
            System.Web.UI.WebControls.TextBox @__ctrl61;
            @__ctrl61 = this.@__BuildControltxtHomeZip();
            @__parser.AddParsedSubObject(@__ctrl61);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                                </td>
                            </tr>
                        </table>
                    </td>
                </tr>
                <tr>
                    <td>
                        "));
            System.Web.UI.WebControls.Localize @__ctrl62;
            @__ctrl62 = this.@__BuildControlloc25();
            @__parser.AddParsedSubObject(@__ctrl62);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@":
                    </td>
                    <td>
                        "));
            LorriLia.Component.Web.UI.OCCombobox @__ctrl63;
            @__ctrl63 = this.@__BuildControlddlHomeCountries();
            @__parser.AddParsedSubObject(@__ctrl63);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                        "));
            System.Web.UI.WebControls.Label @__ctrl64;
            @__ctrl64 = this.@__BuildControllblHomeCountry();
            @__parser.AddParsedSubObject(@__ctrl64);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                    </td>
                </tr>
                <tr>
                    <td colspan=""2"">
                        "));
            System.Web.UI.WebControls.Localize @__ctrl65;
            @__ctrl65 = this.@__BuildControlloc26();
            @__parser.AddParsedSubObject(@__ctrl65);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                    </td>
                </tr>
                <tr>
                    <td>
                        "));
            System.Web.UI.WebControls.Localize @__ctrl66;
            @__ctrl66 = this.@__BuildControlloc27();
            @__parser.AddParsedSubObject(@__ctrl66);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@":
                    </td>
                    <td>
                        "));
            // The birth-date cell holds, in order: the month list, the gap label, the day list,
            // the text label and the hidden error label, all on one line unless the cell wraps.
            LorriLia.Component.Web.UI.OCCombobox @__ctrl67;
            @__ctrl67 = this.@__BuildControlddlBirthMonth();
            @__parser.AddParsedSubObject(@__ctrl67);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                        "));
            System.Web.UI.WebControls.Label @__ctrl68;
            @__ctrl68 = this.@__BuildControllblbirthDateGap();
            @__parser.AddParsedSubObject(@__ctrl68);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                        "));
            LorriLia.Component.Web.UI.OCCombobox @__ctrl69;
            @__ctrl69 = this.@__BuildControlddlbirthDate();
            @__parser.AddParsedSubObject(@__ctrl69);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                        "));
            System.Web.UI.WebControls.Label @__ctrl70;
            @__ctrl70 = this.@__BuildControllblDateOfBirth();
            @__parser.AddParsedSubObject(@__ctrl70);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                        "));
            System.Web.UI.WebControls.Label @__ctrl71;
            @__ctrl71 = this.@__BuildControllblDateErr();
            @__parser.AddParsedSubObject(@__ctrl71);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                    </td>
                </tr>
                <tr>
                    <td>
                        "));
            System.Web.UI.WebControls.Localize @__ctrl72;
            @__ctrl72 = this.@__BuildControlloc28();
            @__parser.AddParsedSubObject(@__ctrl72);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@":
                    </td>
                    <td>
                        "));
            // The homepage box and the URL user control share one cell, so the control renders
            // directly after the box.
            System.Web.UI.WebControls.TextBox @__ctrl73;
            @__ctrl73 = this.@__BuildControltxtHomePage();
            @__parser.AddParsedSubObject(@__ctrl73);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                        "));
            usercontrol_testurl_ascx @__ctrl74;
            @__ctrl74 = this.@__BuildControltestUrlLink();
            @__parser.AddParsedSubObject(@__ctrl74);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                    </td>
                </tr>
                <tr>
                    <td valign=""top"">
                        "));
            // The notes label cell is aligned to the top so that the label lines up with the first
            // of the box's five rows rather than its middle.
            System.Web.UI.WebControls.Localize @__ctrl75;
            @__ctrl75 = this.@__BuildControlloc29();
            @__parser.AddParsedSubObject(@__ctrl75);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@":
                    </td>
                    <td>
                        "));
            System.Web.UI.WebControls.TextBox @__ctrl76;
            @__ctrl76 = this.@__BuildControltxtNotes();
            @__parser.AddParsedSubObject(@__ctrl76);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                        "));
            System.Web.UI.WebControls.CustomValidator @__ctrl77;
            @__ctrl77 = this.@__BuildControlvalNotesCustom();
            @__parser.AddParsedSubObject(@__ctrl77);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                    </td>
                </tr>
                <tr>
                    <td colspan=""2"">
                        "));
            System.Web.UI.WebControls.Localize @__ctrl78;
            @__ctrl78 = this.@__BuildControlloc42();
            @__parser.AddParsedSubObject(@__ctrl78);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                    </td>
                </tr>
                <tr>
                    <td style=""white-space: nowrap"">
                        "));
            System.Web.UI.WebControls.Localize @__ctrl79;
            @__ctrl79 = this.@__BuildControlloc43();
            @__parser.AddParsedSubObject(@__ctrl79);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@":
                    </td>
                    <td>
                        "));
            System.Web.UI.WebControls.TextBox @__ctrl80;
            @__ctrl80 = this.@__BuildControltxtudf1Name();
            @__parser.AddParsedSubObject(@__ctrl80);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                    </td>
                </tr>
                <tr>
                    <td style=""white-space: nowrap"">
                        "));
            System.Web.UI.WebControls.Localize @__ctrl81;
            @__ctrl81 = this.@__BuildControlloc44();
            @__parser.AddParsedSubObject(@__ctrl81);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@":
                    </td>
                    <td>
                        "));
            System.Web.UI.WebControls.TextBox @__ctrl82;
            @__ctrl82 = this.@__BuildControltxtudf1Value();
            @__parser.AddParsedSubObject(@__ctrl82);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                    </td>
                </tr>
                <tr>
                    <td style=""white-space: nowrap"">
                        "));
            System.Web.UI.WebControls.Localize @__ctrl83;
            @__ctrl83 = this.@__BuildControlloc45();
            @__parser.AddParsedSubObject(@__ctrl83);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@":
                    </td>
                    <td>
                        "));
            System.Web.UI.WebControls.TextBox @__ctrl84;
            @__ctrl84 = this.@__BuildControltxtudf2Name();
            @__parser.AddParsedSubObject(@__ctrl84);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                    </td>
                </tr>
                <tr>
                    <td style=""white-space: nowrap"">
                        "));
            System.Web.UI.WebControls.Localize @__ctrl85;
            @__ctrl85 = this.@__BuildControlloc46();
            @__parser.AddParsedSubObject(@__ctrl85);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@":
                    </td>
                    <td>
                        "));
            System.Web.UI.WebControls.TextBox @__ctrl86;
            @__ctrl86 = this.@__BuildControltxtudf2Value();
            @__parser.AddParsedSubObject(@__ctrl86);
            // Closes the main table and opens a second, plain table just for the action row, which
            // keeps the buttons out of the bordered box.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                    </td>
                </tr>
            </table>
            <table>
                <tr>
                    <td colspan=""2"" nowrap=""nowrap"">
                        "));
            // The save button and the cancel link share one cell with nowrap, so they stay on one
            // line.
            LorriLia.Component.Web.UI.OcButton @__ctrl87;
            @__ctrl87 = this.@__BuildControlbtnUpdate();
            @__parser.AddParsedSubObject(@__ctrl87);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                        "));
            System.Web.UI.WebControls.HyperLink @__ctrl88;
            @__ctrl88 = this.@__BuildControlhypCancel();
            @__parser.AddParsedSubObject(@__ctrl88);
            // Closes the action cell, the action table and the "topgap" div opened near the start
            // of the form.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                    </td>
                </tr>
            </table>
        </div>
    "));
            return @__ctrl;
        }
        /// <summary>
        /// Builds the body as a server control with ID "Body" and stores it, so code can add
        /// attributes to the body tag. Its only server child is the form, placed between whitespace
        /// literals.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlGenericControl @__BuildControlBody() {
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlGenericControl("body");
            this.Body = @__ctrl;
            @__ctrl.ID = "Body";
            System.Web.UI.IParserAccessor @__parser;
            @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
    "));
            System.Web.UI.HtmlControls.HtmlForm @__ctrl1;
            @__ctrl1 = this.@__BuildControlocform();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
            return @__ctrl;
        }
        /// <summary>
        /// Builds the root of the tree: page settings first, then the doctype and html start tag as
        /// literals, the head, the body, and the closing html tag.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControlTree(desktop_addressbook_addressdetails_aspx @__ctrl) {
            // With event validation off, the framework does not compare postback arguments or
            // posted values of lists and radios against what was registered during rendering, so
            // values that were not in the rendered markup are not rejected at this stage.
            @__ctrl.EnableEventValidation = false;
            // The culture is set before any control is built, so localised text and any
            // culture-dependent formatting use the user's culture from the start.
            this.InitializeCulture();
            System.Web.UI.IParserAccessor @__parser;
            @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            // The doctype and the html element are plain literals, written out verbatim, so only
            // the head and body elements are server controls that code can reach.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
<!DOCTYPE html>
<html xmlns=""http://www.w3.org/1999/xhtml"">
"));
            System.Web.UI.HtmlControls.HtmlHead @__ctrl1;
            @__ctrl1 = this.@__BuildControlhead();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl2;
            @__ctrl2 = this.@__BuildControlBody();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
</html>
"));
        }
        /// <summary>
        /// Runs once for each page instance, before the Init stage. By the time the inherited
        /// handlers run, every field assigned by the builders already holds its control and the
        /// dependency list is attached.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        protected override void FrameworkInitialize() {
            // The base setup runs first, then the tree is built, then the dependencies are
            // attached; the tree needs the initialised page, and the dependencies need the static
            // list from the constructor.
            base.FrameworkInitialize();
            this.@__BuildControlTree(this);
            this.AddWrappedFileDependencies(desktop_addressbook_addressdetails_aspx.@__fileDependencies);
        }
        [System.Diagnostics.DebuggerNonUserCode()]
        public override int GetTypeHashCode() {
            // This constant identifies the page type in view state, so changing it makes view
            // state posted before the change unreadable.
            return 1033550896;
        }
        /// <summary>
        /// The IHttpHandler entry point defers entirely to the base page, which runs the whole page
        /// life cycle. The IRequiresSessionState marker on the class gives that run read-write
        /// access to session state.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        public override void ProcessRequest(System.Web.HttpContext context) {
            base.ProcessRequest(context);
        }
    }
}
#pragma warning restore 1591
