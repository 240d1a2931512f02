/*
 * Builds and renders the user-information edit form at ~/general/changeUserInfo.ascx. It covers
 * name, email, organization and department, phone numbers with a preferred-number radio group,
 * fax, work and home addresses, birth date, homepage, mobile email, notes, user custom fields, a
 * payroll table and three buttons. FrameworkInitialize registers the string resource and then
 * calls __BuildControlTree, which runs one small builder per control, stores each control in an
 * inherited field and appends it to this control's children in a fixed order. Static markup is not
 * kept as child controls: __Render__control1 writes it and renders the children by position, so
 * the order of the appends and the indexes used at render time must agree. Every validator here
 * checks only on the server, and two custom validators pass their decision to SLenDescription.
 */
namespace ASP {
    using System;
    using System.Web;
    using System.Web.Caching;
    using System.Web.Profile;
    using System.Web.Security;
    using System.Web.SessionState;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    using System.Drawing;

    /// <summary>
    /// Derives from LorriLia.General.ChangeUserInfo and adds only tree building and rendering.
    /// Every control field assigned below, from ZenreNoResource1 to hypOk, and the hdnuserIdStr and
    /// hdngroupIdStr values read during rendering are not declared in this class, so they come from
    /// the base type. Code there can use the controls once FrameworkInitialize has filled the
    /// fields.
    /// </summary>
    public class general_changeuserinfo_ascx : LorriLia.General.ChangeUserInfo {
        /// <summary>
        /// Static, so it is shared by every instance in the application domain. The first
        /// constructor call sets it to true and nothing resets it; the only code here that reads it
        /// is the check that sets it, so no other work depends on it.
        /// </summary>
        private static bool __initialized;
        /// <summary>
        /// Static block handed to SetStringResourcePointer in FrameworkInitialize. The offset and
        /// length pairs passed to CreateResourceBasedLiteralControl and WriteUTF8ResourceString are
        /// positions inside this block, so the slices of markup they produce only line up if these
        /// numbers match the block's layout.
        /// </summary>
        private static object __stringResource;

        /// <summary>
        /// Sets AppRelativeVirtualPath before anything else so the control knows it lives under
        /// ~/general/. TemplateSourceDirectory comes from this path, and ResolveClientUrl uses it
        /// for image URLs. That is how a relative path such as ../images/icons/small/configure.gif
        /// resolves to the application's images folder rather than against the page that hosts this
        /// control.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        public general_changeuserinfo_ascx() {
            // If this path is changed without moving the markup, the relative ImageUrl values on
            // btnManageDepartment and btnRefresh resolve against the new folder and can point at
            // images that are not there.
            base.AppRelativeVirtualPath = "~/general/changeUserInfo.ascx";
            // Only the first construction enters this branch. Its body only stores true, so a
            // second request that also sees false here changes nothing.
            if ((global::ASP.general_changeuserinfo_ascx.__initialized == false)) {
                global::ASP.general_changeuserinfo_ascx.__initialized = true;
            }
        }
        
        /// <summary>
        /// Casts the request's profile to DefaultProfile on every read; nothing is cached. If the
        /// application configures a profile class that is not a DefaultProfile, the cast throws
        /// InvalidCastException at the point of use rather than at startup.
        /// </summary>
        protected System.Web.Profile.DefaultProfile Profile {
            get {
                return ((System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }
        
        /// <summary>
        /// Returning false turns off name-based event wiring. Methods such as Page_Load in the base
        /// type are not bound just because of their names, so handlers must be attached explicitly,
        /// as the validator builders do for ServerValidate.
        /// </summary>
        protected override global::System.Boolean SupportAutoEvents {
            get {
                return false;
            }
        }
        
        /// <summary>
        /// Hides the inherited property with one typed as global_asax and casts
        /// Context.ApplicationInstance on each read. A request whose application object is some
        /// other HttpApplication type would throw InvalidCastException here.
        /// </summary>
        protected global::ASP.global_asax ApplicationInstance {
            get {
                return ((global::ASP.global_asax)(this.Context.ApplicationInstance));
            }
        }
        
        /// <summary>
        /// ZenreNoResource1 is the first child appended in __BuildControlTree, so it sits at
        /// Controls[0]. __Render__control1 renders it before writing any markup of its own.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private LorriLia.CustomControl.ZenreNoResource __BuildControlZenreNoResource1() {
            LorriLia.CustomControl.ZenreNoResource __ctrl;
            __ctrl = new LorriLia.CustomControl.ZenreNoResource();
            this.ZenreNoResource1 = __ctrl;
            // ApplyStyleSheetSkin runs before ID and IsBasicFunctions are set, so any style-sheet
            // theme skin supplies defaults that the explicit assignments then override. The same
            // order holds in every builder below that calls it.
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "ZenreNoResource1";
            __ctrl.IsBasicFunctions = true;
            return __ctrl;
        }
        
        /// <summary>
        /// Nested user control shown as Controls[1]. It is rendered alone in the first row of the
        /// outer layout table, above the field table.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::ASP.usercontrol_notify_ascx __BuildControlnotifyMsg() {
            global::ASP.usercontrol_notify_ascx __ctrl;
            __ctrl = new global::ASP.usercontrol_notify_ascx();
            this.notifyMsg = __ctrl;
            // InitializeAsUserControl ties the nested control to the hosting page before its ID is
            // set. The same call is used for photoAttachment and testUrlLink, the other two nested
            // user controls.
            __ctrl.InitializeAsUserControl(this.Page);
            __ctrl.ID = "notifyMsg";
            return __ctrl;
        }
        
        /// <summary>
        /// Localize controls carry fixed English captions. None of the Localize builders calls
        /// ApplyStyleSheetSkin, so themes do not change them. loc1 is Controls[2] and is written
        /// right after an opening parenthesis in the render literal.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Localize __BuildControlloc1() {
            System.Web.UI.WebControls.Localize __ctrl;
            __ctrl = new System.Web.UI.WebControls.Localize();
            this.loc1 = __ctrl;
            __ctrl.ID = "loc1";
            __ctrl.Text = "All Fields marked * are required";
            return __ctrl;
        }
        
