/*
 * Builds a password-change form out of HTML table fragments and server controls, and stores each
 * control it creates in a field so other members can read the user's choices. FrameworkInitialize
 * runs the base setup and then __BuildControlTree, which calls one builder method per control and
 * appends the results between literal markup pieces. The order of those append calls is the order
 * of the rendered HTML. The two radio buttons share one group, so only one can be selected, and
 * both submit the form when changed.
 */
namespace ASP {
    using System.Web;
    using System.Web.Profile;
    using System.Web.UI;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    using System.Web.UI.HtmlControls;

    /// <summary>
    /// Control class for "~/general/changePassword.ascx". It builds the form's control tree and
    /// inherits its behaviour from LorriLia.General.ChangePassword, which reads radAuto, radManual,
    /// txtPassword and chkPwEmail through the fields assigned here.
    /// </summary>
    public class general_changepassword_ascx : LorriLia.General.ChangePassword {
        
        /// <summary>
        /// Shared by every instance; the first constructor call sets it to true and later calls
        /// find it already set.
        /// </summary>
        private static bool __initialized;
        
        [System.Diagnostics.DebuggerNonUserCode()]
        public general_changepassword_ascx() {
            // Records the application-relative path of the markup this class renders, so "~" and
            // relative paths inside the control resolve against that file's folder.
            this.AppRelativeVirtualPath = "~/general/changePassword.ascx";
            if ((general_changepassword_ascx.__initialized == false)) {
                general_changepassword_ascx.__initialized = true;
            }
        }
        
