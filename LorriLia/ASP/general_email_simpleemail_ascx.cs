/*
 * Builds the fixed layout of a simple email form: a fieldset whose table holds From, To, Subject
 * and Body rows, a rich editor that starts hidden, and a captcha block. FrameworkInitialize hands
 * control to __BuildControlTree, which appends literal HTML fragments and child controls in
 * document order. Each __BuildControl method creates one control, assigns it to an instance field
 * such as txtfrom, tbBody or trCaptcha, and applies its settings, so SimpleEmail code can read
 * those fields once the tree exists. Rows that must be addressable are built as HtmlTableRow
 * objects through a chain of row builder, cell-collection filler, cell builder and leaf builder.
 */
namespace ASP {
    using System.Web;
    using System.Web.SessionState;
    using System.Web.UI;
    using System.Web.UI.WebControls;
    using System.Web.UI.HtmlControls;
    using System.Web.Profile;

    /// <summary>
    /// The markup-backed form for SimpleEmail: it adds no behaviour of its own beyond building
    /// controls and exposing typed Profile and ApplicationInstance accessors.
    /// </summary>
    public class general_email_simpleemail_ascx : LorriLia.General.Email.SimpleEmail {
        
        /// <summary>
        /// Process-wide flag, shared by every instance in the AppDomain; the constructor sets it on
        /// the first instance, and no code here reads it for anything else.
        /// </summary>
        private static bool __initialized;
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public general_email_simpleemail_ascx() {
            // Relative URLs and resources inside this control resolve against this path, so it
            // must stay in step with the .ascx file's location.
            this.AppRelativeVirtualPath = "~/general/email/simpleemail.ascx";
            // Only the first construction enters this block; every later instance finds the flag
            // already true and skips it.
            if ((__initialized == false)) {
                __initialized = true;
            }
        }
        