        /// <summary>
        /// Controls[3]. At render time it follows the resource slice at offset 997 with length 309,
        /// so the caption sits after that block of static markup.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Localize __BuildControlloc2() {
            System.Web.UI.WebControls.Localize __ctrl;
            __ctrl = new System.Web.UI.WebControls.Localize();
            this.loc2 = __ctrl;
            __ctrl.ID = "loc2";
            __ctrl.Text = "Name";
            return __ctrl;
        }
        
        /// <summary>
        /// Controls[4]. The render literal before it writes a static span with class "required"
        /// holding an asterisk. That mark is plain markup, separate from valFirstNameReq, which
        /// does the actual check.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Localize __BuildControlloc3() {
            System.Web.UI.WebControls.Localize __ctrl;
            __ctrl = new System.Web.UI.WebControls.Localize();
            this.loc3 = __ctrl;
            __ctrl.ID = "loc3";
            __ctrl.Text = "First Name";
            return __ctrl;
        }
        
        /// <summary>
        /// Backs the required first name field and is Controls[5], placed in a 220px-wide cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TextBox __BuildControltxtFirstName() {
            System.Web.UI.WebControls.TextBox __ctrl;
            __ctrl = new System.Web.UI.WebControls.TextBox();
            this.txtFirstName = __ctrl;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "txtFirstName";
            // Columns sets the visible width in characters and MaxLength the most the browser lets
            // a user type. Here a 30-wide box accepts at most 20 characters, so a 25-character
            // name is cut to 20 in the browser. TextBox itself does not repeat that limit on the
            // server, so a post that bypasses the browser can still send longer text.
            __ctrl.Columns = 30;
            __ctrl.MaxLength = 20;
            return __ctrl;
        }
        
        /// <summary>
        /// Fails when txtFirstName is empty or holds only whitespace. RequiredFieldValidator trims
        /// the posted value and compares it with its InitialValue, which is empty unless a skin
        /// sets it.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.RequiredFieldValidator __BuildControlvalFirstNameReq() {
            System.Web.UI.WebControls.RequiredFieldValidator __ctrl;
            __ctrl = new System.Web.UI.WebControls.RequiredFieldValidator();
            this.valFirstNameReq = __ctrl;
            // Applying the skin first lets a theme set values such as ErrorMessage or Text, since
            // this builder assigns neither.
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "valFirstNameReq";
            // ControlToValidate is resolved by ID within this control's naming container. Renaming
            // txtFirstName without changing this string makes the validator throw when it looks
            // the control up.
            __ctrl.ControlToValidate = "txtFirstName";
            __ctrl.Display = System.Web.UI.WebControls.ValidatorDisplay.Dynamic;
            // With client script off, no browser-side check runs. The result is only known after a
            // postback that validates, and Display Dynamic keeps the message out of the layout
            // until the check fails. Every validator in this class uses the same two settings.
            __ctrl.EnableClientScript = false;
            __ctrl.ForeColor = System.Drawing.Color.Red;
            return __ctrl;
        }
        
        /// <summary>
        /// Nested user control at Controls[7]. It is rendered in a cell with rowspan 6 and width
        /// 100px that opens on the first name row. It therefore spans six rows, First Name, Last
        /// Name, Email Address, Organization, Department and Title, and sits to the right of them.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::ASP.general_photoattach_ascx __BuildControlphotoAttachment() {
            global::ASP.general_photoattach_ascx __ctrl;
            __ctrl = new global::ASP.general_photoattach_ascx();
            this.photoAttachment = __ctrl;
            __ctrl.InitializeAsUserControl(this.Page);
            __ctrl.ID = "photoAttachment";
            return __ctrl;
        }
        
        /// <summary>
        /// Caption for the last name row, Controls[8], preceded in the render literal by the same
        /// static required asterisk as the first name row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Localize __BuildControlloc4() {
            System.Web.UI.WebControls.Localize __ctrl;
            __ctrl = new System.Web.UI.WebControls.Localize();
            this.loc4 = __ctrl;
            __ctrl.ID = "loc4";
            __ctrl.Text = "Last Name";
            return __ctrl;
        }
        
        /// <summary>
        /// Same shape as txtFirstName: 30 characters wide, at most 20 typed. Controls[9].
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TextBox __BuildControltxtLastName() {
            System.Web.UI.WebControls.TextBox __ctrl;
            __ctrl = new System.Web.UI.WebControls.TextBox();
            this.txtLastName = __ctrl;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "txtLastName";
            __ctrl.Columns = 30;
            __ctrl.MaxLength = 20;
            return __ctrl;
        }
        
        /// <summary>
        /// Mirrors valFirstNameReq for txtLastName, with the same trimming, server-only check and
        /// dynamic display. Controls[10], rendered in the same cell right after the box.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.RequiredFieldValidator __BuildControlvalLastNameReq() {
            System.Web.UI.WebControls.RequiredFieldValidator __ctrl;
            __ctrl = new System.Web.UI.WebControls.RequiredFieldValidator();
            this.valLastNameReq = __ctrl;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "valLastNameReq";
            // Points at txtLastName by ID string, so the two names must stay in step.
            __ctrl.ControlToValidate = "txtLastName";
            __ctrl.Display = System.Web.UI.WebControls.ValidatorDisplay.Dynamic;
            __ctrl.EnableClientScript = false;
            __ctrl.ForeColor = System.Drawing.Color.Red;
            return __ctrl;
        }
        
        /// <summary>
        /// Label whose whole text is one asterisk, with class "required" set through Attributes
        /// rather than CssClass. It is Controls[11] and precedes the Email Address caption in the
        /// same cell. Because it is a server control, unlike the static asterisks on the name rows,
        /// its Visible or Text can be changed at run time.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label __BuildControllblEmailRequired() {
            System.Web.UI.WebControls.Label __ctrl;
            __ctrl = new System.Web.UI.WebControls.Label();
            this.lblEmailRequired = __ctrl;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "lblEmailRequired";
            __ctrl.Text = "*";
            // Attributes["class"] is written straight into the rendered tag. If code also sets
            // CssClass on this label, both end up as class attributes on the element.
            __ctrl.Attributes["class"] = "required";
            return __ctrl;
        }
        
        /// <summary>
        /// Caption Controls[12], rendered right after lblEmailRequired and followed by a colon from
        /// the render literal.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Localize __BuildControlloc5() {
            System.Web.UI.WebControls.Localize __ctrl;
            __ctrl = new System.Web.UI.WebControls.Localize();
            this.loc5 = __ctrl;
            __ctrl.ID = "loc5";
            __ctrl.Text = "Email Address";
            return __ctrl;
        }
        
        /// <summary>
        /// Email box, Controls[13]: 30 characters wide, at most 50 typed. Two validators name it as
        /// their target.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TextBox __BuildControltxtEmailAddr() {
            System.Web.UI.WebControls.TextBox __ctrl;
            __ctrl = new System.Web.UI.WebControls.TextBox();
            this.txtEmailAddr = __ctrl;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "txtEmailAddr";
            __ctrl.Columns = 30;
            __ctrl.MaxLength = 50;
            return __ctrl;
        }
        
        /// <summary>
        /// Required check for txtEmailAddr, Controls[14]. It is the only one of the two email
        /// validators that reports an empty box, because a RegularExpressionValidator treats empty
        /// input as valid.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.RequiredFieldValidator __BuildControlemailAddrVal() {
            System.Web.UI.WebControls.RequiredFieldValidator __ctrl;
            __ctrl = new System.Web.UI.WebControls.RequiredFieldValidator();
            this.emailAddrVal = __ctrl;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "emailAddrVal";
            __ctrl.ControlToValidate = "txtEmailAddr";
            __ctrl.Display = System.Web.UI.WebControls.ValidatorDisplay.Dynamic;
            __ctrl.EnableClientScript = false;
            __ctrl.ForeColor = System.Drawing.Color.Red;
            return __ctrl;
        }
        
        /// <summary>
        /// Second validator on txtEmailAddr, Controls[15], rendered right after emailAddrVal in the
        /// same cell. Each validator reports on its own, and with Display Dynamic only the one that
        /// fails takes up space.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.RegularExpressionValidator __BuildControlemailAddrSyntaxVal() {
            System.Web.UI.WebControls.RegularExpressionValidator __ctrl;
            __ctrl = new System.Web.UI.WebControls.RegularExpressionValidator();
            this.emailAddrSyntaxVal = __ctrl;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "emailAddrSyntaxVal";
            __ctrl.ControlToValidate = "txtEmailAddr";
            __ctrl.Display = System.Web.UI.WebControls.ValidatorDisplay.Dynamic;
            __ctrl.EnableClientScript = false;
            __ctrl.ForeColor = System.Drawing.Color.Red;
            return __ctrl;
        }
        
        /// <summary>
        /// Organization caption, Controls[16].
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Localize __BuildControlloc6() {
            System.Web.UI.WebControls.Localize __ctrl;
            __ctrl = new System.Web.UI.WebControls.Localize();
            this.loc6 = __ctrl;
            __ctrl.ID = "loc6";
            __ctrl.Text = "Organization";
            return __ctrl;
        }
        
        /// <summary>
        /// Organization box, Controls[17]: 30 wide, 50 characters at most, with no validator, so it
        /// may be left empty.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TextBox __BuildControltxtUserOrg() {
            System.Web.UI.WebControls.TextBox __ctrl;
            __ctrl = new System.Web.UI.WebControls.TextBox();
            this.txtUserOrg = __ctrl;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "txtUserOrg";
            __ctrl.Columns = 30;
            __ctrl.MaxLength = 50;
            return __ctrl;
        }
        
        /// <summary>
        /// Department caption, Controls[18]. It uses the name Localize1 but works like the loc
        /// captions.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Localize __BuildControlLocalize1() {
            System.Web.UI.WebControls.Localize __ctrl;
            __ctrl = new System.Web.UI.WebControls.Localize();
            this.Localize1 = __ctrl;
            __ctrl.ID = "Localize1";
            __ctrl.Text = "Department";
            return __ctrl;
        }
        
        /// <summary>
        /// No items are added here, so the list renders empty unless code fills it before
        /// rendering. It is Controls[19] and is followed in the render literal by two non-breaking
        /// spaces and then the two image buttons.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.DropDownList __BuildControlddlDepartment() {
            System.Web.UI.WebControls.DropDownList __ctrl;
            __ctrl = new System.Web.UI.WebControls.DropDownList();
            this.ddlDepartment = __ctrl;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "ddlDepartment";
            return __ctrl;
        }
        
        /// <summary>
        /// Image button at Controls[20], placed after the department list.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.ImageButton __BuildControlbtnManageDepartment() {
            System.Web.UI.WebControls.ImageButton __ctrl;
            __ctrl = new System.Web.UI.WebControls.ImageButton();
            this.btnManageDepartment = __ctrl;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "btnManageDepartment";
            __ctrl.ImageUrl = "../images/icons/small/configure.gif";
            __ctrl.ImageAlign = System.Web.UI.WebControls.ImageAlign.AbsBottom;
            // A click posts back and raises Command with the name "saveUserInfo". The Save button
            // uses "saveUserInfoNRedirect", so one Command handler can tell the two apart by name.
            // CausesValidation keeps its default of true and no validator sets a ValidationGroup,
            // so this click also runs every validator on the form.
            __ctrl.CommandName = "saveUserInfo";
            return __ctrl;
        }
        
        /// <summary>
        /// Image button at Controls[21] with a tooltip but no CommandName, so on postback only its
        /// own Click event identifies it. Like the other image button, it triggers validation of
        /// the whole form.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.ImageButton __BuildControlbtnRefresh() {
            System.Web.UI.WebControls.ImageButton __ctrl;
            __ctrl = new System.Web.UI.WebControls.ImageButton();
            this.btnRefresh = __ctrl;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "btnRefresh";
            __ctrl.ImageUrl = "../images/icons/Small/refresh.gif";
            __ctrl.ImageAlign = System.Web.UI.WebControls.ImageAlign.AbsBottom;
            __ctrl.ToolTip = "Refresh";
            return __ctrl;
        }
        
        /// <summary>
        /// Title caption, Controls[22].
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Localize __BuildControlloc7() {
            System.Web.UI.WebControls.Localize __ctrl;
            __ctrl = new System.Web.UI.WebControls.Localize();
            this.loc7 = __ctrl;
            __ctrl.ID = "loc7";
            __ctrl.Text = "Title";
            return __ctrl;
        }
        
        /// <summary>
        /// Title box, Controls[23]: 20 wide but up to 50 characters, so longer titles scroll inside
        /// the box rather than widening the layout.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TextBox __BuildControltxtWorkTitle() {
            System.Web.UI.WebControls.TextBox __ctrl;
            __ctrl = new System.Web.UI.WebControls.TextBox();
            this.txtWorkTitle = __ctrl;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "txtWorkTitle";
            __ctrl.Columns = 20;
            __ctrl.MaxLength = 50;
            return __ctrl;
        }
        
        /// <summary>
        /// Location caption, Controls[24].
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Localize __BuildControlloc8() {
            System.Web.UI.WebControls.Localize __ctrl;
            __ctrl = new System.Web.UI.WebControls.Localize();
            this.loc8 = __ctrl;
            __ctrl.ID = "loc8";
            __ctrl.Text = "Location";
            return __ctrl;
        }
        
        /// <summary>
        /// Location box, Controls[25]: 20 wide, 50 at most. Its row is the first one below the
        /// photo cell's six-row span.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TextBox __BuildControltxtLocation() {
            System.Web.UI.WebControls.TextBox __ctrl;
            __ctrl = new System.Web.UI.WebControls.TextBox();
            this.txtLocation = __ctrl;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "txtLocation";
            __ctrl.Columns = 20;
            __ctrl.MaxLength = 50;
            return __ctrl;
        }
        
        /// <summary>
        /// Section heading, Controls[26], rendered in a theme1-m1 cell with colspan 3 so it spans
        /// the label column and both value columns.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Localize __BuildControlloc50() {
            System.Web.UI.WebControls.Localize __ctrl;
            __ctrl = new System.Web.UI.WebControls.Localize();
            this.loc50 = __ctrl;
            __ctrl.ID = "loc50";
            __ctrl.Text = "Telephone and Fax (Check to select the preferred contact number)";
            return __ctrl;
        }
        
        /// <summary>
        /// Caption for the first work phone row, Controls[27]. The resource slice at offset 1306,
        /// length 270, is written between it and the radio.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Localize __BuildControlloc10() {
            System.Web.UI.WebControls.Localize __ctrl;
            __ctrl = new System.Web.UI.WebControls.Localize();
            this.loc10 = __ctrl;
            __ctrl.ID = "loc10";
            __ctrl.Text = "Work 1";
            return __ctrl;
        }
        
        /// <summary>
        /// Radio for the first work number, Controls[28].
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.RadioButton __BuildControlradWorkPhonePrimary() {
            System.Web.UI.WebControls.RadioButton __ctrl;
            __ctrl = new System.Web.UI.WebControls.RadioButton();
            this.radWorkPhonePrimary = __ctrl;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "radWorkPhonePrimary";
            __ctrl.Attributes["Style"] = "width: 24px";
            // All five phone radios (work 1, work 2, home, other, mobile) share the group
            // phoneRadio. RadioButton renders its group as the input's name, qualified by the
            // shared naming container, so the browser lets only one of the five be checked even
            // though each sits in its own table cell. Fax has no radio, so it cannot be chosen as
            // the preferred number.
            __ctrl.GroupName = "phoneRadio";
            return __ctrl;
        }
        
        /// <summary>
        /// First work number box, Controls[29]: 30 wide, 25 characters at most, the same limits as
        /// every other phone and fax box.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TextBox __BuildControltxtWorkPhonePrimary() {
            System.Web.UI.WebControls.TextBox __ctrl;
            __ctrl = new System.Web.UI.WebControls.TextBox();
            this.txtWorkPhonePrimary = __ctrl;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "txtWorkPhonePrimary";
            __ctrl.Columns = 30;
            __ctrl.MaxLength = 25;
            return __ctrl;
        }
        
        /// <summary>
        /// Caption for the second work phone row, Controls[30], followed by the slice at offset
        /// 1576, length 270.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Localize __BuildControlloc11() {
            System.Web.UI.WebControls.Localize __ctrl;
            __ctrl = new System.Web.UI.WebControls.Localize();
            this.loc11 = __ctrl;
            __ctrl.ID = "loc11";
            __ctrl.Text = "Work 2";
            return __ctrl;
        }
        
        /// <summary>
        /// Second work radio, Controls[31], in group phoneRadio, which makes it exclusive with the
        /// other four radios.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.RadioButton __BuildControlradWorkPhoneSecondary() {
            System.Web.UI.WebControls.RadioButton __ctrl;
            __ctrl = new System.Web.UI.WebControls.RadioButton();
            this.radWorkPhoneSecondary = __ctrl;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "radWorkPhoneSecondary";
            __ctrl.Attributes["Style"] = "width: 24px";
            __ctrl.GroupName = "phoneRadio";
            return __ctrl;
        }
        
        /// <summary>
        /// Second work number box, Controls[32], 30 wide and 25 at most.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TextBox __BuildControltxtWorkPhoneSecondary() {
            System.Web.UI.WebControls.TextBox __ctrl;
            __ctrl = new System.Web.UI.WebControls.TextBox();
            this.txtWorkPhoneSecondary = __ctrl;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "txtWorkPhoneSecondary";
            __ctrl.Columns = 30;
            __ctrl.MaxLength = 25;
            return __ctrl;
        }
        
        /// <summary>
        /// Home phone caption, Controls[33], followed by the slice at offset 1846, length 270.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Localize __BuildControlloc12() {
            System.Web.UI.WebControls.Localize __ctrl;
            __ctrl = new System.Web.UI.WebControls.Localize();
            this.loc12 = __ctrl;
            __ctrl.ID = "loc12";
            __ctrl.Text = "Home";
            return __ctrl;
        }
        
        /// <summary>
        /// Home phone radio, Controls[34]. Its 24px width is set through Attributes["Style"] and
        /// rendered as a style attribute.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.RadioButton __BuildControlradhomePhone() {
            System.Web.UI.WebControls.RadioButton __ctrl;
            __ctrl = new System.Web.UI.WebControls.RadioButton();
            this.radhomePhone = __ctrl;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "radhomePhone";
            __ctrl.Attributes["Style"] = "width: 24px";
            __ctrl.GroupName = "phoneRadio";
            return __ctrl;
        }
        
        /// <summary>
        /// Home number box, Controls[35].
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TextBox __BuildControltxthomePhone() {
            System.Web.UI.WebControls.TextBox __ctrl;
            __ctrl = new System.Web.UI.WebControls.TextBox();
            this.txthomePhone = __ctrl;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "txthomePhone";
            __ctrl.Columns = 30;
            __ctrl.MaxLength = 25;
            return __ctrl;
        }
        
        /// <summary>
        /// Other phone caption, Controls[36], followed by the slice at offset 2116, length 270.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Localize __BuildControlloc13() {
            System.Web.UI.WebControls.Localize __ctrl;
            __ctrl = new System.Web.UI.WebControls.Localize();
            this.loc13 = __ctrl;
            __ctrl.ID = "loc13";
            __ctrl.Text = "Other";
            return __ctrl;
        }
        
        /// <summary>
        /// Other phone radio, Controls[37], in group phoneRadio.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.RadioButton __BuildControlradotherPhone() {
            System.Web.UI.WebControls.RadioButton __ctrl;
            __ctrl = new System.Web.UI.WebControls.RadioButton();
            this.radotherPhone = __ctrl;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "radotherPhone";
            __ctrl.Attributes["Style"] = "width: 24px";
            __ctrl.GroupName = "phoneRadio";
            return __ctrl;
        }
        
        /// <summary>
        /// Other number box, Controls[38].
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TextBox __BuildControltxtotherPhone() {
            System.Web.UI.WebControls.TextBox __ctrl;
            __ctrl = new System.Web.UI.WebControls.TextBox();
            this.txtotherPhone = __ctrl;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "txtotherPhone";
            __ctrl.Columns = 30;
            __ctrl.MaxLength = 25;
            return __ctrl;
        }
        
        /// <summary>
        /// Mobile caption, Controls[39], followed by the slice at offset 2386, length 270. That is
        /// the last of five equal-length slices, which together end at 2656.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Localize __BuildControlloc14() {
            System.Web.UI.WebControls.Localize __ctrl;
            __ctrl = new System.Web.UI.WebControls.Localize();
            this.loc14 = __ctrl;
            __ctrl.ID = "loc14";
            __ctrl.Text = "Mobile";
            return __ctrl;
        }
        
        /// <summary>
        /// Mobile radio, Controls[40], the fifth member of phoneRadio.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.RadioButton __BuildControlradcellPhone() {
            System.Web.UI.WebControls.RadioButton __ctrl;
            __ctrl = new System.Web.UI.WebControls.RadioButton();
            this.radcellPhone = __ctrl;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "radcellPhone";
            __ctrl.Attributes["Style"] = "width: 24px";
            __ctrl.GroupName = "phoneRadio";
            return __ctrl;
        }
        
        /// <summary>
        /// Mobile number box, Controls[41]. Its ClientID is also written near the top of the
        /// rendered markup, so that markup can refer to this box by the id it gets at render time.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TextBox __BuildControltxtcellPhone() {
            System.Web.UI.WebControls.TextBox __ctrl;
            __ctrl = new System.Web.UI.WebControls.TextBox();
            this.txtcellPhone = __ctrl;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "txtcellPhone";
            __ctrl.Columns = 30;
            __ctrl.MaxLength = 25;
            return __ctrl;
        }
        
        /// <summary>
        /// Bold link with text "Send SMS" that lives inside cellSendSMS rather than directly in
        /// this control's children. No NavigateUrl is set here, so it renders as an anchor without
        /// an href until code sets one.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.HyperLink __BuildControlbtnSendSMS() {
            System.Web.UI.WebControls.HyperLink __ctrl;
            __ctrl = new System.Web.UI.WebControls.HyperLink();
            this.btnSendSMS = __ctrl;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.Font.Bold = true;
            __ctrl.ID = "btnSendSMS";
            // With view state off, any property code changes on this link, such as NavigateUrl, is
            // not carried to the next postback and has to be set again on every request.
            __ctrl.EnableViewState = false;
            __ctrl.Text = "Send SMS";
            return __ctrl;
        }
        
        /// <summary>
        /// Server-side td holding whitespace, btnSendSMS and a separator span. Because the link and
        /// separator are children of this cell, setting the cell's Visible to false removes both at
        /// once. It is Controls[42] and is rendered between the mobile number cell and the cell
        /// holding btnManageSMS.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControlcellSendSMS() {
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl;
            __ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            this.cellSendSMS = __ctrl;
            __ctrl.ID = "cellSendSMS";
            __ctrl.Attributes["style"] = "padding-left: 5px;";
            System.Web.UI.IParserAccessor _parser;
            _parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            // Whitespace-only literal, kept as a child so the cell's markup keeps its indentation.
            _parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    "));
            System.Web.UI.WebControls.HyperLink __ctrl1;
            __ctrl1 = this.__BuildControlbtnSendSMS();
            _parser.AddParsedSubObject(__ctrl1);
            // The "|" separator is a literal inside this cell, not a control, so it shows and
            // hides with the cell rather than with the link.
            _parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    <span style=\"padding-left: 5px;\">|" +
                        "</span>\r\n                                "));
            return __ctrl;
        }
        
        /// <summary>
        /// Second bold link at Controls[43], rendered in its own cell with 5px left padding after
        /// cellSendSMS. Neither Text nor NavigateUrl is set here, and view state is off, so code
        /// must supply both on every request for the link to show anything.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.HyperLink __BuildControlbtnManageSMS() {
            System.Web.UI.WebControls.HyperLink __ctrl;
            __ctrl = new System.Web.UI.WebControls.HyperLink();
            this.btnManageSMS = __ctrl;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.Font.Bold = true;
            __ctrl.ID = "btnManageSMS";
            __ctrl.EnableViewState = false;
            return __ctrl;
        }
        
        /// <summary>
        /// Fax caption, Controls[44].
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Localize __BuildControlloc15() {
            System.Web.UI.WebControls.Localize __ctrl;
            __ctrl = new System.Web.UI.WebControls.Localize();
            this.loc15 = __ctrl;
            __ctrl.ID = "loc15";
            __ctrl.Text = "Fax";
            return __ctrl;
        }
        
        /// <summary>
        /// Empty 24px cell in the single row of Table1. The phone radios are also 24px wide, so
        /// this blank cell puts the fax box at the same horizontal position as the phone boxes even
        /// though fax has no radio.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TableCell __BuildControlfaxPreWidth() {
            System.Web.UI.WebControls.TableCell __ctrl;
            __ctrl = new System.Web.UI.WebControls.TableCell();
            this.faxPreWidth = __ctrl;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "faxPreWidth";
            __ctrl.Attributes["Style"] = "width: 24px";
            return __ctrl;
        }
        
        /// <summary>
        /// Fax box, 30 wide and 25 at most like the phone boxes. It is a child of a cell inside
        /// Table1, not of this control, so it has no Controls index here and is rendered when
        /// Table1 renders.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TextBox __BuildControlfaxNumber() {
            System.Web.UI.WebControls.TextBox __ctrl;
            __ctrl = new System.Web.UI.WebControls.TextBox();
            this.faxNumber = __ctrl;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "faxNumber";
            __ctrl.Columns = 30;
            __ctrl.MaxLength = 25;
            return __ctrl;
        }
        
        /// <summary>
        /// Unnamed cell with class light1-m1 that holds only faxNumber. It has no ID or field, so
        /// code reaches it only through Table1's rows and cells.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TableCell __BuildControl__control5() {
            System.Web.UI.WebControls.TableCell __ctrl;
            __ctrl = new System.Web.UI.WebControls.TableCell();
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.Attributes["class"] = "light1-m1";
            System.Web.UI.WebControls.TextBox __ctrl1;
            __ctrl1 = this.__BuildControlfaxNumber();
            System.Web.UI.IParserAccessor _parser;
            _parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            _parser.AddParsedSubObject(__ctrl1);
            return __ctrl;
        }
        
        /// <summary>
        /// Fills the row's cells in order: spacer first, number second. Reversing the two Add calls
        /// would put the blank cell to the right of the box.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control4(System.Web.UI.WebControls.TableCellCollection __ctrl) {
            System.Web.UI.WebControls.TableCell __ctrl1;
            __ctrl1 = this.__BuildControlfaxPreWidth();
            __ctrl.Add(__ctrl1);
            System.Web.UI.WebControls.TableCell __ctrl2;
            __ctrl2 = this.__BuildControl__control5();
            __ctrl.Add(__ctrl2);
        }
        
        /// <summary>
        /// Builds the one row of Table1; its cells come from __BuildControl__control4.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TableRow __BuildControl__control3() {
            System.Web.UI.WebControls.TableRow __ctrl;
            __ctrl = new System.Web.UI.WebControls.TableRow();
            __ctrl.ApplyStyleSheetSkin(this.Page);
            this.__BuildControl__control4(__ctrl.Cells);
            return __ctrl;
        }
        
        /// <summary>
        /// Adds exactly one row, so Table1.Rows.Count is 1.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control2(System.Web.UI.WebControls.TableRowCollection __ctrl) {
            System.Web.UI.WebControls.TableRow __ctrl1;
            __ctrl1 = this.__BuildControl__control3();
            __ctrl.Add(__ctrl1);
        }
        
        /// <summary>
        /// WebControls Table at Controls[45], with border 0 and zero spacing and padding so the
        /// spacer and fax cells sit flush. It is rendered in a colspan 2 cell of the fax row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Table __BuildControlTable1() {
            System.Web.UI.WebControls.Table __ctrl;
            __ctrl = new System.Web.UI.WebControls.Table();
            this.Table1 = __ctrl;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.Attributes["border"] = "0";
            __ctrl.CellSpacing = 0;
            __ctrl.CellPadding = 0;
            __ctrl.ID = "Table1";
            this.__BuildControl__control2(__ctrl.Rows);
            return __ctrl;
        }
        
        /// <summary>
        /// Heading for the work address block, Controls[46], rendered in a colspan 3 theme1-m1
        /// cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Localize __BuildControlloc16() {
            System.Web.UI.WebControls.Localize __ctrl;
            __ctrl = new System.Web.UI.WebControls.Localize();
            this.loc16 = __ctrl;
            __ctrl.ID = "loc16";
            __ctrl.Text = "Address (Work)";
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Localize __BuildControlloc17() {
            System.Web.UI.WebControls.Localize __ctrl;
            __ctrl = new System.Web.UI.WebControls.Localize();
            this.loc17 = __ctrl;
            __ctrl.ID = "loc17";
            __ctrl.Text = "Line 1";
            return __ctrl;
        }
        
        /// <summary>
        /// First work address line, Controls[48]: 40 wide, 50 at most, in a colspan 2 cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TextBox __BuildControltxtWorkLine1() {
            System.Web.UI.WebControls.TextBox __ctrl;
            __ctrl = new System.Web.UI.WebControls.TextBox();
            this.txtWorkLine1 = __ctrl;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "txtWorkLine1";
            __ctrl.Columns = 40;
            __ctrl.MaxLength = 50;
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Localize __BuildControlloc18() {
            System.Web.UI.WebControls.Localize __ctrl;
            __ctrl = new System.Web.UI.WebControls.Localize();
            this.loc18 = __ctrl;
            __ctrl.ID = "loc18";
            __ctrl.Text = "Line 2";
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TextBox __BuildControltxtWorkLine2() {
            System.Web.UI.WebControls.TextBox __ctrl;
            __ctrl = new System.Web.UI.WebControls.TextBox();
            this.txtWorkLine2 = __ctrl;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "txtWorkLine2";
            __ctrl.Columns = 40;
            __ctrl.MaxLength = 50;
            return __ctrl;
        }
        
        /// <summary>
        /// City, State, Zip caption, Controls[51]. The slice at offset 2656, length 288, follows it
        /// and precedes the city box.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Localize __BuildControlloc19() {
            System.Web.UI.WebControls.Localize __ctrl;
            __ctrl = new System.Web.UI.WebControls.Localize();
            this.loc19 = __ctrl;
            __ctrl.ID = "loc19";
            __ctrl.Text = "City, State, Zip";
            return __ctrl;
        }
        
        /// <summary>
        /// Work city box, Controls[52]: 20 wide and 20 at most, so every allowed character is
        /// visible.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TextBox __BuildControltxtWorkCity() {
            System.Web.UI.WebControls.TextBox __ctrl;
            __ctrl = new System.Web.UI.WebControls.TextBox();
            this.txtWorkCity = __ctrl;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "txtWorkCity";
            __ctrl.Columns = 20;
            __ctrl.MaxLength = 20;
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TextBox __BuildControltxtWorkState() {
            System.Web.UI.WebControls.TextBox __ctrl;
            __ctrl = new System.Web.UI.WebControls.TextBox();
            this.txtWorkState = __ctrl;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "txtWorkState";
            __ctrl.Columns = 20;
            __ctrl.MaxLength = 20;
            return __ctrl;
        }
        
        /// <summary>
        /// Work zip box, Controls[54]: 10 wide and 10 at most. The state box between them,
        /// Controls[53], uses 20 and 20. Each of the three boxes gets its own cell, with a 10px
        /// spacer cell between them.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TextBox __BuildControltxtWorkZip() {
            System.Web.UI.WebControls.TextBox __ctrl;
            __ctrl = new System.Web.UI.WebControls.TextBox();
            this.txtWorkZip = __ctrl;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "txtWorkZip";
            __ctrl.Columns = 10;
            __ctrl.MaxLength = 10;
            return __ctrl;
        }
        
        /// <summary>
        /// Work country caption, Controls[55].
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Localize __BuildControlloc20() {
            System.Web.UI.WebControls.Localize __ctrl;
            __ctrl = new System.Web.UI.WebControls.Localize();
            this.loc20 = __ctrl;
            __ctrl.ID = "loc20";
            __ctrl.Text = "Country";
            return __ctrl;
        }
        
        /// <summary>
        /// Empty country list at Controls[56], with no items added here. It is rendered in the same
        /// cell as lblWorkCountry, list first.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.DropDownList __BuildControlddlWorkCountries() {
            System.Web.UI.WebControls.DropDownList __ctrl;
            __ctrl = new System.Web.UI.WebControls.DropDownList();
            this.ddlWorkCountries = __ctrl;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "ddlWorkCountries";
            return __ctrl;
        }
        
        /// <summary>
        /// Label at Controls[57] with no text set here, so it renders nothing visible until code
        /// gives it text.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label __BuildControllblWorkCountry() {
            System.Web.UI.WebControls.Label __ctrl;
            __ctrl = new System.Web.UI.WebControls.Label();
            this.lblWorkCountry = __ctrl;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "lblWorkCountry";
            return __ctrl;
        }
        
        /// <summary>
        /// Heading for the home address block, Controls[58], rendered in a colspan 3 theme1-m1 cell
        /// like the work heading.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Localize __BuildControlloc21() {
            System.Web.UI.WebControls.Localize __ctrl;
            __ctrl = new System.Web.UI.WebControls.Localize();
            this.loc21 = __ctrl;
            __ctrl.ID = "loc21";
            __ctrl.Text = "Address (Home)";
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Localize __BuildControlloc22() {
            System.Web.UI.WebControls.Localize __ctrl;
            __ctrl = new System.Web.UI.WebControls.Localize();
            this.loc22 = __ctrl;
            __ctrl.ID = "loc22";
            __ctrl.Text = "Line 1";
            return __ctrl;
        }
        
        /// <summary>
        /// First home address line, Controls[60]: 40 wide, 50 at most. Its caption loc22 is
        /// Controls[59].
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TextBox __BuildControltxtHomeLine1() {
            System.Web.UI.WebControls.TextBox __ctrl;
            __ctrl = new System.Web.UI.WebControls.TextBox();
            this.txtHomeLine1 = __ctrl;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "txtHomeLine1";
            __ctrl.Columns = 40;
            __ctrl.MaxLength = 50;
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Localize __BuildControlloc23() {
            System.Web.UI.WebControls.Localize __ctrl;
            __ctrl = new System.Web.UI.WebControls.Localize();
            this.loc23 = __ctrl;
            __ctrl.ID = "loc23";
            __ctrl.Text = "Line 2";
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TextBox __BuildControltxtHomeLine2() {
            System.Web.UI.WebControls.TextBox __ctrl;
            __ctrl = new System.Web.UI.WebControls.TextBox();
            this.txtHomeLine2 = __ctrl;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "txtHomeLine2";
            __ctrl.Columns = 40;
            __ctrl.MaxLength = 50;
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Localize __BuildControlloc24() {
            System.Web.UI.WebControls.Localize __ctrl;
            __ctrl = new System.Web.UI.WebControls.Localize();
            this.loc24 = __ctrl;
            __ctrl.ID = "loc24";
            __ctrl.Text = "City, State, Zip";
            return __ctrl;
        }
        
        /// <summary>
        /// Home city box, Controls[64]. Its caption, loc24, is followed by the slice at offset
        /// 2944, length 288, the last slice the render method uses.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TextBox __BuildControltxtHomeCity() {
            System.Web.UI.WebControls.TextBox __ctrl;
            __ctrl = new System.Web.UI.WebControls.TextBox();
            this.txtHomeCity = __ctrl;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "txtHomeCity";
            __ctrl.Columns = 20;
            __ctrl.MaxLength = 20;
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TextBox __BuildControltxtHomeState() {
            System.Web.UI.WebControls.TextBox __ctrl;
            __ctrl = new System.Web.UI.WebControls.TextBox();
            this.txtHomeState = __ctrl;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "txtHomeState";
            __ctrl.Columns = 20;
            __ctrl.MaxLength = 20;
            return __ctrl;
        }
        
        /// <summary>
        /// Home zip box, Controls[66]: 10 wide and 10 at most, after the home state box at
        /// Controls[65].
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TextBox __BuildControltxtHomeZip() {
            System.Web.UI.WebControls.TextBox __ctrl;
            __ctrl = new System.Web.UI.WebControls.TextBox();
            this.txtHomeZip = __ctrl;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "txtHomeZip";
            __ctrl.Columns = 10;
            __ctrl.MaxLength = 10;
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Localize __BuildControlloc25() {
            System.Web.UI.WebControls.Localize __ctrl;
            __ctrl = new System.Web.UI.WebControls.Localize();
            this.loc25 = __ctrl;
            __ctrl.ID = "loc25";
            __ctrl.Text = "Country";
            return __ctrl;
        }
        
        /// <summary>
        /// Empty home country list at Controls[68], rendered before lblHomeCountry (Controls[69])
        /// in the same cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.DropDownList __BuildControlddlHomeCountries() {
            System.Web.UI.WebControls.DropDownList __ctrl;
            __ctrl = new System.Web.UI.WebControls.DropDownList();
            this.ddlHomeCountries = __ctrl;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "ddlHomeCountries";
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label __BuildControllblHomeCountry() {
            System.Web.UI.WebControls.Label __ctrl;
            __ctrl = new System.Web.UI.WebControls.Label();
            this.lblHomeCountry = __ctrl;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "lblHomeCountry";
            return __ctrl;
        }
        
        /// <summary>
        /// Heading for the other information block, Controls[70].
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Localize __BuildControlloc26() {
            System.Web.UI.WebControls.Localize __ctrl;
            __ctrl = new System.Web.UI.WebControls.Localize();
            this.loc26 = __ctrl;
            __ctrl.ID = "loc26";
            __ctrl.Text = "Other Information";
            return __ctrl;
        }
        
        /// <summary>
        /// Date of Birth caption, Controls[71]. Its value cell holds six controls: Controls[72]
        /// through Controls[77].
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Localize __BuildControlloc27() {
            System.Web.UI.WebControls.Localize __ctrl;
            __ctrl = new System.Web.UI.WebControls.Localize();
            this.loc27 = __ctrl;
            __ctrl.ID = "loc27";
            __ctrl.Text = "Date of Birth";
            return __ctrl;
        }
        
        /// <summary>
        /// Month list, Controls[72], first of the six controls in the birth date cell. No items are
        /// added here.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.DropDownList __BuildControlddlBirthMonth() {
            System.Web.UI.WebControls.DropDownList __ctrl;
            __ctrl = new System.Web.UI.WebControls.DropDownList();
            this.ddlBirthMonth = __ctrl;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "ddlBirthMonth";
            return __ctrl;
        }
        
        /// <summary>
        /// Two spaces as label text. HTML collapses runs of whitespace, so this shows as at most
        /// one space between the month and day lists.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label __BuildControllblbirthDateGap() {
            System.Web.UI.WebControls.Label __ctrl;
            __ctrl = new System.Web.UI.WebControls.Label();
            this.lblbirthDateGap = __ctrl;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "lblbirthDateGap";
            __ctrl.Text = "  ";
            return __ctrl;
        }
        
        /// <summary>
        /// Day list, Controls[74], also empty here.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.DropDownList __BuildControlddlbirthDate() {
            System.Web.UI.WebControls.DropDownList __ctrl;
            __ctrl = new System.Web.UI.WebControls.DropDownList();
            this.ddlbirthDate = __ctrl;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "ddlbirthDate";
            return __ctrl;
        }
        
        /// <summary>
        /// Label at Controls[75] with no text set here, rendered after the day list.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label __BuildControllblDateOfBirth() {
            System.Web.UI.WebControls.Label __ctrl;
            __ctrl = new System.Web.UI.WebControls.Label();
            this.lblDateOfBirth = __ctrl;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "lblDateOfBirth";
            return __ctrl;
        }
        
        /// <summary>
        /// Starts hidden. A Label with Visible false is left out of the output entirely, not just
        /// hidden in the markup, so code must set Visible to true for an error text to appear. It
        /// is red when shown.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label __BuildControllblDateErr() {
            System.Web.UI.WebControls.Label __ctrl;
            __ctrl = new System.Web.UI.WebControls.Label();
            this.lblDateErr = __ctrl;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "lblDateErr";
            __ctrl.Visible = false;
            __ctrl.ForeColor = System.Drawing.Color.Red;
            return __ctrl;
        }
        
        /// <summary>
        /// Another hidden red label, Controls[77], with the same rule as lblDateErr: nothing is
        /// rendered until code makes it visible.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label __BuildControlLabel1() {
            System.Web.UI.WebControls.Label __ctrl;
            __ctrl = new System.Web.UI.WebControls.Label();
            this.Label1 = __ctrl;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "Label1";
            __ctrl.Visible = false;
            __ctrl.ForeColor = System.Drawing.Color.Red;
            return __ctrl;
        }
        
        /// <summary>
        /// Controls[78]. Unlike most captions, its text already ends with a colon, and the render
        /// literal after it adds none.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Localize __BuildControlloc28() {
            System.Web.UI.WebControls.Localize __ctrl;
            __ctrl = new System.Web.UI.WebControls.Localize();
            this.loc28 = __ctrl;
            __ctrl.ID = "loc28";
            __ctrl.Text = "Homepage:";
            return __ctrl;
        }
        
        /// <summary>
        /// Homepage box, Controls[79]: 40 wide, 255 at most, with no validator.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TextBox __BuildControltxtHomePage() {
            System.Web.UI.WebControls.TextBox __ctrl;
            __ctrl = new System.Web.UI.WebControls.TextBox();
            this.txtHomePage = __ctrl;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "txtHomePage";
            __ctrl.Columns = 40;
            __ctrl.MaxLength = 255;
            return __ctrl;
        }
        
        /// <summary>
        /// Nested user control, Controls[80], rendered in the same cell right after txtHomePage.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::ASP.usercontrol_testurl_ascx __BuildControltestUrlLink() {
            global::ASP.usercontrol_testurl_ascx __ctrl;
            __ctrl = new global::ASP.usercontrol_testurl_ascx();
            this.testUrlLink = __ctrl;
            __ctrl.InitializeAsUserControl(this.Page);
            __ctrl.ID = "testUrlLink";
            return __ctrl;
        }
        
        /// <summary>
        /// Controls[81]. Like loc28, the caption carries its own colon and the following literal
        /// adds none.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Localize __BuildControlloc49() {
            System.Web.UI.WebControls.Localize __ctrl;
            __ctrl = new System.Web.UI.WebControls.Localize();
            this.loc49 = __ctrl;
            __ctrl.ID = "loc49";
            __ctrl.Text = "Mobile Email:";
            return __ctrl;
        }
        
        /// <summary>
        /// Mobile email box, Controls[82]: 40 wide, 255 at most.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TextBox __BuildControltxtMobileEmail() {
            System.Web.UI.WebControls.TextBox __ctrl;
            __ctrl = new System.Web.UI.WebControls.TextBox();
            this.txtMobileEmail = __ctrl;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "txtMobileEmail";
            __ctrl.Columns = 40;
            __ctrl.MaxLength = 255;
            return __ctrl;
        }
        
        /// <summary>
        /// Format check on txtMobileEmail, Controls[83], rendered in the same cell after the box.
        /// There is no required validator for this box, and an empty value passes a
        /// RegularExpressionValidator, so leaving it blank is accepted.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.RegularExpressionValidator __BuildControlRegularExpressionValidator1() {
            System.Web.UI.WebControls.RegularExpressionValidator __ctrl;
            __ctrl = new System.Web.UI.WebControls.RegularExpressionValidator();
            this.RegularExpressionValidator1 = __ctrl;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "RegularExpressionValidator1";
            __ctrl.ErrorMessage = "*<br />Field not in the correct format!";
            __ctrl.ControlToValidate = "txtMobileEmail";
            __ctrl.Display = System.Web.UI.WebControls.ValidatorDisplay.Dynamic;
            __ctrl.EnableClientScript = false;
            // The expression is anchored at both ends with optional whitespace, so leading and
            // trailing spaces are accepted. Before the at sign it needs a letter or digit followed
            // by any word characters, dots or hyphens. After it comes a letter or digit, more of
            // the same set, a literal dot, a letter or digit, and then any letters, digits or
            // dots. So text ending in a dot passes, but a dot directly after the at sign fails.
            // The ErrorMessage contains a br tag, and validators write it as markup, so the text
            // appears on a line below the asterisk.
            __ctrl.ValidationExpression = "^\\s*[a-zA-Z0-9][\\w\\.-]*@[a-zA-Z0-9][\\w\\.-]*\\.[a-zA-Z0-9][a-zA-Z0-9\\.]*" +
                "\\s*$";
            __ctrl.ForeColor = System.Drawing.Color.Red;
            return __ctrl;
        }
        
        /// <summary>
        /// Notes caption, Controls[84]. The render literal puts it in a top-aligned cell to match
        /// the multi-line box.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Localize __BuildControlloc29() {
            System.Web.UI.WebControls.Localize __ctrl;
            __ctrl = new System.Web.UI.WebControls.Localize();
            this.loc29 = __ctrl;
            __ctrl.ID = "loc29";
            __ctrl.Text = "Notes";
            return __ctrl;
        }
        
        /// <summary>
        /// Notes text area, Controls[85]: 40 columns by 5 rows.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TextBox __BuildControltxtNotes() {
            System.Web.UI.WebControls.TextBox __ctrl;
            __ctrl = new System.Web.UI.WebControls.TextBox();
            this.txtNotes = __ctrl;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "txtNotes";
            __ctrl.Columns = 40;
            // For a TextBox, MaxLength applies only in single-line and password modes. In this
            // multi-line mode the 2048 figure does not limit what the browser accepts.
            __ctrl.MaxLength = 2048;
            __ctrl.Rows = 5;
            __ctrl.TextMode = System.Web.UI.WebControls.TextBoxMode.MultiLine;
            return __ctrl;
        }
        
        /// <summary>
        /// CustomValidator on txtNotes, Controls[86]. With ControlToValidate set and
        /// ValidateEmptyText at its default of false, ServerValidate is not raised for an empty
        /// box, so empty notes pass without SLenDescription being called. For non-empty notes,
        /// SLenDescription decides the result by setting IsValid on the event arguments.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.CustomValidator __BuildControlvalNotesCustom() {
            System.Web.UI.WebControls.CustomValidator __ctrl;
            __ctrl = new System.Web.UI.WebControls.CustomValidator();
            this.valNotesCustom = __ctrl;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "valNotesCustom";
            __ctrl.ControlToValidate = "txtNotes";
            __ctrl.ForeColor = System.Drawing.Color.Red;
            __ctrl.Display = System.Web.UI.WebControls.ValidatorDisplay.Dynamic;
            __ctrl.EnableClientScript = false;
            // Removing the handler before adding it leaves exactly one subscription even if this
            // builder runs again on the same instance. Delegates compare equal by target and
            // method, so the -= finds the earlier one.
            __ctrl.ServerValidate -= new System.Web.UI.WebControls.ServerValidateEventHandler(this.SLenDescription);
            __ctrl.ServerValidate += new System.Web.UI.WebControls.ServerValidateEventHandler(this.SLenDescription);
            return __ctrl;
        }
        
        /// <summary>
        /// Heading for the user custom fields, Controls[87], in a colspan 3 theme1-m1 cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Localize __BuildControlloc42() {
            System.Web.UI.WebControls.Localize __ctrl;
            __ctrl = new System.Web.UI.WebControls.Localize();
            this.loc42 = __ctrl;
            __ctrl.ID = "loc42";
            __ctrl.Text = "User Custom Fields";
            return __ctrl;
        }
        
        /// <summary>
        /// Caption "Custom 1", Controls[88]. It labels txtudf1Name, the box rendered right after
        /// it.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Localize __BuildControlloc43() {
            System.Web.UI.WebControls.Localize __ctrl;
            __ctrl = new System.Web.UI.WebControls.Localize();
            this.loc43 = __ctrl;
            __ctrl.ID = "loc43";
            __ctrl.Text = "Custom 1";
            return __ctrl;
        }
        
        /// <summary>
        /// Captions and boxes alternate in Controls: 88 "Custom 1" → txtudf1Name, 90 "Custom 2" →
        /// txtudf1Value, 92 "Custom 3" → txtudf2Name, 94 "Custom 4" → txtudf2Value. Each box is 30
        /// wide and 30 at most.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TextBox __BuildControltxtudf1Name() {
            System.Web.UI.WebControls.TextBox __ctrl;
            __ctrl = new System.Web.UI.WebControls.TextBox();
            this.txtudf1Name = __ctrl;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "txtudf1Name";
            __ctrl.Columns = 30;
            __ctrl.MaxLength = 30;
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Localize __BuildControlloc44() {
            System.Web.UI.WebControls.Localize __ctrl;
            __ctrl = new System.Web.UI.WebControls.Localize();
            this.loc44 = __ctrl;
            __ctrl.ID = "loc44";
            __ctrl.Text = "Custom 2";
            return __ctrl;
        }
        
        /// <summary>
        /// Box shown under the "Custom 2" caption, Controls[91], with the same 30 and 30 limits.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TextBox __BuildControltxtudf1Value() {
            System.Web.UI.WebControls.TextBox __ctrl;
            __ctrl = new System.Web.UI.WebControls.TextBox();
            this.txtudf1Value = __ctrl;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "txtudf1Value";
            __ctrl.Columns = 30;
            __ctrl.MaxLength = 30;
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Localize __BuildControlloc45() {
            System.Web.UI.WebControls.Localize __ctrl;
            __ctrl = new System.Web.UI.WebControls.Localize();
            this.loc45 = __ctrl;
            __ctrl.ID = "loc45";
            __ctrl.Text = "Custom 3";
            return __ctrl;
        }
        
        /// <summary>
        /// Box shown under the "Custom 3" caption, Controls[93]; the last pair, "Custom 4" and
        /// txtudf2Value, ends at Controls[95].
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TextBox __BuildControltxtudf2Name() {
            System.Web.UI.WebControls.TextBox __ctrl;
            __ctrl = new System.Web.UI.WebControls.TextBox();
            this.txtudf2Name = __ctrl;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "txtudf2Name";
            __ctrl.Columns = 30;
            __ctrl.MaxLength = 30;
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Localize __BuildControlloc46() {
            System.Web.UI.WebControls.Localize __ctrl;
            __ctrl = new System.Web.UI.WebControls.Localize();
            this.loc46 = __ctrl;
            __ctrl.ID = "loc46";
            __ctrl.Text = "Custom 4";
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TextBox __BuildControltxtudf2Value() {
            System.Web.UI.WebControls.TextBox __ctrl;
            __ctrl = new System.Web.UI.WebControls.TextBox();
            this.txtudf2Value = __ctrl;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "txtudf2Value";
            __ctrl.Columns = 30;
            __ctrl.MaxLength = 30;
            return __ctrl;
        }
        
        /// <summary>
        /// Payroll heading. It is not a direct child of this control; it sits in the first row of
        /// tbPayroll.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Localize __BuildControlloc30() {
            System.Web.UI.WebControls.Localize __ctrl;
            __ctrl = new System.Web.UI.WebControls.Localize();
            this.loc30 = __ctrl;
            __ctrl.ID = "loc30";
            __ctrl.Text = "Payroll (Visible only to the user)";
            return __ctrl;
        }
        
        /// <summary>
        /// Unnamed heading cell with colspan 3, matching the payroll rows below, each of which has
        /// a one-column label cell and a two-column value cell (1 + 2 = 3).
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control9() {
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl;
            __ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            __ctrl.ColSpan = 3;
            __ctrl.Attributes["class"] = "theme1-m1";
            System.Web.UI.IParserAccessor _parser;
            _parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            _parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
            System.Web.UI.WebControls.Localize __ctrl1;
            __ctrl1 = this.__BuildControlloc30();
            _parser.AddParsedSubObject(__ctrl1);
            _parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
            return __ctrl;
        }
        
        /// <summary>
        /// Adds the single heading cell to the first payroll row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control8(System.Web.UI.HtmlControls.HtmlTableCellCollection __ctrl) {
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl1;
            __ctrl1 = this.__BuildControl__control9();
            __ctrl.Add(__ctrl1);
        }
        
        /// <summary>
        /// First of the twelve rows that __BuildControl__control6 adds to tbPayroll.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableRow __BuildControl__control7() {
            System.Web.UI.HtmlControls.HtmlTableRow __ctrl;
            __ctrl = new System.Web.UI.HtmlControls.HtmlTableRow();
            this.__BuildControl__control8(__ctrl.Cells);
            return __ctrl;
        }
        
        /// <summary>
        /// Employee Id caption inside the second payroll row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Localize __BuildControlloc31() {
            System.Web.UI.WebControls.Localize __ctrl;
            __ctrl = new System.Web.UI.WebControls.Localize();
            this.loc31 = __ctrl;
            __ctrl.ID = "loc31";
            __ctrl.Text = "Employee Id";
            return __ctrl;
        }
        
        /// <summary>
        /// Label cell pattern shared by the payroll rows: class gray11, no wrapping, the caption
        /// and then a literal colon.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control12() {
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl;
            __ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            __ctrl.Attributes["class"] = "gray11";
            __ctrl.NoWrap = true;
            System.Web.UI.IParserAccessor _parser;
            _parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            _parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
            System.Web.UI.WebControls.Localize __ctrl1;
            __ctrl1 = this.__BuildControlloc31();
            _parser.AddParsedSubObject(__ctrl1);
            _parser.AddParsedSubObject(new System.Web.UI.LiteralControl(":\r\n                    "));
            return __ctrl;
        }
        
        /// <summary>
        /// Employee id box: 40 wide and 40 at most, so the whole value is visible.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TextBox __BuildControltxtPayEid() {
            System.Web.UI.WebControls.TextBox __ctrl;
            __ctrl = new System.Web.UI.WebControls.TextBox();
            this.txtPayEid = __ctrl;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "txtPayEid";
            __ctrl.Columns = 40;
            __ctrl.MaxLength = 40;
            return __ctrl;
        }
        
        /// <summary>
        /// Value cell pattern for the payroll rows: class light1-m1 with colspan 2, holding one
        /// control between whitespace literals.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control13() {
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl;
            __ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            __ctrl.Attributes["class"] = "light1-m1";
            __ctrl.ColSpan = 2;
            System.Web.UI.IParserAccessor _parser;
            _parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            _parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
            System.Web.UI.WebControls.TextBox __ctrl1;
            __ctrl1 = this.__BuildControltxtPayEid();
            _parser.AddParsedSubObject(__ctrl1);
            _parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
            return __ctrl;
        }
        
        /// <summary>
        /// Label cell first, value cell second, which keeps captions in the left column.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control11(System.Web.UI.HtmlControls.HtmlTableCellCollection __ctrl) {
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl1;
            __ctrl1 = this.__BuildControl__control12();
            __ctrl.Add(__ctrl1);
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl2;
            __ctrl2 = this.__BuildControl__control13();
            __ctrl.Add(__ctrl2);
        }
        
        /// <summary>
        /// Second payroll row, employee id.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableRow __BuildControl__control10() {
            System.Web.UI.HtmlControls.HtmlTableRow __ctrl;
            __ctrl = new System.Web.UI.HtmlControls.HtmlTableRow();
            this.__BuildControl__control11(__ctrl.Cells);
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Localize __BuildControlloc32() {
            System.Web.UI.WebControls.Localize __ctrl;
            __ctrl = new System.Web.UI.WebControls.Localize();
            this.loc32 = __ctrl;
            __ctrl.ID = "loc32";
            __ctrl.Text = "Period";
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control16() {
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl;
            __ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            __ctrl.Attributes["class"] = "gray11";
            __ctrl.NoWrap = true;
            System.Web.UI.IParserAccessor _parser;
            _parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            _parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
            System.Web.UI.WebControls.Localize __ctrl1;
            __ctrl1 = this.__BuildControlloc32();
            _parser.AddParsedSubObject(__ctrl1);
            _parser.AddParsedSubObject(new System.Web.UI.LiteralControl(":\r\n                    "));
            return __ctrl;
        }
        
        /// <summary>
        /// Pay period list with no items added here.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.DropDownList __BuildControlddlPayPeriod() {
            System.Web.UI.WebControls.DropDownList __ctrl;
            __ctrl = new System.Web.UI.WebControls.DropDownList();
            this.ddlPayPeriod = __ctrl;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "ddlPayPeriod";
            return __ctrl;
        }
        
        /// <summary>
        /// Label with no text set here, rendered after ddlPayPeriod in the same cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label __BuildControllblPayPeriod() {
            System.Web.UI.WebControls.Label __ctrl;
            __ctrl = new System.Web.UI.WebControls.Label();
            this.lblPayPeriod = __ctrl;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "lblPayPeriod";
            return __ctrl;
        }
        
        /// <summary>
        /// Value cell of the third payroll row, holding ddlPayPeriod and then lblPayPeriod,
        /// separated by whitespace literals.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control17() {
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl;
            __ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            __ctrl.Attributes["class"] = "light1-m1";
            __ctrl.ColSpan = 2;
            System.Web.UI.IParserAccessor _parser;
            _parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            _parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
            System.Web.UI.WebControls.DropDownList __ctrl1;
            __ctrl1 = this.__BuildControlddlPayPeriod();
            _parser.AddParsedSubObject(__ctrl1);
            _parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
            System.Web.UI.WebControls.Label __ctrl2;
            __ctrl2 = this.__BuildControllblPayPeriod();
            _parser.AddParsedSubObject(__ctrl2);
            _parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control15(System.Web.UI.HtmlControls.HtmlTableCellCollection __ctrl) {
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl1;
            __ctrl1 = this.__BuildControl__control16();
            __ctrl.Add(__ctrl1);
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl2;
            __ctrl2 = this.__BuildControl__control17();
            __ctrl.Add(__ctrl2);
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableRow __BuildControl__control14() {
            System.Web.UI.HtmlControls.HtmlTableRow __ctrl;
            __ctrl = new System.Web.UI.HtmlControls.HtmlTableRow();
            this.__BuildControl__control15(__ctrl.Cells);
            return __ctrl;
        }
        
        /// <summary>
        /// Joining Date caption in the fourth payroll row. Its label cell is top-aligned, like the
        /// other two date rows.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Localize __BuildControlloc33() {
            System.Web.UI.WebControls.Localize __ctrl;
            __ctrl = new System.Web.UI.WebControls.Localize();
            this.loc33 = __ctrl;
            __ctrl.ID = "loc33";
            __ctrl.Text = "Joining Date";
            return __ctrl;
        }
        
        /// <summary>
        /// Same label cell pattern with VAlign top, so the caption stays at the top when the
        /// picker's cell is taller.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control20() {
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl;
            __ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            __ctrl.Attributes["class"] = "gray11";
            __ctrl.NoWrap = true;
            __ctrl.VAlign = "top";
            System.Web.UI.IParserAccessor _parser;
            _parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            _parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
            System.Web.UI.WebControls.Localize __ctrl1;
            __ctrl1 = this.__BuildControlloc33();
            _parser.AddParsedSubObject(__ctrl1);
            _parser.AddParsedSubObject(new System.Web.UI.LiteralControl(":\r\n                    "));
            return __ctrl;
        }
        
        /// <summary>
        /// Date picker for the joining date, 100px wide.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private LorriLia.Component.Web.UI.OCDatePicker __BuildControlocdpDateJoining() {
            LorriLia.Component.Web.UI.OCDatePicker __ctrl;
            __ctrl = new LorriLia.Component.Web.UI.OCDatePicker();
            this.ocdpDateJoining = __ctrl;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "ocdpDateJoining";
            // The allowed range runs from midnight on the first day of 1900 to midnight on the
            // last day of 2100, and both limits are set after the skin so they override it. The
            // same range is used by all three date pickers in this class.
            __ctrl.MinDate = new System.DateTime(((int)(1900)), ((int)(1)), ((int)(1)), ((int)(0)), ((int)(0)), ((int)(0)), ((int)(0)));
            __ctrl.Width = System.Web.UI.WebControls.Unit.Pixel(100);
            __ctrl.MaxDate = new System.DateTime(((int)(2100)), ((int)(12)), ((int)(31)), ((int)(0)), ((int)(0)), ((int)(0)), ((int)(0)));
            // A tab index of -1 takes the popup button out of keyboard tab order, so Tab skips it.
            __ctrl.DatePopupButton.TabIndex = ((short)(-1));
            return __ctrl;
        }
        
        /// <summary>
        /// Value cell holding ocdpDateJoining, colspan 2 like the other payroll value cells.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control21() {
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl;
            __ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            __ctrl.Attributes["class"] = "light1-m1";
            __ctrl.ColSpan = 2;
            System.Web.UI.IParserAccessor _parser;
            _parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            _parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
            LorriLia.Component.Web.UI.OCDatePicker __ctrl1;
            __ctrl1 = this.__BuildControlocdpDateJoining();
            _parser.AddParsedSubObject(__ctrl1);
            _parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control19(System.Web.UI.HtmlControls.HtmlTableCellCollection __ctrl) {
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl1;
            __ctrl1 = this.__BuildControl__control20();
            __ctrl.Add(__ctrl1);
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl2;
            __ctrl2 = this.__BuildControl__control21();
            __ctrl.Add(__ctrl2);
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableRow __BuildControl__control18() {
            System.Web.UI.HtmlControls.HtmlTableRow __ctrl;
            __ctrl = new System.Web.UI.HtmlControls.HtmlTableRow();
            this.__BuildControl__control19(__ctrl.Cells);
            return __ctrl;
        }
        
        /// <summary>
        /// Payroll Start Date caption, fifth payroll row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Localize __BuildControlloc34() {
            System.Web.UI.WebControls.Localize __ctrl;
            __ctrl = new System.Web.UI.WebControls.Localize();
            this.loc34 = __ctrl;
            __ctrl.ID = "loc34";
            __ctrl.Text = "Payroll Start Date";
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control24() {
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl;
            __ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            __ctrl.Attributes["class"] = "gray11";
            __ctrl.NoWrap = true;
            __ctrl.VAlign = "top";
            System.Web.UI.IParserAccessor _parser;
            _parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            _parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
            System.Web.UI.WebControls.Localize __ctrl1;
            __ctrl1 = this.__BuildControlloc34();
            _parser.AddParsedSubObject(__ctrl1);
            _parser.AddParsedSubObject(new System.Web.UI.LiteralControl(":\r\n                    "));
            return __ctrl;
        }
        
        /// <summary>
        /// Date picker for the payroll start date, with the same width, range and tab setting as
        /// ocdpDateJoining.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private LorriLia.Component.Web.UI.OCDatePicker __BuildControlocdpDatePayroll() {
            LorriLia.Component.Web.UI.OCDatePicker __ctrl;
            __ctrl = new LorriLia.Component.Web.UI.OCDatePicker();
            this.ocdpDatePayroll = __ctrl;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "ocdpDatePayroll";
            __ctrl.MinDate = new System.DateTime(((int)(1900)), ((int)(1)), ((int)(1)), ((int)(0)), ((int)(0)), ((int)(0)), ((int)(0)));
            __ctrl.Width = System.Web.UI.WebControls.Unit.Pixel(100);
            __ctrl.MaxDate = new System.DateTime(((int)(2100)), ((int)(12)), ((int)(31)), ((int)(0)), ((int)(0)), ((int)(0)), ((int)(0)));
            __ctrl.DatePopupButton.TabIndex = ((short)(-1));
            return __ctrl;
        }
        
        /// <summary>
        /// Unlike the sibling value cells, this one has no class of its own. It writes a nested
        /// full-width table whose inner cell carries light1-m1, places the picker in it, and takes
        /// the rest of its markup from the string resource.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control25() {
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl;
            __ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            __ctrl.ColSpan = 2;
            System.Web.UI.IParserAccessor _parser;
            _parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            // Static markup that opens the nested table, row and cell that hold the picker.
            _parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        <table cellpadding=\"0\" cellspacing=\"0\" width=\"100%\">\r" +
                        "\n                            <tr>\r\n                                <td cl" +
                        "ass=\"light1-m1\">\r\n                                    "));
            LorriLia.Component.Web.UI.OCDatePicker __ctrl1;
            __ctrl1 = this.__BuildControlocdpDatePayroll();
            _parser.AddParsedSubObject(__ctrl1);
            // Uses the first slice of the string resource, offset 0 with length 337. The render
            // method's slices start at 337, so the slices follow one another without overlap. This
            // call runs while the tree is built, which is why SetStringResourcePointer must come
            // before __BuildControlTree.
            _parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(0, 337, true));
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control23(System.Web.UI.HtmlControls.HtmlTableCellCollection __ctrl) {
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl1;
            __ctrl1 = this.__BuildControl__control24();
            __ctrl.Add(__ctrl1);
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl2;
            __ctrl2 = this.__BuildControl__control25();
            __ctrl.Add(__ctrl2);
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableRow __BuildControl__control22() {
            System.Web.UI.HtmlControls.HtmlTableRow __ctrl;
            __ctrl = new System.Web.UI.HtmlControls.HtmlTableRow();
            this.__BuildControl__control23(__ctrl.Cells);
            return __ctrl;
        }
        
        /// <summary>
        /// Leaving Date caption, sixth payroll row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Localize __BuildControlloc35() {
            System.Web.UI.WebControls.Localize __ctrl;
            __ctrl = new System.Web.UI.WebControls.Localize();
            this.loc35 = __ctrl;
            __ctrl.ID = "loc35";
            __ctrl.Text = "Leaving Date";
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control28() {
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl;
            __ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            __ctrl.Attributes["class"] = "gray11";
            __ctrl.NoWrap = true;
            __ctrl.VAlign = "top";
            System.Web.UI.IParserAccessor _parser;
            _parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            _parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
            System.Web.UI.WebControls.Localize __ctrl1;
            __ctrl1 = this.__BuildControlloc35();
            _parser.AddParsedSubObject(__ctrl1);
            _parser.AddParsedSubObject(new System.Web.UI.LiteralControl(":\r\n                    "));
            return __ctrl;
        }
        
        /// <summary>
        /// Date picker for the leaving date, with the same range, width and tab setting as the
        /// other two pickers.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private LorriLia.Component.Web.UI.OCDatePicker __BuildControlocdpDateLeaving() {
            LorriLia.Component.Web.UI.OCDatePicker __ctrl;
            __ctrl = new LorriLia.Component.Web.UI.OCDatePicker();
            this.ocdpDateLeaving = __ctrl;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "ocdpDateLeaving";
            __ctrl.MinDate = new System.DateTime(((int)(1900)), ((int)(1)), ((int)(1)), ((int)(0)), ((int)(0)), ((int)(0)), ((int)(0)));
            __ctrl.Width = System.Web.UI.WebControls.Unit.Pixel(100);
            __ctrl.MaxDate = new System.DateTime(((int)(2100)), ((int)(12)), ((int)(31)), ((int)(0)), ((int)(0)), ((int)(0)), ((int)(0)));
            __ctrl.DatePopupButton.TabIndex = ((short)(-1));
            return __ctrl;
        }
        
        /// <summary>
        /// Value cell holding ocdpDateLeaving.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control29() {
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl;
            __ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            __ctrl.Attributes["class"] = "light1-m1";
            __ctrl.ColSpan = 2;
            System.Web.UI.IParserAccessor _parser;
            _parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            _parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
            LorriLia.Component.Web.UI.OCDatePicker __ctrl1;
            __ctrl1 = this.__BuildControlocdpDateLeaving();
            _parser.AddParsedSubObject(__ctrl1);
            _parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control27(System.Web.UI.HtmlControls.HtmlTableCellCollection __ctrl) {
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl1;
            __ctrl1 = this.__BuildControl__control28();
            __ctrl.Add(__ctrl1);
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl2;
            __ctrl2 = this.__BuildControl__control29();
            __ctrl.Add(__ctrl2);
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableRow __BuildControl__control26() {
            System.Web.UI.HtmlControls.HtmlTableRow __ctrl;
            __ctrl = new System.Web.UI.HtmlControls.HtmlTableRow();
            this.__BuildControl__control27(__ctrl.Cells);
            return __ctrl;
        }
        
        /// <summary>
        /// Caption for the payroll notes in the seventh payroll row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Localize __BuildControlloc36() {
            System.Web.UI.WebControls.Localize __ctrl;
            __ctrl = new System.Web.UI.WebControls.Localize();
            this.loc36 = __ctrl;
            __ctrl.ID = "loc36";
            __ctrl.Text = "Notes";
            return __ctrl;
        }
        
        /// <summary>
        /// Label cell with VAlign top but, unlike its neighbours, without NoWrap.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control32() {
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl;
            __ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            __ctrl.Attributes["class"] = "gray11";
            __ctrl.VAlign = "top";
            System.Web.UI.IParserAccessor _parser;
            _parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            _parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
            System.Web.UI.WebControls.Localize __ctrl1;
            __ctrl1 = this.__BuildControlloc36();
            _parser.AddParsedSubObject(__ctrl1);
            _parser.AddParsedSubObject(new System.Web.UI.LiteralControl(":\r\n                    "));
            return __ctrl;
        }
        
        /// <summary>
        /// Payroll notes area: 40 columns by 5 rows. As with txtNotes, MaxLength does not apply in
        /// multi-line mode, so the 255 figure does not limit input in the browser.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TextBox __BuildControlpayNotes() {
            System.Web.UI.WebControls.TextBox __ctrl;
            __ctrl = new System.Web.UI.WebControls.TextBox();
            this.payNotes = __ctrl;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "payNotes";
            __ctrl.Columns = 40;
            __ctrl.MaxLength = 255;
            __ctrl.Rows = 5;
            __ctrl.TextMode = System.Web.UI.WebControls.TextBoxMode.MultiLine;
            return __ctrl;
        }
        
        /// <summary>
        /// Like valNotesCustom, it is skipped when the box is empty and attaches SLenDescription
        /// exactly once.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.CustomValidator __BuildControlvalCustom2() {
            System.Web.UI.WebControls.CustomValidator __ctrl;
            __ctrl = new System.Web.UI.WebControls.CustomValidator();
            this.valCustom2 = __ctrl;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "valCustom2";
            // This validator names payNotes, the payroll notes box, and runs the same
            // SLenDescription handler as valNotesCustom.
            __ctrl.ControlToValidate = "payNotes";
            __ctrl.ForeColor = System.Drawing.Color.Red;
            __ctrl.Display = System.Web.UI.WebControls.ValidatorDisplay.Dynamic;
            __ctrl.EnableClientScript = false;
            __ctrl.ServerValidate -= new System.Web.UI.WebControls.ServerValidateEventHandler(this.SLenDescription);
            __ctrl.ServerValidate += new System.Web.UI.WebControls.ServerValidateEventHandler(this.SLenDescription);
            return __ctrl;
        }
        
        /// <summary>
        /// Value cell for the payroll notes, holding the box and then valCustom2, so the
        /// validator's message renders right after the box.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control33() {
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl;
            __ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            __ctrl.Attributes["class"] = "light1-m1";
            __ctrl.ColSpan = 2;
            System.Web.UI.IParserAccessor _parser;
            _parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            _parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
            System.Web.UI.WebControls.TextBox __ctrl1;
            __ctrl1 = this.__BuildControlpayNotes();
            _parser.AddParsedSubObject(__ctrl1);
            _parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
            System.Web.UI.WebControls.CustomValidator __ctrl2;
            __ctrl2 = this.__BuildControlvalCustom2();
            _parser.AddParsedSubObject(__ctrl2);
            _parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control31(System.Web.UI.HtmlControls.HtmlTableCellCollection __ctrl) {
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl1;
            __ctrl1 = this.__BuildControl__control32();
            __ctrl.Add(__ctrl1);
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl2;
            __ctrl2 = this.__BuildControl__control33();
            __ctrl.Add(__ctrl2);
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableRow __BuildControl__control30() {
            System.Web.UI.HtmlControls.HtmlTableRow __ctrl;
            __ctrl = new System.Web.UI.HtmlControls.HtmlTableRow();
            this.__BuildControl__control31(__ctrl.Cells);
            return __ctrl;
        }
        
        /// <summary>
        /// Caption for the first payroll custom field. Rows eight through twelve repeat the same
        /// label-and-value pattern, once for each of txtPayFld1 to txtPayFld5.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Localize __BuildControlloc37() {
            System.Web.UI.WebControls.Localize __ctrl;
            __ctrl = new System.Web.UI.WebControls.Localize();
            this.loc37 = __ctrl;
            __ctrl.ID = "loc37";
            __ctrl.Text = "Payroll Custom Field 1";
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control36() {
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl;
            __ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            __ctrl.Attributes["class"] = "gray11";
            __ctrl.NoWrap = true;
            System.Web.UI.IParserAccessor _parser;
            _parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            _parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
            System.Web.UI.WebControls.Localize __ctrl1;
            __ctrl1 = this.__BuildControlloc37();
            _parser.AddParsedSubObject(__ctrl1);
            _parser.AddParsedSubObject(new System.Web.UI.LiteralControl(":\r\n                    "));
            return __ctrl;
        }
        
        /// <summary>
        /// First payroll custom box: 40 wide and 40 at most, like the other four and txtPayEid.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TextBox __BuildControltxtPayFld1() {
            System.Web.UI.WebControls.TextBox __ctrl;
            __ctrl = new System.Web.UI.WebControls.TextBox();
            this.txtPayFld1 = __ctrl;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "txtPayFld1";
            __ctrl.Columns = 40;
            __ctrl.MaxLength = 40;
            return __ctrl;
        }
        
        /// <summary>
        /// Value cell for txtPayFld1.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control37() {
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl;
            __ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            __ctrl.Attributes["class"] = "light1-m1";
            __ctrl.ColSpan = 2;
            System.Web.UI.IParserAccessor _parser;
            _parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            _parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
            System.Web.UI.WebControls.TextBox __ctrl1;
            __ctrl1 = this.__BuildControltxtPayFld1();
            _parser.AddParsedSubObject(__ctrl1);
            _parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control35(System.Web.UI.HtmlControls.HtmlTableCellCollection __ctrl) {
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl1;
            __ctrl1 = this.__BuildControl__control36();
            __ctrl.Add(__ctrl1);
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl2;
            __ctrl2 = this.__BuildControl__control37();
            __ctrl.Add(__ctrl2);
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableRow __BuildControl__control34() {
            System.Web.UI.HtmlControls.HtmlTableRow __ctrl;
            __ctrl = new System.Web.UI.HtmlControls.HtmlTableRow();
            this.__BuildControl__control35(__ctrl.Cells);
            return __ctrl;
        }
        
        /// <summary>
        /// Caption for the second payroll custom field.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Localize __BuildControlloc38() {
            System.Web.UI.WebControls.Localize __ctrl;
            __ctrl = new System.Web.UI.WebControls.Localize();
            this.loc38 = __ctrl;
            __ctrl.ID = "loc38";
            __ctrl.Text = "Payroll Custom Field 2";
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control40() {
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl;
            __ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            __ctrl.Attributes["class"] = "gray11";
            __ctrl.NoWrap = true;
            System.Web.UI.IParserAccessor _parser;
            _parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            _parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
            System.Web.UI.WebControls.Localize __ctrl1;
            __ctrl1 = this.__BuildControlloc38();
            _parser.AddParsedSubObject(__ctrl1);
            _parser.AddParsedSubObject(new System.Web.UI.LiteralControl(":\r\n                    "));
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TextBox __BuildControltxtPayFld2() {
            System.Web.UI.WebControls.TextBox __ctrl;
            __ctrl = new System.Web.UI.WebControls.TextBox();
            this.txtPayFld2 = __ctrl;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "txtPayFld2";
            __ctrl.Columns = 40;
            __ctrl.MaxLength = 40;
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control41() {
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl;
            __ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            __ctrl.Attributes["class"] = "light1-m1";
            __ctrl.ColSpan = 2;
            System.Web.UI.IParserAccessor _parser;
            _parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            _parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
            System.Web.UI.WebControls.TextBox __ctrl1;
            __ctrl1 = this.__BuildControltxtPayFld2();
            _parser.AddParsedSubObject(__ctrl1);
            _parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control39(System.Web.UI.HtmlControls.HtmlTableCellCollection __ctrl) {
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl1;
            __ctrl1 = this.__BuildControl__control40();
            __ctrl.Add(__ctrl1);
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl2;
            __ctrl2 = this.__BuildControl__control41();
            __ctrl.Add(__ctrl2);
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableRow __BuildControl__control38() {
            System.Web.UI.HtmlControls.HtmlTableRow __ctrl;
            __ctrl = new System.Web.UI.HtmlControls.HtmlTableRow();
            this.__BuildControl__control39(__ctrl.Cells);
            return __ctrl;
        }
        
        /// <summary>
        /// Caption for the third payroll custom field.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Localize __BuildControlloc39() {
            System.Web.UI.WebControls.Localize __ctrl;
            __ctrl = new System.Web.UI.WebControls.Localize();
            this.loc39 = __ctrl;
            __ctrl.ID = "loc39";
            __ctrl.Text = "Payroll Custom Field 3";
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control44() {
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl;
            __ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            __ctrl.Attributes["class"] = "gray11";
            __ctrl.NoWrap = true;
            System.Web.UI.IParserAccessor _parser;
            _parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            _parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
            System.Web.UI.WebControls.Localize __ctrl1;
            __ctrl1 = this.__BuildControlloc39();
            _parser.AddParsedSubObject(__ctrl1);
            _parser.AddParsedSubObject(new System.Web.UI.LiteralControl(":\r\n                    "));
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TextBox __BuildControltxtPayFld3() {
            System.Web.UI.WebControls.TextBox __ctrl;
            __ctrl = new System.Web.UI.WebControls.TextBox();
            this.txtPayFld3 = __ctrl;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "txtPayFld3";
            __ctrl.Columns = 40;
            __ctrl.MaxLength = 40;
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control45() {
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl;
            __ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            __ctrl.Attributes["class"] = "light1-m1";
            __ctrl.ColSpan = 2;
            System.Web.UI.IParserAccessor _parser;
            _parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            _parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
            System.Web.UI.WebControls.TextBox __ctrl1;
            __ctrl1 = this.__BuildControltxtPayFld3();
            _parser.AddParsedSubObject(__ctrl1);
            _parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control43(System.Web.UI.HtmlControls.HtmlTableCellCollection __ctrl) {
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl1;
            __ctrl1 = this.__BuildControl__control44();
            __ctrl.Add(__ctrl1);
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl2;
            __ctrl2 = this.__BuildControl__control45();
            __ctrl.Add(__ctrl2);
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableRow __BuildControl__control42() {
            System.Web.UI.HtmlControls.HtmlTableRow __ctrl;
            __ctrl = new System.Web.UI.HtmlControls.HtmlTableRow();
            this.__BuildControl__control43(__ctrl.Cells);
            return __ctrl;
        }
        
        /// <summary>
        /// Caption for the fourth payroll custom field.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Localize __BuildControlloc40() {
            System.Web.UI.WebControls.Localize __ctrl;
            __ctrl = new System.Web.UI.WebControls.Localize();
            this.loc40 = __ctrl;
            __ctrl.ID = "loc40";
            __ctrl.Text = "Payroll Custom Field 4";
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control48() {
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl;
            __ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            __ctrl.Attributes["class"] = "gray11";
            __ctrl.NoWrap = true;
            System.Web.UI.IParserAccessor _parser;
            _parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            _parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
            System.Web.UI.WebControls.Localize __ctrl1;
            __ctrl1 = this.__BuildControlloc40();
            _parser.AddParsedSubObject(__ctrl1);
            _parser.AddParsedSubObject(new System.Web.UI.LiteralControl(":\r\n                    "));
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TextBox __BuildControltxtPayFld4() {
            System.Web.UI.WebControls.TextBox __ctrl;
            __ctrl = new System.Web.UI.WebControls.TextBox();
            this.txtPayFld4 = __ctrl;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "txtPayFld4";
            __ctrl.Columns = 40;
            __ctrl.MaxLength = 40;
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control49() {
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl;
            __ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            __ctrl.Attributes["class"] = "light1-m1";
            __ctrl.ColSpan = 2;
            System.Web.UI.IParserAccessor _parser;
            _parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            _parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
            System.Web.UI.WebControls.TextBox __ctrl1;
            __ctrl1 = this.__BuildControltxtPayFld4();
            _parser.AddParsedSubObject(__ctrl1);
            _parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control47(System.Web.UI.HtmlControls.HtmlTableCellCollection __ctrl) {
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl1;
            __ctrl1 = this.__BuildControl__control48();
            __ctrl.Add(__ctrl1);
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl2;
            __ctrl2 = this.__BuildControl__control49();
            __ctrl.Add(__ctrl2);
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableRow __BuildControl__control46() {
            System.Web.UI.HtmlControls.HtmlTableRow __ctrl;
            __ctrl = new System.Web.UI.HtmlControls.HtmlTableRow();
            this.__BuildControl__control47(__ctrl.Cells);
            return __ctrl;
        }
        
        /// <summary>
        /// Caption for the fifth payroll custom field, the last row of tbPayroll.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Localize __BuildControlloc41() {
            System.Web.UI.WebControls.Localize __ctrl;
            __ctrl = new System.Web.UI.WebControls.Localize();
            this.loc41 = __ctrl;
            __ctrl.ID = "loc41";
            __ctrl.Text = "Payroll Custom Field 5";
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control52() {
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl;
            __ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            __ctrl.Attributes["class"] = "gray11";
            __ctrl.NoWrap = true;
            System.Web.UI.IParserAccessor _parser;
            _parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            _parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
            System.Web.UI.WebControls.Localize __ctrl1;
            __ctrl1 = this.__BuildControlloc41();
            _parser.AddParsedSubObject(__ctrl1);
            _parser.AddParsedSubObject(new System.Web.UI.LiteralControl(":\r\n                    "));
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TextBox __BuildControltxtPayFld5() {
            System.Web.UI.WebControls.TextBox __ctrl;
            __ctrl = new System.Web.UI.WebControls.TextBox();
            this.txtPayFld5 = __ctrl;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "txtPayFld5";
            __ctrl.Columns = 40;
            __ctrl.MaxLength = 40;
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control53() {
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl;
            __ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            __ctrl.Attributes["class"] = "light1-m1";
            __ctrl.ColSpan = 2;
            System.Web.UI.IParserAccessor _parser;
            _parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            _parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
            System.Web.UI.WebControls.TextBox __ctrl1;
            __ctrl1 = this.__BuildControltxtPayFld5();
            _parser.AddParsedSubObject(__ctrl1);
            _parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control51(System.Web.UI.HtmlControls.HtmlTableCellCollection __ctrl) {
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl1;
            __ctrl1 = this.__BuildControl__control52();
            __ctrl.Add(__ctrl1);
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl2;
            __ctrl2 = this.__BuildControl__control53();
            __ctrl.Add(__ctrl2);
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableRow __BuildControl__control50() {
            System.Web.UI.HtmlControls.HtmlTableRow __ctrl;
            __ctrl = new System.Web.UI.HtmlControls.HtmlTableRow();
            this.__BuildControl__control51(__ctrl.Cells);
            return __ctrl;
        }
        
        /// <summary>
        /// Adds tbPayroll's twelve rows in display order: heading, employee id, period, joining
        /// date, payroll start date, leaving date, notes, then custom fields 1 to 5. Changing the
        /// order of these Add calls reorders the rendered rows.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control6(System.Web.UI.HtmlControls.HtmlTableRowCollection __ctrl) {
            System.Web.UI.HtmlControls.HtmlTableRow __ctrl1;
            __ctrl1 = this.__BuildControl__control7();
            __ctrl.Add(__ctrl1);
            System.Web.UI.HtmlControls.HtmlTableRow __ctrl2;
            __ctrl2 = this.__BuildControl__control10();
            __ctrl.Add(__ctrl2);
            System.Web.UI.HtmlControls.HtmlTableRow __ctrl3;
            __ctrl3 = this.__BuildControl__control14();
            __ctrl.Add(__ctrl3);
            System.Web.UI.HtmlControls.HtmlTableRow __ctrl4;
            __ctrl4 = this.__BuildControl__control18();
            __ctrl.Add(__ctrl4);
            System.Web.UI.HtmlControls.HtmlTableRow __ctrl5;
            __ctrl5 = this.__BuildControl__control22();
            __ctrl.Add(__ctrl5);
            System.Web.UI.HtmlControls.HtmlTableRow __ctrl6;
            __ctrl6 = this.__BuildControl__control26();
            __ctrl.Add(__ctrl6);
            System.Web.UI.HtmlControls.HtmlTableRow __ctrl7;
            __ctrl7 = this.__BuildControl__control30();
            __ctrl.Add(__ctrl7);
            System.Web.UI.HtmlControls.HtmlTableRow __ctrl8;
            __ctrl8 = this.__BuildControl__control34();
            __ctrl.Add(__ctrl8);
            System.Web.UI.HtmlControls.HtmlTableRow __ctrl9;
            __ctrl9 = this.__BuildControl__control38();
            __ctrl.Add(__ctrl9);
            System.Web.UI.HtmlControls.HtmlTableRow __ctrl10;
            __ctrl10 = this.__BuildControl__control42();
            __ctrl.Add(__ctrl10);
            System.Web.UI.HtmlControls.HtmlTableRow __ctrl11;
            __ctrl11 = this.__BuildControl__control46();
            __ctrl.Add(__ctrl11);
            System.Web.UI.HtmlControls.HtmlTableRow __ctrl12;
            __ctrl12 = this.__BuildControl__control50();
            __ctrl.Add(__ctrl12);
        }
        
        /// <summary>
        /// HtmlTable at Controls[96], with spacing and padding of 2 and class boxBorder. Every
        /// payroll control lives inside it, so setting tbPayroll.Visible to false leaves out all
        /// twelve rows and their controls.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTable __BuildControltbPayroll() {
            System.Web.UI.HtmlControls.HtmlTable __ctrl;
            __ctrl = new System.Web.UI.HtmlControls.HtmlTable();
            this.tbPayroll = __ctrl;
            __ctrl.ID = "tbPayroll";
            __ctrl.CellSpacing = 2;
            __ctrl.CellPadding = 2;
            __ctrl.Attributes["class"] = "boxBorder";
            this.__BuildControl__control6(__ctrl.Rows);
            return __ctrl;
        }
        
        /// <summary>
        /// Save button at Controls[97], carrying the command name "saveUserInfoNRedirect". Its icon
        /// path is app-relative with "~/", unlike the relative paths on the image buttons.
        /// AutoPostBack is not changed here, unlike on Cancel and Ok.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private LorriLia.Component.Web.UI.OcSmallButton __BuildControlbtnUpdate() {
            LorriLia.Component.Web.UI.OcSmallButton __ctrl;
            __ctrl = new LorriLia.Component.Web.UI.OcSmallButton();
            this.btnUpdate = __ctrl;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "btnUpdate";
            __ctrl.CommandName = "saveUserInfoNRedirect";
            __ctrl.Icon.PrimaryIconUrl = "~/images/icons/Small/save.gif";
            __ctrl.Text = "Save";
            return __ctrl;
        }
        
        /// <summary>
        /// Cancel button at Controls[98]. AutoPostBack is false, and OnClientClicking names the
        /// client-side function transferWindow to run when the button is clicked.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private LorriLia.Component.Web.UI.OcSmallButton __BuildControlhypCancel() {
            LorriLia.Component.Web.UI.OcSmallButton __ctrl;
            __ctrl = new LorriLia.Component.Web.UI.OcSmallButton();
            this.hypCancel = __ctrl;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "hypCancel";
            __ctrl.Icon.PrimaryIconUrl = "~/images/icons/Small/cancel.gif";
            __ctrl.AutoPostBack = false;
            __ctrl.OnClientClicking = "transferWindow";
            __ctrl.Text = "Cancel";
            return __ctrl;
        }
        
        /// <summary>
        /// Ok button at Controls[99], with the same AutoPostBack and OnClientClicking settings as
        /// Cancel. It differs only in ID, icon and text, so both buttons call the same client
        /// function.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private LorriLia.Component.Web.UI.OcSmallButton __BuildControlhypOk() {
            LorriLia.Component.Web.UI.OcSmallButton __ctrl;
            __ctrl = new LorriLia.Component.Web.UI.OcSmallButton();
            this.hypOk = __ctrl;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "hypOk";
            __ctrl.Icon.PrimaryIconUrl = "~/images/icons/Small/Ok.gif";
            __ctrl.AutoPostBack = false;
            __ctrl.OnClientClicking = "transferWindow";
            __ctrl.Text = "Ok";
            return __ctrl;
        }
        
        /// <summary>
        /// Appends 100 controls to this control through IParserAccessor, with no LiteralControl
        /// among them. The control from builder call N lands at Controls[N-1], and
        /// __Render__control1 relies on exactly that mapping. Inserting or removing a call here
        /// shifts every later index, so the render method would place the wrong control in each
        /// later spot.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControlTree(global::ASP.general_changeuserinfo_ascx __ctrl) {
            LorriLia.CustomControl.ZenreNoResource __ctrl1;
            __ctrl1 = this.__BuildControlZenreNoResource1();
            // For this control, AddParsedSubObject appends the object to Controls, which is what
            // the index-based rendering reads.
            System.Web.UI.IParserAccessor _parser;
            _parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            _parser.AddParsedSubObject(__ctrl1);
            global::ASP.usercontrol_notify_ascx __ctrl2;
            __ctrl2 = this.__BuildControlnotifyMsg();
            _parser.AddParsedSubObject(__ctrl2);
            System.Web.UI.WebControls.Localize __ctrl3;
            __ctrl3 = this.__BuildControlloc1();
            _parser.AddParsedSubObject(__ctrl3);
            System.Web.UI.WebControls.Localize __ctrl4;
            __ctrl4 = this.__BuildControlloc2();
            _parser.AddParsedSubObject(__ctrl4);
            System.Web.UI.WebControls.Localize __ctrl5;
            __ctrl5 = this.__BuildControlloc3();
            _parser.AddParsedSubObject(__ctrl5);
            System.Web.UI.WebControls.TextBox __ctrl6;
            __ctrl6 = this.__BuildControltxtFirstName();
            _parser.AddParsedSubObject(__ctrl6);
            System.Web.UI.WebControls.RequiredFieldValidator __ctrl7;
            __ctrl7 = this.__BuildControlvalFirstNameReq();
            _parser.AddParsedSubObject(__ctrl7);
            global::ASP.general_photoattach_ascx __ctrl8;
            __ctrl8 = this.__BuildControlphotoAttachment();
            _parser.AddParsedSubObject(__ctrl8);
            System.Web.UI.WebControls.Localize __ctrl9;
            __ctrl9 = this.__BuildControlloc4();
            _parser.AddParsedSubObject(__ctrl9);
            System.Web.UI.WebControls.TextBox __ctrl10;
            __ctrl10 = this.__BuildControltxtLastName();
            _parser.AddParsedSubObject(__ctrl10);
            System.Web.UI.WebControls.RequiredFieldValidator __ctrl11;
            __ctrl11 = this.__BuildControlvalLastNameReq();
            _parser.AddParsedSubObject(__ctrl11);
            System.Web.UI.WebControls.Label __ctrl12;
            __ctrl12 = this.__BuildControllblEmailRequired();
            _parser.AddParsedSubObject(__ctrl12);
            System.Web.UI.WebControls.Localize __ctrl13;
            __ctrl13 = this.__BuildControlloc5();
            _parser.AddParsedSubObject(__ctrl13);
            System.Web.UI.WebControls.TextBox __ctrl14;
            __ctrl14 = this.__BuildControltxtEmailAddr();
            _parser.AddParsedSubObject(__ctrl14);
            System.Web.UI.WebControls.RequiredFieldValidator __ctrl15;
            __ctrl15 = this.__BuildControlemailAddrVal();
            _parser.AddParsedSubObject(__ctrl15);
            System.Web.UI.WebControls.RegularExpressionValidator __ctrl16;
            __ctrl16 = this.__BuildControlemailAddrSyntaxVal();
            _parser.AddParsedSubObject(__ctrl16);
            System.Web.UI.WebControls.Localize __ctrl17;
            __ctrl17 = this.__BuildControlloc6();
            _parser.AddParsedSubObject(__ctrl17);
            System.Web.UI.WebControls.TextBox __ctrl18;
            __ctrl18 = this.__BuildControltxtUserOrg();
            _parser.AddParsedSubObject(__ctrl18);
            System.Web.UI.WebControls.Localize __ctrl19;
            __ctrl19 = this.__BuildControlLocalize1();
            _parser.AddParsedSubObject(__ctrl19);
            System.Web.UI.WebControls.DropDownList __ctrl20;
            __ctrl20 = this.__BuildControlddlDepartment();
            _parser.AddParsedSubObject(__ctrl20);
            System.Web.UI.WebControls.ImageButton __ctrl21;
            __ctrl21 = this.__BuildControlbtnManageDepartment();
            _parser.AddParsedSubObject(__ctrl21);
            System.Web.UI.WebControls.ImageButton __ctrl22;
            __ctrl22 = this.__BuildControlbtnRefresh();
            _parser.AddParsedSubObject(__ctrl22);
            System.Web.UI.WebControls.Localize __ctrl23;
            __ctrl23 = this.__BuildControlloc7();
            _parser.AddParsedSubObject(__ctrl23);
            System.Web.UI.WebControls.TextBox __ctrl24;
            __ctrl24 = this.__BuildControltxtWorkTitle();
            _parser.AddParsedSubObject(__ctrl24);
            System.Web.UI.WebControls.Localize __ctrl25;
            __ctrl25 = this.__BuildControlloc8();
            _parser.AddParsedSubObject(__ctrl25);
            System.Web.UI.WebControls.TextBox __ctrl26;
            __ctrl26 = this.__BuildControltxtLocation();
            _parser.AddParsedSubObject(__ctrl26);
            System.Web.UI.WebControls.Localize __ctrl27;
            __ctrl27 = this.__BuildControlloc50();
            _parser.AddParsedSubObject(__ctrl27);
            System.Web.UI.WebControls.Localize __ctrl28;
            __ctrl28 = this.__BuildControlloc10();
            _parser.AddParsedSubObject(__ctrl28);
            System.Web.UI.WebControls.RadioButton __ctrl29;
            __ctrl29 = this.__BuildControlradWorkPhonePrimary();
            _parser.AddParsedSubObject(__ctrl29);
            System.Web.UI.WebControls.TextBox __ctrl30;
            __ctrl30 = this.__BuildControltxtWorkPhonePrimary();
            _parser.AddParsedSubObject(__ctrl30);
            System.Web.UI.WebControls.Localize __ctrl31;
            __ctrl31 = this.__BuildControlloc11();
            _parser.AddParsedSubObject(__ctrl31);
            System.Web.UI.WebControls.RadioButton __ctrl32;
            __ctrl32 = this.__BuildControlradWorkPhoneSecondary();
            _parser.AddParsedSubObject(__ctrl32);
            System.Web.UI.WebControls.TextBox __ctrl33;
            __ctrl33 = this.__BuildControltxtWorkPhoneSecondary();
            _parser.AddParsedSubObject(__ctrl33);
            System.Web.UI.WebControls.Localize __ctrl34;
            __ctrl34 = this.__BuildControlloc12();
            _parser.AddParsedSubObject(__ctrl34);
            System.Web.UI.WebControls.RadioButton __ctrl35;
            __ctrl35 = this.__BuildControlradhomePhone();
            _parser.AddParsedSubObject(__ctrl35);
            System.Web.UI.WebControls.TextBox __ctrl36;
            __ctrl36 = this.__BuildControltxthomePhone();
            _parser.AddParsedSubObject(__ctrl36);
            System.Web.UI.WebControls.Localize __ctrl37;
            __ctrl37 = this.__BuildControlloc13();
            _parser.AddParsedSubObject(__ctrl37);
            System.Web.UI.WebControls.RadioButton __ctrl38;
            __ctrl38 = this.__BuildControlradotherPhone();
            _parser.AddParsedSubObject(__ctrl38);
            System.Web.UI.WebControls.TextBox __ctrl39;
            __ctrl39 = this.__BuildControltxtotherPhone();
            _parser.AddParsedSubObject(__ctrl39);
            System.Web.UI.WebControls.Localize __ctrl40;
            __ctrl40 = this.__BuildControlloc14();
            _parser.AddParsedSubObject(__ctrl40);
            System.Web.UI.WebControls.RadioButton __ctrl41;
            __ctrl41 = this.__BuildControlradcellPhone();
            _parser.AddParsedSubObject(__ctrl41);
            System.Web.UI.WebControls.TextBox __ctrl42;
            __ctrl42 = this.__BuildControltxtcellPhone();
            _parser.AddParsedSubObject(__ctrl42);
            // cellSendSMS is appended directly, at Controls[42], between txtcellPhone and
            // btnManageSMS. Its link therefore has no index of its own in this control's children.
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl43;
            __ctrl43 = this.__BuildControlcellSendSMS();
            _parser.AddParsedSubObject(__ctrl43);
            System.Web.UI.WebControls.HyperLink __ctrl44;
            __ctrl44 = this.__BuildControlbtnManageSMS();
            _parser.AddParsedSubObject(__ctrl44);
            System.Web.UI.WebControls.Localize __ctrl45;
            __ctrl45 = this.__BuildControlloc15();
            _parser.AddParsedSubObject(__ctrl45);
            // Table1 is appended as one child. faxPreWidth and faxNumber sit inside it and are not
            // listed here.
            System.Web.UI.WebControls.Table __ctrl46;
            __ctrl46 = this.__BuildControlTable1();
            _parser.AddParsedSubObject(__ctrl46);
            System.Web.UI.WebControls.Localize __ctrl47;
            __ctrl47 = this.__BuildControlloc16();
            _parser.AddParsedSubObject(__ctrl47);
            System.Web.UI.WebControls.Localize __ctrl48;
            __ctrl48 = this.__BuildControlloc17();
            _parser.AddParsedSubObject(__ctrl48);
            System.Web.UI.WebControls.TextBox __ctrl49;
            __ctrl49 = this.__BuildControltxtWorkLine1();
            _parser.AddParsedSubObject(__ctrl49);
            System.Web.UI.WebControls.Localize __ctrl50;
            __ctrl50 = this.__BuildControlloc18();
            _parser.AddParsedSubObject(__ctrl50);
            System.Web.UI.WebControls.TextBox __ctrl51;
            __ctrl51 = this.__BuildControltxtWorkLine2();
            _parser.AddParsedSubObject(__ctrl51);
            System.Web.UI.WebControls.Localize __ctrl52;
            __ctrl52 = this.__BuildControlloc19();
            _parser.AddParsedSubObject(__ctrl52);
            System.Web.UI.WebControls.TextBox __ctrl53;
            __ctrl53 = this.__BuildControltxtWorkCity();
            _parser.AddParsedSubObject(__ctrl53);
            System.Web.UI.WebControls.TextBox __ctrl54;
            __ctrl54 = this.__BuildControltxtWorkState();
            _parser.AddParsedSubObject(__ctrl54);
            System.Web.UI.WebControls.TextBox __ctrl55;
            __ctrl55 = this.__BuildControltxtWorkZip();
            _parser.AddParsedSubObject(__ctrl55);
            System.Web.UI.WebControls.Localize __ctrl56;
            __ctrl56 = this.__BuildControlloc20();
            _parser.AddParsedSubObject(__ctrl56);
            System.Web.UI.WebControls.DropDownList __ctrl57;
            __ctrl57 = this.__BuildControlddlWorkCountries();
            _parser.AddParsedSubObject(__ctrl57);
            System.Web.UI.WebControls.Label __ctrl58;
            __ctrl58 = this.__BuildControllblWorkCountry();
            _parser.AddParsedSubObject(__ctrl58);
            System.Web.UI.WebControls.Localize __ctrl59;
            __ctrl59 = this.__BuildControlloc21();
            _parser.AddParsedSubObject(__ctrl59);
            System.Web.UI.WebControls.Localize __ctrl60;
            __ctrl60 = this.__BuildControlloc22();
            _parser.AddParsedSubObject(__ctrl60);
            System.Web.UI.WebControls.TextBox __ctrl61;
            __ctrl61 = this.__BuildControltxtHomeLine1();
            _parser.AddParsedSubObject(__ctrl61);
            System.Web.UI.WebControls.Localize __ctrl62;
            __ctrl62 = this.__BuildControlloc23();
            _parser.AddParsedSubObject(__ctrl62);
            System.Web.UI.WebControls.TextBox __ctrl63;
            __ctrl63 = this.__BuildControltxtHomeLine2();
            _parser.AddParsedSubObject(__ctrl63);
            System.Web.UI.WebControls.Localize __ctrl64;
            __ctrl64 = this.__BuildControlloc24();
            _parser.AddParsedSubObject(__ctrl64);
            System.Web.UI.WebControls.TextBox __ctrl65;
            __ctrl65 = this.__BuildControltxtHomeCity();
            _parser.AddParsedSubObject(__ctrl65);
            System.Web.UI.WebControls.TextBox __ctrl66;
            __ctrl66 = this.__BuildControltxtHomeState();
            _parser.AddParsedSubObject(__ctrl66);
            System.Web.UI.WebControls.TextBox __ctrl67;
            __ctrl67 = this.__BuildControltxtHomeZip();
            _parser.AddParsedSubObject(__ctrl67);
            System.Web.UI.WebControls.Localize __ctrl68;
            __ctrl68 = this.__BuildControlloc25();
            _parser.AddParsedSubObject(__ctrl68);
            System.Web.UI.WebControls.DropDownList __ctrl69;
            __ctrl69 = this.__BuildControlddlHomeCountries();
            _parser.AddParsedSubObject(__ctrl69);
            System.Web.UI.WebControls.Label __ctrl70;
            __ctrl70 = this.__BuildControllblHomeCountry();
            _parser.AddParsedSubObject(__ctrl70);
            System.Web.UI.WebControls.Localize __ctrl71;
            __ctrl71 = this.__BuildControlloc26();
            _parser.AddParsedSubObject(__ctrl71);
            System.Web.UI.WebControls.Localize __ctrl72;
            __ctrl72 = this.__BuildControlloc27();
            _parser.AddParsedSubObject(__ctrl72);
            System.Web.UI.WebControls.DropDownList __ctrl73;
            __ctrl73 = this.__BuildControlddlBirthMonth();
            _parser.AddParsedSubObject(__ctrl73);
            System.Web.UI.WebControls.Label __ctrl74;
            __ctrl74 = this.__BuildControllblbirthDateGap();
            _parser.AddParsedSubObject(__ctrl74);
            System.Web.UI.WebControls.DropDownList __ctrl75;
            __ctrl75 = this.__BuildControlddlbirthDate();
            _parser.AddParsedSubObject(__ctrl75);
            System.Web.UI.WebControls.Label __ctrl76;
            __ctrl76 = this.__BuildControllblDateOfBirth();
            _parser.AddParsedSubObject(__ctrl76);
            System.Web.UI.WebControls.Label __ctrl77;
            __ctrl77 = this.__BuildControllblDateErr();
            _parser.AddParsedSubObject(__ctrl77);
            System.Web.UI.WebControls.Label __ctrl78;
            __ctrl78 = this.__BuildControlLabel1();
            _parser.AddParsedSubObject(__ctrl78);
            System.Web.UI.WebControls.Localize __ctrl79;
            __ctrl79 = this.__BuildControlloc28();
            _parser.AddParsedSubObject(__ctrl79);
            System.Web.UI.WebControls.TextBox __ctrl80;
            __ctrl80 = this.__BuildControltxtHomePage();
            _parser.AddParsedSubObject(__ctrl80);
            global::ASP.usercontrol_testurl_ascx __ctrl81;
            __ctrl81 = this.__BuildControltestUrlLink();
            _parser.AddParsedSubObject(__ctrl81);
            System.Web.UI.WebControls.Localize __ctrl82;
            __ctrl82 = this.__BuildControlloc49();
            _parser.AddParsedSubObject(__ctrl82);
            System.Web.UI.WebControls.TextBox __ctrl83;
            __ctrl83 = this.__BuildControltxtMobileEmail();
            _parser.AddParsedSubObject(__ctrl83);
            System.Web.UI.WebControls.RegularExpressionValidator __ctrl84;
            __ctrl84 = this.__BuildControlRegularExpressionValidator1();
            _parser.AddParsedSubObject(__ctrl84);
            System.Web.UI.WebControls.Localize __ctrl85;
            __ctrl85 = this.__BuildControlloc29();
            _parser.AddParsedSubObject(__ctrl85);
            System.Web.UI.WebControls.TextBox __ctrl86;
            __ctrl86 = this.__BuildControltxtNotes();
            _parser.AddParsedSubObject(__ctrl86);
            System.Web.UI.WebControls.CustomValidator __ctrl87;
            __ctrl87 = this.__BuildControlvalNotesCustom();
            _parser.AddParsedSubObject(__ctrl87);
            System.Web.UI.WebControls.Localize __ctrl88;
            __ctrl88 = this.__BuildControlloc42();
            _parser.AddParsedSubObject(__ctrl88);
            System.Web.UI.WebControls.Localize __ctrl89;
            __ctrl89 = this.__BuildControlloc43();
            _parser.AddParsedSubObject(__ctrl89);
            System.Web.UI.WebControls.TextBox __ctrl90;
            __ctrl90 = this.__BuildControltxtudf1Name();
            _parser.AddParsedSubObject(__ctrl90);
            System.Web.UI.WebControls.Localize __ctrl91;
            __ctrl91 = this.__BuildControlloc44();
            _parser.AddParsedSubObject(__ctrl91);
            System.Web.UI.WebControls.TextBox __ctrl92;
            __ctrl92 = this.__BuildControltxtudf1Value();
            _parser.AddParsedSubObject(__ctrl92);
            System.Web.UI.WebControls.Localize __ctrl93;
            __ctrl93 = this.__BuildControlloc45();
            _parser.AddParsedSubObject(__ctrl93);
            System.Web.UI.WebControls.TextBox __ctrl94;
            __ctrl94 = this.__BuildControltxtudf2Name();
            _parser.AddParsedSubObject(__ctrl94);
            System.Web.UI.WebControls.Localize __ctrl95;
            __ctrl95 = this.__BuildControlloc46();
            _parser.AddParsedSubObject(__ctrl95);
            System.Web.UI.WebControls.TextBox __ctrl96;
            __ctrl96 = this.__BuildControltxtudf2Value();
            _parser.AddParsedSubObject(__ctrl96);
            // tbPayroll is appended as one child, Controls[96]. All the payroll captions, boxes,
            // pickers and the second custom validator are inside it, so none of them takes an
            // index here.
            System.Web.UI.HtmlControls.HtmlTable __ctrl97;
            __ctrl97 = this.__BuildControltbPayroll();
            _parser.AddParsedSubObject(__ctrl97);
            LorriLia.Component.Web.UI.OcSmallButton __ctrl98;
            __ctrl98 = this.__BuildControlbtnUpdate();
            _parser.AddParsedSubObject(__ctrl98);
            LorriLia.Component.Web.UI.OcSmallButton __ctrl99;
            __ctrl99 = this.__BuildControlhypCancel();
            _parser.AddParsedSubObject(__ctrl99);
            LorriLia.Component.Web.UI.OcSmallButton __ctrl100;
            __ctrl100 = this.__BuildControlhypOk();
            _parser.AddParsedSubObject(__ctrl100);
            // Replaces the default child rendering with __Render__control1. From here on, a child
            // is rendered only if that method calls RenderControl on its index.
            __ctrl.SetRenderMethodDelegate(new System.Web.UI.RenderMethod(this.__Render__control1));
        }
        
        /// <summary>
        /// Writes the whole markup for this control. ASP.NET passes this control as
        /// parameterContainer, so its Controls are the 100 children appended above. Static text
        /// comes from Write calls and from string resource slices whose offsets follow on from one
        /// another: 337 + 296 = 633, 633 + 364 = 997, 997 + 309 = 1306, then five slices of 270
        /// reaching 2656, then two of 288 reaching 3232.
        /// </summary>
        private void __Render__control1(System.Web.UI.HtmlTextWriter __w, System.Web.UI.Control parameterContainer) {
            // ZenreNoResource1 is rendered before any markup, ahead of the hidden fields and the
            // outer table.
            parameterContainer.Controls[0].RenderControl(__w);
            __w.Write("\r\n");
            // Slice at offset 337, length 296. It starts where the slice used by the payroll start
            // date cell (offset 0, length 337) ends.
            this.WriteUTF8ResourceString(__w, 337, 296, true);
            // ClientID includes every naming container prefix, so it matches the id attribute
            // rendered later for the mobile box wherever this control is placed.
            __w.Write(this.txtcellPhone.ClientID);
            // Slice at offset 633, length 364, ending at 997, where the next slice starts.
            this.WriteUTF8ResourceString(__w, 633, 364, true);
            // hdnuserIdStr is written directly before the quote and bracket that follow, so its
            // text becomes the end of an attribute value that the previous slice opened.
            __w.Write(this.hdnuserIdStr);
            // This hidden input is plain markup, not a server control, so its name is not prefixed
            // by any naming container and it posts back under exactly "hdngroupId".
            __w.Write("\">\r\n<input name=\"hdngroupId\" id=\"hdngroupId\" type=\"hidden\" value=\"");
            __w.Write(this.hdngroupIdStr);
            // Opens the outer full-width layout table. Its first row holds only notifyMsg.
            __w.Write("\">\r\n<table style=\"width: 100%\" cellspacing=\"0\" cellpadding=\"2\" border=\"0\">\r\n    <" +
                "tr>\r\n        <td>\r\n            ");
            parameterContainer.Controls[1].RenderControl(__w);
            __w.Write("\r\n        </td>\r\n    </tr>\r\n    <tr>\r\n        <td nowrap=\"nowrap\">\r\n            <ta" +
                "ble border=\"0\" cellspacing=\"1\" cellpadding=\"1\">\r\n                <tr>\r\n           " +
                "         <td class=\"clear-s1\">\r\n                        (");
            // loc1 follows the opening parenthesis. The slice at offset 997, length 309, separates
            // it from loc2.
            parameterContainer.Controls[2].RenderControl(__w);
            // Ends at 1306, where the first phone-row slice begins.
            this.WriteUTF8ResourceString(__w, 997, 309, true);
            parameterContainer.Controls[3].RenderControl(__w);
            // First name row. The static asterisk span precedes the caption, and the caption gets
            // a colon from the literal after it.
            __w.Write("\r\n                    </td>\r\n                </tr>\r\n                <tr>\r\n         " +
                "           <td class=\"gray11\" nowrap=\"nowrap\">\r\n                        <span class=" +
                "\"required\">*</span>");
            parameterContainer.Controls[4].RenderControl(__w);
            __w.Write(":\r\n                    </td>\r\n                    <td style=\"width: 220px\" " +
                "class=\"light1-m1\">\r\n                        ");
            // Text box and validator share one cell, so the validator's dynamic message appears
            // next to the box it checks.
            parameterContainer.Controls[5].RenderControl(__w);
            __w.Write("\r\n                        ");
            parameterContainer.Controls[6].RenderControl(__w);
            // Cell with rowspan 6 for photoAttachment. The five rows after this one omit a third
            // cell, since this one fills that column for them.
            __w.Write("\r\n                    </td>\r\n                    <td class=\"light-m2\" rowspan=\"6" +
                "\" style=\"width:100px;\">\r\n                        ");
            parameterContainer.Controls[7].RenderControl(__w);
            __w.Write("\r\n                    </td>\r\n                </tr>\r\n                <tr>\r\n         " +
                "           <td nowrap=\"nowrap\" class=\"gray11\">\r\n                        <span class=" +
                "\"required\">*</span>");
            // Last name row, the same as the first name row minus the photo cell.
            parameterContainer.Controls[8].RenderControl(__w);
            __w.Write(":\r\n                    </td>\r\n                    <td class=\"light1-m1\">\r\n      " +
                "                  ");
            parameterContainer.Controls[9].RenderControl(__w);
            __w.Write("\r\n                        ");
            parameterContainer.Controls[10].RenderControl(__w);
            __w.Write("\r\n                    </td>\r\n                </tr>\r\n                <tr>\r\n       " +
                "             <td nowrap=\"nowrap\" class=\"gray11\">\r\n                        ");
            // The email row's label cell renders lblEmailRequired and then loc5. The asterisk here
            // is a control, not the static span used in the two name rows.
            parameterContainer.Controls[11].RenderControl(__w);
            __w.Write("\r\n                        ");
            parameterContainer.Controls[12].RenderControl(__w);
            __w.Write(":\r\n                    </td>\r\n                    <td class=\"light1-m1\">\r\n      " +
                "                  ");
            // Renders the email box, then emailAddrVal, then emailAddrSyntaxVal, all in one cell.
            parameterContainer.Controls[13].RenderControl(__w);
            __w.Write("\r\n                        ");
            parameterContainer.Controls[14].RenderControl(__w);
            __w.Write("\r\n                        ");
            parameterContainer.Controls[15].RenderControl(__w);
            __w.Write("\r\n                    </td>\r\n                </tr>\r\n                <tr>\r\n       " +
                "             <td nowrap=\"nowrap\" class=\"gray11\">\r\n                        ");
            parameterContainer.Controls[16].RenderControl(__w);
            __w.Write(":\r\n                    </td>\r\n                    <td class=\"light1-m1\">\r\n      " +
                "                  ");
            parameterContainer.Controls[17].RenderControl(__w);
            __w.Write("\r\n                    </td>\r\n                </tr>\r\n                <tr>\r\n       " +
                "             <td nowrap=\"nowrap\" class=\"gray11\">\r\n                        ");
            parameterContainer.Controls[18].RenderControl(__w);
            __w.Write(":\r\n                    </td>\r\n                    <td class=\"light1-m1\">\r\n      " +
                "                  ");
            // Department list, then two non-breaking spaces, then btnManageDepartment and
            // btnRefresh in the same cell.
            parameterContainer.Controls[19].RenderControl(__w);
            __w.Write("&nbsp;&nbsp;\r\n                        ");
            parameterContainer.Controls[20].RenderControl(__w);
            __w.Write("\r\n                        ");
            parameterContainer.Controls[21].RenderControl(__w);
            __w.Write("\r\n                    </td>\r\n                </tr>\r\n                <tr>\r\n       " +
                "             <td nowrap=\"nowrap\" class=\"gray11\">\r\n                        ");
            parameterContainer.Controls[22].RenderControl(__w);
            __w.Write(":\r\n                    </td>\r\n                    <td class=\"light1-m1\">\r\n      " +
                "                  ");
            parameterContainer.Controls[23].RenderControl(__w);
            __w.Write("\r\n                    </td>\r\n                </tr>\r\n                <tr>\r\n       " +
                "             <td nowrap=\"nowrap\" class=\"gray11\">\r\n                        ");
            parameterContainer.Controls[24].RenderControl(__w);
            __w.Write(":\r\n                    </td>\r\n                    <td class=\"light1-m1\">\r\n      " +
                "                  ");
            parameterContainer.Controls[25].RenderControl(__w);
            __w.Write("\r\n                    </td>\r\n                </tr>\r\n                <tr>\r\n       " +
                "             <td colspan=\"3\" class=\"theme1-m1\">\r\n                        ");
            // The telephone heading takes a colspan 3 cell, spanning the label column and both
            // value columns.
            parameterContainer.Controls[26].RenderControl(__w);
            __w.Write("\r\n                    </td>\r\n                </tr>\r\n                <tr>\r\n       " +
                "             <td class=\"gray11\">\r\n                        ");
            // Work 1 row: caption, slice at 1306 of length 270, radio, then the number box in the
            // next cell.
            parameterContainer.Controls[27].RenderControl(__w);
            // First of five 270-length slices at 1306, 1576, 1846, 2116 and 2386. Each phone row
            // uses one, between its caption and its radio.
            this.WriteUTF8ResourceString(__w, 1306, 270, true);
            parameterContainer.Controls[28].RenderControl(__w);
            __w.Write("\r\n                                </td>\r\n                                <td clas" +
                "s=\"light1-m1\">\r\n                                    ");
            parameterContainer.Controls[29].RenderControl(__w);
            __w.Write("\r\n                                </td>\r\n                            </tr>\r\n       " +
                "                 </table>\r\n                    </td>\r\n                </tr>\r\n" +
                "                <tr>\r\n                    <td class=\"gray11\">\r\n                     " +
                "   ");
            // Work 2 row, using the slice at 1576.
            parameterContainer.Controls[30].RenderControl(__w);
            this.WriteUTF8ResourceString(__w, 1576, 270, true);
            parameterContainer.Controls[31].RenderControl(__w);
            __w.Write("\r\n                                </td>\r\n                                <td clas" +
                "s=\"light1-m1\">\r\n                                    ");
            parameterContainer.Controls[32].RenderControl(__w);
            __w.Write("\r\n                                </td>\r\n                            </tr>\r\n       " +
                "                 </table>\r\n                    </td>\r\n                </tr>\r\n" +
                "                <tr>\r\n                    <td class=\"gray11\">\r\n                     " +
                "   ");
            // Home row, using the slice at 1846.
            parameterContainer.Controls[33].RenderControl(__w);
            this.WriteUTF8ResourceString(__w, 1846, 270, true);
            parameterContainer.Controls[34].RenderControl(__w);
            __w.Write("\r\n                                </td>\r\n                                <td clas" +
                "s=\"light1-m1\">\r\n                                    ");
            parameterContainer.Controls[35].RenderControl(__w);
            __w.Write("\r\n                                </td>\r\n                            </tr>\r\n       " +
                "                 </table>\r\n                    </td>\r\n                </tr>\r\n" +
                "                <tr>\r\n                    <td class=\"gray11\">\r\n                     " +
                "   ");
            // Other row, using the slice at 2116.
            parameterContainer.Controls[36].RenderControl(__w);
            this.WriteUTF8ResourceString(__w, 2116, 270, true);
            parameterContainer.Controls[37].RenderControl(__w);
            __w.Write("\r\n                                </td>\r\n                                <td clas" +
                "s=\"light1-m1\">\r\n                                    ");
            parameterContainer.Controls[38].RenderControl(__w);
            __w.Write("\r\n                                </td>\r\n                            </tr>\r\n       " +
                "                 </table>\r\n                    </td>\r\n                </tr>\r\n" +
                "                <tr>\r\n                    <td class=\"gray11\">\r\n                     " +
                "   ");
            // Mobile row, using the slice at 2386. This row alone adds two more cells after the
            // number box.
            parameterContainer.Controls[39].RenderControl(__w);
            this.WriteUTF8ResourceString(__w, 2386, 270, true);
            parameterContainer.Controls[40].RenderControl(__w);
            __w.Write("\r\n                                </td>\r\n                                <td clas" +
                "s=\"light1-m1\">\r\n                                    ");
            parameterContainer.Controls[41].RenderControl(__w);
            __w.Write("\r\n                                </td>\r\n                                ");
            // cellSendSMS renders its own td, so the literal around it does not open a cell for
            // it.
            parameterContainer.Controls[42].RenderControl(__w);
            __w.Write("\r\n                                <td style=\"padding-left: 5px;\">\r\n           " +
                "                         ");
            // btnManageSMS sits in its own padded cell. The literal after it closes the nested
            // table for the mobile row.
            parameterContainer.Controls[43].RenderControl(__w);
            __w.Write("\r\n                                </td>\r\n                            </tr>\r\n       " +
                "                 </table>\r\n                    </td>\r\n                </tr>\r\n" +
                "                <tr>\r\n                    <td class=\"gray11\">\r\n                     " +
                "   ");
            // Fax row: caption in the label cell, then Table1 in a colspan 2 cell, which places
            // the fax box under the phone boxes.
            parameterContainer.Controls[44].RenderControl(__w);
            __w.Write(":\r\n                    </td>\r\n                    <td class=\"light1-m1\" colspan" +
                "=\"2\">\r\n                        ");
            // Rendering Table1 also renders faxPreWidth and faxNumber inside it.
            parameterContainer.Controls[45].RenderControl(__w);
            __w.Write("\r\n                    </td>\r\n                </tr>\r\n                <tr>\r\n       " +
                "             <td colspan=\"3\" class=\"theme1-m1\">\r\n                        ");
            // Work address heading in a colspan 3 cell.
            parameterContainer.Controls[46].RenderControl(__w);
            __w.Write("\r\n                    </td>\r\n                </tr>\r\n                <tr>\r\n       " +
                "             <td class=\"gray11\">\r\n                        ");
            parameterContainer.Controls[47].RenderControl(__w);
            __w.Write(":\r\n                    </td>\r\n                    <td class=\"light1-m1\" colspan" +
                "=\"2\">\r\n                        ");
            parameterContainer.Controls[48].RenderControl(__w);
            __w.Write("\r\n                    </td>\r\n                </tr>\r\n                <tr>\r\n       " +
                "             <td class=\"gray11\">\r\n                        ");
            parameterContainer.Controls[49].RenderControl(__w);
            __w.Write(":\r\n                    </td>\r\n                    <td class=\"light1-m1\" colspan" +
                "=\"2\">\r\n                        ");
            parameterContainer.Controls[50].RenderControl(__w);
            __w.Write("\r\n                    </td>\r\n                </tr>\r\n                <tr>\r\n       " +
                "             <td class=\"gray11\">\r\n                        ");
            // City, State, Zip row: caption, the slice at 2656 of length 288, city box, then state
            // and zip boxes each after a 10px spacer cell.
            parameterContainer.Controls[51].RenderControl(__w);
            // Ends at 2944, where the home address slice of the same length begins.
            this.WriteUTF8ResourceString(__w, 2656, 288, true);
            parameterContainer.Controls[52].RenderControl(__w);
            __w.Write("\r\n                                </td>\r\n                                <td style=" +
                "\"width: 10px\">\r\n                                </td>\r\n                                " +
                "<td class=\"light1-m1\">\r\n                                    ");
            parameterContainer.Controls[53].RenderControl(__w);
            __w.Write("\r\n                                </td>\r\n                                <td style=" +
                "\"width: 10px\">\r\n                                </td>\r\n                                " +
                "<td class=\"light1-m1\">\r\n                                    ");
            parameterContainer.Controls[54].RenderControl(__w);
            __w.Write("\r\n                                </td>\r\n                            </tr>\r\n       " +
                "                 </table>\r\n                    </td>\r\n                </tr>\r\n" +
                "                <tr>\r\n                    <td class=\"gray11\">\r\n                     " +
                "   ");
            parameterContainer.Controls[55].RenderControl(__w);
            __w.Write(":\r\n                    </td>\r\n                    <td class=\"light1-m1\" colspan" +
                "=\"2\">\r\n                        ");
            // Work country list followed by lblWorkCountry in the same cell.
            parameterContainer.Controls[56].RenderControl(__w);
            __w.Write("\r\n                        ");
            parameterContainer.Controls[57].RenderControl(__w);
            __w.Write("\r\n                    </td>\r\n                </tr>\r\n                <tr>\r\n       " +
                "             <td colspan=\"3\" class=\"theme1-m1\">\r\n                        ");
            parameterContainer.Controls[58].RenderControl(__w);
            __w.Write("\r\n                    </td>\r\n                </tr>\r\n                <tr>\r\n       " +
                "             <td class=\"gray11\">\r\n                        ");
            parameterContainer.Controls[59].RenderControl(__w);
            __w.Write(":\r\n                    </td>\r\n                    <td class=\"light1-m1\" colspan" +
                "=\"2\">\r\n                        ");
            parameterContainer.Controls[60].RenderControl(__w);
            __w.Write("\r\n                    </td>\r\n                </tr>\r\n                <tr>\r\n       " +
                "             <td class=\"gray11\">\r\n                        ");
            parameterContainer.Controls[61].RenderControl(__w);
            __w.Write(":\r\n                    </td>\r\n                    <td class=\"light1-m1\" colspan" +
                "=\"2\">\r\n                        ");
            parameterContainer.Controls[62].RenderControl(__w);
            __w.Write("\r\n                    </td>\r\n                </tr>\r\n                <tr>\r\n       " +
                "             <td class=\"gray11\">\r\n                        ");
            parameterContainer.Controls[63].RenderControl(__w);
            // Slice at offset 2944, length 288, ending at 3232. It is the last resource slice
            // written by this control.
            this.WriteUTF8ResourceString(__w, 2944, 288, true);
            parameterContainer.Controls[64].RenderControl(__w);
            __w.Write("\r\n                                </td>\r\n                                <td style=" +
                "\"width: 10px\">\r\n                                </td>\r\n                                " +
                "<td class=\"light1-m1\">\r\n                                    ");
            parameterContainer.Controls[65].RenderControl(__w);
            __w.Write("\r\n                                </td>\r\n                                <td style=" +
                "\"width: 10px\">\r\n                                </td>\r\n                                " +
                "<td class=\"light1-m1\">\r\n                                    ");
            parameterContainer.Controls[66].RenderControl(__w);
            __w.Write("\r\n                                </td>\r\n                            </tr>\r\n       " +
                "                 </table>\r\n                    </td>\r\n                </tr>\r\n" +
                "                <tr>\r\n                    <td class=\"gray11\">\r\n                     " +
                "   ");
            parameterContainer.Controls[67].RenderControl(__w);
            __w.Write(":\r\n                    </td>\r\n                    <td class=\"light1-m1\" colspan" +
                "=\"2\">\r\n                        ");
            parameterContainer.Controls[68].RenderControl(__w);
            __w.Write("\r\n                        ");
            parameterContainer.Controls[69].RenderControl(__w);
            __w.Write("\r\n                    </td>\r\n                </tr>\r\n                <tr>\r\n       " +
                "             <td colspan=\"3\" class=\"theme1-m1\">\r\n                        ");
            parameterContainer.Controls[70].RenderControl(__w);
            __w.Write("\r\n                    </td>\r\n                </tr>\r\n                <tr>\r\n       " +
                "             <td class=\"gray11\">\r\n                        ");
            parameterContainer.Controls[71].RenderControl(__w);
            __w.Write(":\r\n                    </td>\r\n                    <td class=\"light1-m1\" colspan" +
                "=\"2\">\r\n                        ");
            // Birth date cell: month list, gap label, day list, lblDateOfBirth, lblDateErr and
            // Label1, in that order, each separated by whitespace.
            parameterContainer.Controls[72].RenderControl(__w);
            __w.Write("\r\n                        ");
            parameterContainer.Controls[73].RenderControl(__w);
            __w.Write("\r\n                        ");
            parameterContainer.Controls[74].RenderControl(__w);
            __w.Write("\r\n                        ");
            parameterContainer.Controls[75].RenderControl(__w);
            __w.Write("\r\n                        ");
            parameterContainer.Controls[76].RenderControl(__w);
            __w.Write("\r\n                        ");
            parameterContainer.Controls[77].RenderControl(__w);
            __w.Write("\r\n                    </td>\r\n                </tr>\r\n                <tr>\r\n       " +
                "             <td class=\"gray11\">\r\n                        ");
            // No colon is written after loc28, because its caption text already ends with one.
            parameterContainer.Controls[78].RenderControl(__w);
            __w.Write("\r\n                    </td>\r\n                    <td class=\"light1-m1\" colspan" +
                "=\"2\">\r\n                        ");
            parameterContainer.Controls[79].RenderControl(__w);
            __w.Write("\r\n                        ");
            parameterContainer.Controls[80].RenderControl(__w);
            __w.Write("\r\n                    </td>\r\n                </tr>\r\n                <tr>\r\n       " +
                "             <td class=\"gray11\">\r\n                        ");
            // Mobile email row, again with no added colon, followed by the box and its format
            // validator in one cell.
            parameterContainer.Controls[81].RenderControl(__w);
            __w.Write("\r\n                    </td>\r\n                    <td class=\"light1-m1\" colspan" +
                "=\"2\">\r\n                        ");
            parameterContainer.Controls[82].RenderControl(__w);
            __w.Write("\r\n                         ");
            parameterContainer.Controls[83].RenderControl(__w);
            __w.Write("\r\n                    </td>\r\n\r\n                </tr>\r\n                <tr>\r\n" +
                "                    <td class=\"gray11\" valign=\"top\">\r\n                        ");
            parameterContainer.Controls[84].RenderControl(__w);
            __w.Write(":\r\n                    </td>\r\n                    <td class=\"light1-m1\" colspan" +
                "=\"2\">\r\n                        ");
            // Notes box and valNotesCustom share one cell, so the validator's message appears
            // under the box.
            parameterContainer.Controls[85].RenderControl(__w);
            __w.Write("\r\n                        ");
            parameterContainer.Controls[86].RenderControl(__w);
            __w.Write("\r\n                    </td>\r\n                </tr>\r\n                <tr>\r\n       " +
                "             <td colspan=\"3\" class=\"theme1-m1\">\r\n                        ");
            // User custom fields heading, then four rows each pairing a caption with one custom
            // box.
            parameterContainer.Controls[87].RenderControl(__w);
            __w.Write("\r\n                    </td>\r\n                </tr>\r\n                <tr>\r\n       " +
                "             <td class=\"gray11\" nowrap=\"nowrap\">\r\n                        ");
            parameterContainer.Controls[88].RenderControl(__w);
            __w.Write(":\r\n                    </td>\r\n                    <td class=\"light1-m1\" colspan" +
                "=\"2\">\r\n                        ");
            // txtudf1Name is the box under "Custom 1"; Controls[91], [93] and [95] follow in the
            // next three rows.
            parameterContainer.Controls[89].RenderControl(__w);
            __w.Write("\r\n                    </td>\r\n                </tr>\r\n                <tr>\r\n       " +
                "             <td class=\"gray11\" nowrap=\"nowrap\">\r\n                        ");
            parameterContainer.Controls[90].RenderControl(__w);
            __w.Write(":\r\n                    </td>\r\n                    <td class=\"light1-m1\" colspan" +
                "=\"2\">\r\n                        ");
            parameterContainer.Controls[91].RenderControl(__w);
            __w.Write("\r\n                    </td>\r\n                </tr>\r\n                <tr>\r\n       " +
                "             <td class=\"gray11\" nowrap=\"nowrap\">\r\n                        ");
            parameterContainer.Controls[92].RenderControl(__w);
            __w.Write(":\r\n                    </td>\r\n                    <td class=\"light1-m1\" colspan" +
                "=\"2\">\r\n                        ");
            parameterContainer.Controls[93].RenderControl(__w);
            __w.Write("\r\n                    </td>\r\n                </tr>\r\n                <tr>\r\n       " +
                "             <td class=\"gray11\" nowrap=\"nowrap\">\r\n                        ");
            parameterContainer.Controls[94].RenderControl(__w);
            __w.Write(":\r\n                    </td>\r\n                    <td class=\"light1-m1\" colspan" +
                "=\"2\">\r\n                        ");
            parameterContainer.Controls[95].RenderControl(__w);
            __w.Write("\r\n                    </td>\r\n                </tr>\r\n            </table>\r\n        " +
                "</td>\r\n    </tr>\r\n    <tr>\r\n        <td style=\"height: 5px;\">\r\n            &nbsp;\r" +
                "\n        </td>\r\n    </tr>\r\n    <tr>\r\n        <td>\r\n            ");
            // tbPayroll gets its own outer row, after a 5px spacer row, so the payroll table sits
            // below the field table.
            parameterContainer.Controls[96].RenderControl(__w);
            __w.Write("\r\n        </td>\r\n    </tr>\r\n    <tr>\r\n        <td nowrap=\"nowrap\">\r\n            " +
                "");
            // Save, Cancel and Ok are rendered in one nowrap cell in that order, so they stay on
            // one line.
            parameterContainer.Controls[97].RenderControl(__w);
            __w.Write("\r\n            ");
            parameterContainer.Controls[98].RenderControl(__w);
            __w.Write("\r\n            ");
            parameterContainer.Controls[99].RenderControl(__w);
            // Closes the outer layout table opened after the hidden inputs.
            __w.Write("\r\n        </td>\r\n    </tr>\r\n</table>\r\n");
        }
        
        /// <summary>
        /// ASP.NET calls this when it sets the control up, before the control's own lifecycle
        /// events run.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            // Registers the string resource before the tree is built. __BuildControl__control25
            // calls CreateResourceBasedLiteralControl during tree building, and that call reads
            // from this resource.
            base.SetStringResourcePointer(global::ASP.general_changeuserinfo_ascx.__stringResource, 0);
            // Builds the control tree with this control as the container, filling every inherited
            // control field and the 100 entries in Controls that __Render__control1 indexes.
            this.__BuildControlTree(this);
        }
    }
}