        /// <summary>
        /// The explicit cast throws InvalidCastException if the context's profile is of another
        /// type; a null profile passes through as null.
        /// </summary>
        protected global::System.Web.Profile.DefaultProfile Profile {
            get {
                return ((global::System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }
        
        /// <summary>
        /// Returning false stops the framework from binding handlers by method name such as
        /// Page_Load, so any event handler has to be attached explicitly.
        /// </summary>
        protected override bool SupportAutoEvents {
            get {
                return false;
            }
        }
        
        /// <summary>
        /// As with Profile, this cast throws if the running application object is not of this type.
        /// </summary>
        protected global::ASP.global_asax ApplicationInstance {
            get {
                return ((global::ASP.global_asax)(this.Context.ApplicationInstance));
            }
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.RadioButton __BuildControlradAuto() {
            // Each builder assigns the field before setting properties, so the field and the tree
            // hold the same instance, and applies the page's theme skin first so that the explicit
            // settings below override skin values.
            global::System.Web.UI.WebControls.RadioButton @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.RadioButton();
            this.radAuto = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "radAuto";
            @__ctrl.GroupName = "Password";
            // Makes automatic creation the selected mode when the form first renders.
            @__ctrl.Checked = true;
            // Any change of selection submits the form at once, so the server sees the new mode
            // without a separate button.
            @__ctrl.AutoPostBack = true;
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.Label __BuildControlloc6() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.loc6 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "loc6";
            // Renders as a label whose for attribute points at radAuto's client ID, so clicking
            // the text selects that radio button; the ID must match the one set in
            // __BuildControlradAuto.
            @__ctrl.AssociatedControlID = "radAuto";
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("Automatically create password and email to user"));
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.RadioButton __BuildControlradManual() {
            global::System.Web.UI.WebControls.RadioButton @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.RadioButton();
            this.radManual = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "radManual";
            // The same group name as radAuto makes the browser uncheck one when the other is
            // picked; radManual starts unchecked because Checked is left at false.
            @__ctrl.GroupName = "Password";
            @__ctrl.AutoPostBack = true;
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.Label __BuildControlloc7() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.loc7 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "loc7";
            @__ctrl.AssociatedControlID = "radManual";
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("Set password manually"));
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.Label __BuildControlloc8() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.loc8 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "loc8";
            // This ID must match the one set on the text box below; if either is renamed alone,
            // the label cannot find its target when it renders.
            @__ctrl.AssociatedControlID = "txtPassword";
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("Password:"));
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.TextBox __BuildControltxtPassword() {
            global::System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TextBox();
            this.txtPassword = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "txtPassword";
            // Sets the box's visible width in characters only; no MaxLength is set, so input
            // length is not limited here.
            @__ctrl.Columns = 25;
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.CheckBox __BuildControlchkPwEmail() {
            global::System.Web.UI.WebControls.CheckBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.CheckBox();
            this.chkPwEmail = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "chkPwEmail";
            // Starts checked, so unless the user clears it the form reports that the password
            // should be emailed.
            @__ctrl.Checked = true;
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.Label __BuildControlloc9() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.loc9 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "loc9";
            @__ctrl.AssociatedControlID = "chkPwEmail";
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("Email password to user"));
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControlTree(global::ASP.general_changepassword_ascx @__ctrl) {
            // Children are appended to the control itself, so the rendered output follows exactly
            // the sequence of calls below.
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            // Opens the outer two-column table; the first row holds the automatic option.
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n<table border=\"0\" cellpadding=\"2\" cellspacing=\"2\" class=\"boxBorder\">\r\n    <tr>\r\n        <td style=\"vertical-align: top\">\r\n            "));
            global::System.Web.UI.WebControls.RadioButton @__ctrl1;
            @__ctrl1 = this.__BuildControlradAuto();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n        </td>\r\n        <td>\r\n            "));
            global::System.Web.UI.WebControls.Label @__ctrl2;
            @__ctrl2 = this.__BuildControlloc6();
            @__parser.AddParsedSubObject(@__ctrl2);
            // Closes the automatic row and starts the manual row, whose first cell holds the
            // radManual button.
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n        </td>\r\n    </tr>\r\n    <tr>\r\n        <td style=\"vertical-align: top\">\r\n            "));
            global::System.Web.UI.WebControls.RadioButton @__ctrl3;
            @__ctrl3 = this.__BuildControlradManual();
            @__parser.AddParsedSubObject(@__ctrl3);
            // The manual row's second cell gets a nested table that stacks the label, the password
            // box and the email checkbox in three rows.
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n        </td>\r\n        <td>\r\n            <table cellpadding=\"1\" cellspacing=\"1\">\r\n                <tr>\r\n                    <td>\r\n                        "));
            global::System.Web.UI.WebControls.Label @__ctrl4;
            @__ctrl4 = this.__BuildControlloc7();
            @__parser.AddParsedSubObject(@__ctrl4);
            // The non-breaking space indents the password line under the manual option's caption.
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                    </td>\r\n                </tr>\r\n                <tr>\r\n                    <td>\r\n                        &nbsp;"));
            global::System.Web.UI.WebControls.Label @__ctrl5;
            @__ctrl5 = this.__BuildControlloc8();
            @__parser.AddParsedSubObject(@__ctrl5);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                        "));
            global::System.Web.UI.WebControls.TextBox @__ctrl6;
            @__ctrl6 = this.__BuildControltxtPassword();
            @__parser.AddParsedSubObject(@__ctrl6);
            // Same indentation for the email checkbox line.
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                    </td>\r\n                </tr>\r\n                <tr>\r\n                    <td>\r\n                        &nbsp;"));
            global::System.Web.UI.WebControls.CheckBox @__ctrl7;
            @__ctrl7 = this.__BuildControlchkPwEmail();
            @__parser.AddParsedSubObject(@__ctrl7);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                        "));
            global::System.Web.UI.WebControls.Label @__ctrl8;
            @__ctrl8 = this.__BuildControlloc9();
            @__parser.AddParsedSubObject(@__ctrl8);
            // Closes the nested table, the manual row and the outer table, so every opening tag
            // above is matched.
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                    </td>\r\n                </tr>\r\n            </table>\r\n        </td>\r\n    </tr>\r\n</table>\r\n"));
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        protected override void FrameworkInitialize() {
            // Base setup runs first, then the tree is built; since this happens before the Init
            // events, the control fields are already filled when later lifecycle handlers read
            // them.
            base.FrameworkInitialize();
            this.__BuildControlTree(this);
        }
    }
}