        /// <summary>
        /// Casts the request's profile to DefaultProfile; an InvalidCastException results if the
        /// configured profile object is of another type.
        /// </summary>
        protected System.Web.Profile.DefaultProfile Profile {
            get {
                return ((System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }
        
        /// <summary>
        /// Returning false turns off name-based wiring, so methods like Page_Load are not hooked up
        /// automatically and handlers must be attached in code.
        /// </summary>
        protected override bool SupportAutoEvents {
            get {
                return false;
            }
        }
        
        /// <summary>
        /// Casts the running HttpApplication to the global_asax type, so it fails with an
        /// InvalidCastException if the application object is of another type.
        /// </summary>
        protected global_asax ApplicationInstance {
            get {
                return ((global_asax)(this.Context.ApplicationInstance));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Localize __BuildControllocFromadd() {
            global::System.Web.UI.WebControls.Localize @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Localize();
            // The field is assigned before the ID and text are set, the same order every builder
            // in this class follows, so the field and the tree always refer to one instance.
            this.locFromadd = @__ctrl;
            @__ctrl.ID = "locFromadd";
            @__ctrl.Text = "From:";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::ASP.usercontrol_tooltip_ascx __BuildControltooltipfrom() {
            global::ASP.usercontrol_tooltip_ascx @__ctrl;
            @__ctrl = new global::ASP.usercontrol_tooltip_ascx();
            this.tooltipfrom = @__ctrl;
            // The tooltip is created with new instead of being loaded from its path, so it must be
            // tied to the page here before it is used in the tree.
            @__ctrl.InitializeAsUserControl(this.Page);
            // hideevent goes in as a plain attribute through IAttributeAccessor rather than as a
            // typed property; the next lines do the same for toolTipTag.
            @__ctrl.ID = "tooltipfrom";
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("hideevent", "ManualClose");
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TextBox __BuildControltxtfrom() {
            global::System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TextBox();
            this.txtfrom = @__ctrl;
            // The skin is applied first so the width and attributes set after it win over any skin
            // values for the same properties.
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "txtfrom";
            // 600 px matches the other inputs and the 600 px captcha table; the autocomplete value
            // set next asks browsers not to offer saved entries for this field.
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(600D, System.Web.UI.WebControls.UnitType.Pixel);
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("autocomplete", "new-password");
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Localize __BuildControllocToAdd() {
            global::System.Web.UI.WebControls.Localize @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Localize();
            this.locToAdd = @__ctrl;
            @__ctrl.ID = "locToAdd";
            @__ctrl.Text = "To:";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::ASP.usercontrol_tooltip_ascx __BuildControltoolTipTag() {
            global::ASP.usercontrol_tooltip_ascx @__ctrl;
            @__ctrl = new global::ASP.usercontrol_tooltip_ascx();
            this.toolTipTag = @__ctrl;
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "toolTipTag";
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("hideevent", "ManualClose");
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control3() {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                "));
            global::System.Web.UI.WebControls.Localize __ctrl1 = this.__BuildControllocToAdd();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(__ctrl1);
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                "));
            global::ASP.usercontrol_tooltip_ascx __ctrl2 = this.__BuildControltoolTipTag();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(__ctrl2);
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n            "));
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TextBox __BuildControltbEmailIds() {
            global::System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TextBox();
            this.tbEmailIds = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "tbEmailIds";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(600D, System.Web.UI.WebControls.UnitType.Pixel);
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("autocomplete", "new-password");
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control4() {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                "));
            global::System.Web.UI.WebControls.TextBox __ctrl1 = this.__BuildControltbEmailIds();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(__ctrl1);
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n            "));
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control2(global::System.Web.UI.HtmlControls.HtmlTableCellCollection __ctrl) {
            global::System.Web.UI.HtmlControls.HtmlTableCell __ctrl1;
            __ctrl1 = this.__BuildControl__control3();
            __ctrl.Add(__ctrl1);
            global::System.Web.UI.HtmlControls.HtmlTableCell __ctrl2;
            __ctrl2 = this.__BuildControl__control4();
            __ctrl.Add(__ctrl2);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableRow __BuildControlemailIds() {
            global::System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableRow();
            // Keeping the To row in a field lets code hide or show the whole row, label and input
            // together, through its Visible property.
            this.emailIds = @__ctrl;
            @__ctrl.ID = "emailIds";
            this.__BuildControl__control2(@__ctrl.Cells);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Localize __BuildControllocSub() {
            global::System.Web.UI.WebControls.Localize @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Localize();
            this.locSub = @__ctrl;
            @__ctrl.ID = "locSub";
            @__ctrl.Text = "Subject:";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control6() {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                "));
            global::System.Web.UI.WebControls.Localize __ctrl1 = this.__BuildControllocSub();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(__ctrl1);
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n            "));
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TextBox __BuildControltbSubject() {
            global::System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TextBox();
            this.tbSubject = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "tbSubject";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(600D, System.Web.UI.WebControls.UnitType.Pixel);
            // The subject starts disabled; browsers do not post values from disabled inputs, so
            // text a user types there cannot reach the server until code sets Enabled to true.
            @__ctrl.Enabled = false;
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("autocomplete", "new-password");
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control7() {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                "));
            global::System.Web.UI.WebControls.TextBox __ctrl1 = this.__BuildControltbSubject();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(__ctrl1);
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n            "));
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control5(global::System.Web.UI.HtmlControls.HtmlTableCellCollection __ctrl) {
            global::System.Web.UI.HtmlControls.HtmlTableCell __ctrl1;
            __ctrl1 = this.__BuildControl__control6();
            __ctrl.Add(__ctrl1);
            global::System.Web.UI.HtmlControls.HtmlTableCell __ctrl2;
            __ctrl2 = this.__BuildControl__control7();
            __ctrl.Add(__ctrl2);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableRow __BuildControltrSubject() {
            global::System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableRow();
            this.trSubject = @__ctrl;
            @__ctrl.ID = "trSubject";
            this.__BuildControl__control5(@__ctrl.Cells);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Localize __BuildControlLocalize1() {
            global::System.Web.UI.WebControls.Localize @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Localize();
            // Unlike the other labels, this one's field name does not match its role; it holds the
            // "Body:" caption.
            this.Localize1 = @__ctrl;
            @__ctrl.ID = "Localize1";
            @__ctrl.Text = "Body:";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TextBox __BuildControltbBody() {
            global::System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TextBox();
            this.tbBody = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "tbBody";
            // Multi-line mode renders a textarea; the sizes give a 600 by 200 px box with 14 px
            // text.
            @__ctrl.TextMode = System.Web.UI.WebControls.TextBoxMode.MultiLine;
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(600D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.Height = new System.Web.UI.WebControls.Unit(200D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.Font.Size = new System.Web.UI.WebControls.FontUnit(new System.Web.UI.WebControls.Unit(14D, System.Web.UI.WebControls.UnitType.Pixel));
            // Like the subject, the body starts disabled, so a user's edits are not posted back
            // while it stays that way.
            @__ctrl.Enabled = false;
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::LorriLia.Component.Web.UI.OCEditor __BuildControlhtmlEditor() {
            global::LorriLia.Component.Web.UI.OCEditor @__ctrl;
            @__ctrl = new global::LorriLia.Component.Web.UI.OCEditor();
            this.htmlEditor = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "htmlEditor";
            // Hidden controls are not rendered at all, so the editor sends no markup until code
            // sets Visible to true; it shares the Body cell with tbBody.
            @__ctrl.Visible = false;
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(600D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.Height = new System.Web.UI.WebControls.Unit(280D, System.Web.UI.WebControls.UnitType.Pixel);
            // Names the client function defined in the script block that __BuildControlTree adds
            // first; renaming either side breaks the hookup.
            @__ctrl.OnClientCommandExecuted = "editorCommandExecuted";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Literal __BuildControllitCaptcha() {
            global::System.Web.UI.WebControls.Literal @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Literal();
            this.litCaptcha = @__ctrl;
            @__ctrl.ID = "litCaptcha";
            // The leading asterisk matches the "required" class given to this label's cell.
            @__ctrl.Text = "* Verify security code:";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control11() {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            // The required class goes on the td element itself, so styling applies to the whole
            // label cell.
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "required");
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                            "));
            global::System.Web.UI.WebControls.Literal __ctrl1 = this.__BuildControllitCaptcha();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(__ctrl1);
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                        "));
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TextBox __BuildControltxtCaptcha() {
            global::System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TextBox();
            this.txtCaptcha = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "txtCaptcha";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(160D, System.Web.UI.WebControls.UnitType.Pixel);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControllblErrmsg() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.lblErrmsg = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblErrmsg";
            @__ctrl.ForeColor = System.Drawing.Color.Red;
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control12() {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                            "));
            global::System.Web.UI.WebControls.TextBox __ctrl1 = this.__BuildControltxtCaptcha();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(__ctrl1);
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                            "));
            global::System.Web.UI.WebControls.Label __ctrl2 = this.__BuildControllblErrmsg();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(__ctrl2);
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                        "));
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control14(global::Telerik.Web.UI.CaptchaImage __ctrl) {
            __ctrl.EnableCaptchaAudio = true;
            __ctrl.UseAudioFiles = true;
            __ctrl.Width = 161;
            __ctrl.Height = 31;
            __ctrl.TextColor = System.Drawing.Color.FromArgb(202, 218, 218);
            __ctrl.BackgroundColor = System.Drawing.Color.FromArgb(63, 79, 79);
            __ctrl.RenderImageOnly = true;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::LorriLia.Component.Web.UI.OCCaptcha __BuildControlOcCaptcha1() {
            global::LorriLia.Component.Web.UI.OCCaptcha @__ctrl;
            @__ctrl = new global::LorriLia.Component.Web.UI.OCCaptcha();
            this.OcCaptcha1 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "OcCaptcha1";
            // Refresh is turned off and the refresh link text is empty, while the audio link reads
            // "Listen Audio".
            @__ctrl.EnableRefreshImage = false;
            // With Display set to None the error text never renders next to the validator; it can
            // appear only in a validation summary for the same group.
            @__ctrl.Display = System.Web.UI.WebControls.ValidatorDisplay.None;
            @__ctrl.ForeColor = System.Drawing.Color.Red;
            @__ctrl.ErrorMessage = "*The security code is not valid.";
            @__ctrl.CaptchaLinkButtonText = "";
            @__ctrl.CaptchaAudioLinkButtonText = "Listen Audio";
            // Must equal the ID given to the input in __BuildControltxtCaptcha; if one changes
            // without the other the validator points at a control that is not there.
            @__ctrl.ValidatedTextBoxID = "txtCaptcha";
            // Only buttons or Validate calls using the SubmitInfo group run this check; anything
            // posting with another group skips the captcha.
            @__ctrl.ValidationGroup = "SubmitInfo";
            // The validator already owns its CaptchaImage, so the builder configures that object
            // rather than creating a new one.
            this.__BuildControl__control14(@__ctrl.CaptchaImage);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control13() {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            // The captcha image cell spans two columns, giving the inner row four columns: label,
            // input with error, and the image across two.
            @__ctrl.ColSpan = 2;
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                            "));
            global::LorriLia.Component.Web.UI.OCCaptcha __ctrl1 = this.__BuildControlOcCaptcha1();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(__ctrl1);
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                        "));
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control10(global::System.Web.UI.HtmlControls.HtmlTableCellCollection __ctrl) {
            global::System.Web.UI.HtmlControls.HtmlTableCell __ctrl1;
            __ctrl1 = this.__BuildControl__control11();
            __ctrl.Add(__ctrl1);
            global::System.Web.UI.HtmlControls.HtmlTableCell __ctrl2;
            __ctrl2 = this.__BuildControl__control12();
            __ctrl.Add(__ctrl2);
            global::System.Web.UI.HtmlControls.HtmlTableCell __ctrl3;
            __ctrl3 = this.__BuildControl__control13();
            __ctrl.Add(__ctrl3);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableRow __BuildControlcaptcha() {
            global::System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableRow();
            // The inner row is kept in the captcha field, separate from trCaptcha, so code can
            // target either the inner row or the whole outer row.
            this.captcha = @__ctrl;
            @__ctrl.ID = "captcha";
            this.__BuildControl__control10(@__ctrl.Cells);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control9() {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            // Spanning both columns of the outer table lets the nested 600 px table, opened by the
            // literal that follows, line up with the 600 px inputs above it.
            @__ctrl.ColSpan = 2;
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                <table class=\"boxBorder\" style=\"width: 600px\">\r\n                    "));
            global::System.Web.UI.HtmlControls.HtmlTableRow __ctrl1 = this.__BuildControlcaptcha();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(__ctrl1);
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                </table>\r\n            "));
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control8(global::System.Web.UI.HtmlControls.HtmlTableCellCollection __ctrl) {
            global::System.Web.UI.HtmlControls.HtmlTableCell __ctrl1;
            __ctrl1 = this.__BuildControl__control9();
            __ctrl.Add(__ctrl1);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableRow __BuildControltrCaptcha() {
            global::System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableRow();
            // Hiding trCaptcha removes the whole captcha block, the nested table included, since
            // that table lives inside this row's single cell.
            this.trCaptcha = @__ctrl;
            @__ctrl.ID = "trCaptcha";
            this.__BuildControl__control8(@__ctrl.Cells);
            return @__ctrl;
        }
        
        /// <summary>
        /// Appends the whole form in document order. The first literal defines
        /// editorCommandExecuted, which only acts in Chrome: when an editor dialog opens, once its
        /// frame loads it clears the content cell's inline style and resizes the dialog. Each later
        /// literal closes or opens td and tr tags around the next control, so moving one control
        /// call without its neighbouring literals breaks the HTML nesting.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControlTree(general_email_simpleemail_ascx __ctrl) {
            ((global::System.Web.UI.IParserAccessor)(__ctrl)).AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n<script type=\"text/javascript\">\r\n    function editorCommandExecuted(editor, args) {\r\n        if (!$telerik.isChrome)\r\n            return;\r\n        var dialogName = args.get_commandName();\r\n        var dialogWin = editor.get_dialogOpener()._dialogContainers[dialogName];\r\n        if (dialogWin) {\r\n            var cellEl = dialogWin.get_contentElement() || dialogWin.ui.contentCell || dialogWin.ui.content,\r\n                frame = dialogWin.get_contentFrame();\r\n            frame.onload = function () {\r\n                cellEl.style.cssText = \"\";\r\n                dialogWin.autoSize();\r\n            };\r\n        }\r\n    }\r\n</script>\r\n<fieldset class=\"inputForm\">\r\n    <table>\r\n        <tr>\r\n            <td>\r\n                "));
            
            // The From row is plain markup, not an HtmlTableRow, so unlike the To, Subject and
            // captcha rows it has no field that can hide it as a unit.
            global::System.Web.UI.WebControls.Localize __ctrl1 = this.__BuildControllocFromadd();
            ((global::System.Web.UI.IParserAccessor)(__ctrl)).AddParsedSubObject(__ctrl1);
            ((global::System.Web.UI.IParserAccessor)(__ctrl)).AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                "));
            
            global::ASP.usercontrol_tooltip_ascx __ctrl2 = this.__BuildControltooltipfrom();
            ((global::System.Web.UI.IParserAccessor)(__ctrl)).AddParsedSubObject(__ctrl2);
            ((global::System.Web.UI.IParserAccessor)(__ctrl)).AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n            </td>\r\n            <td>\r\n                "));
            
            global::System.Web.UI.WebControls.TextBox __ctrl3 = this.__BuildControltxtfrom();
            ((global::System.Web.UI.IParserAccessor)(__ctrl)).AddParsedSubObject(__ctrl3);
            ((global::System.Web.UI.IParserAccessor)(__ctrl)).AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n            </td>\r\n        </tr>\r\n        "));
            
            // Rows built as HtmlTableRow render their own tr tags, which is why the literals
            // around them hold no tr markup of their own.
            global::System.Web.UI.HtmlControls.HtmlTableRow __ctrl4 = this.__BuildControlemailIds();
            ((global::System.Web.UI.IParserAccessor)(__ctrl)).AddParsedSubObject(__ctrl4);
            ((global::System.Web.UI.IParserAccessor)(__ctrl)).AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n        "));
            
            global::System.Web.UI.HtmlControls.HtmlTableRow __ctrl5 = this.__BuildControltrSubject();
            ((global::System.Web.UI.IParserAccessor)(__ctrl)).AddParsedSubObject(__ctrl5);
            ((global::System.Web.UI.IParserAccessor)(__ctrl)).AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n        <tr>\r\n            <td>\r\n                "));
            
            global::System.Web.UI.WebControls.Localize __ctrl6 = this.__BuildControlLocalize1();
            ((global::System.Web.UI.IParserAccessor)(__ctrl)).AddParsedSubObject(__ctrl6);
            ((global::System.Web.UI.IParserAccessor)(__ctrl)).AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n            </td>\r\n            <td>\r\n                "));
            
            global::System.Web.UI.WebControls.TextBox __ctrl7 = this.__BuildControltbBody();
            ((global::System.Web.UI.IParserAccessor)(__ctrl)).AddParsedSubObject(__ctrl7);
            ((global::System.Web.UI.IParserAccessor)(__ctrl)).AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                "));
            
            // The editor is added right after tbBody within the same td, before the literal that
            // closes the Body row.
            global::LorriLia.Component.Web.UI.OCEditor __ctrl8 = this.__BuildControlhtmlEditor();
            ((global::System.Web.UI.IParserAccessor)(__ctrl)).AddParsedSubObject(__ctrl8);
            ((global::System.Web.UI.IParserAccessor)(__ctrl)).AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n            </td>\r\n        </tr>\r\n        "));
            
            global::System.Web.UI.HtmlControls.HtmlTableRow __ctrl9 = this.__BuildControltrCaptcha();
            ((global::System.Web.UI.IParserAccessor)(__ctrl)).AddParsedSubObject(__ctrl9);
            ((global::System.Web.UI.IParserAccessor)(__ctrl)).AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n    </table>\r\n</fieldset>\r\n"));
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            // The base setup runs before the tree is built; once this method returns, every field
            // assigned by the builders refers to a live control for later lifecycle events.
            base.FrameworkInitialize();
            this.__BuildControlTree(this);
        }
    }
}
