/*
 * Builds the fixed child controls of the SendEmail user control found at
 * ~/General/Rules/Actions/Tracker/SendEmail.ascx: a caption, an address textbox, and two
 * validators that check that textbox. FrameworkInitialize runs the base setup first and then
 * __BuildControlTree. __BuildControlTree calls each builder in turn, and each builder also stores
 * its control in the matching inherited field. A separate internal class exposes a static method
 * that returns a new instance of the control through its parameterless constructor.
 */
namespace ASP {
    using System.Drawing;
    using System.Web;
    using System.Web.Caching;
    using System.Web.DynamicData;
    using System.Web.Profile;
    using System.Web.Security;
    using System.Web.SessionState;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    using LorriLia.General.Rules.Actions.Tracker;

    public class general_rules_actions_tracker_sendemail_ascx : SendEmail {
        
        /// <summary>
        /// A static flag that the first construction sets to true; nothing shown here reads it.
        /// </summary>
        private static bool __initialized;
        
        [System.Diagnostics.DebuggerNonUserCode()]
        public general_rules_actions_tracker_sendemail_ascx() {
            // Runs before the flag check on every construction, so each instance reports the .ascx
            // location that its relative references resolve against.
            this.AppRelativeVirtualPath = "~/General/Rules/Actions/Tracker/SendEmail.ascx";
            if ((general_rules_actions_tracker_sendemail_ascx.__initialized == false)) {
                general_rules_actions_tracker_sendemail_ascx.__initialized = true;
            }
        }
        
        protected System.Web.Profile.DefaultProfile Profile {
            get {
                // A direct cast, so it throws InvalidCastException if the context profile is some
                // other type.
                return ((System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }
        
        protected override bool SupportAutoEvents {
            get {
                // Returning false stops the framework from wiring handlers by method name, so
                // events must be attached explicitly, as ServerValidate is below.
                return false;
            }
        }
        
        protected global_asax ApplicationInstance {
            get {
                return ((global_asax)(this.Context.ApplicationInstance));
            }
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Localize @__BuildControlloc22() {
            System.Web.UI.WebControls.Localize @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Localize();
            // Stores the control in the inherited loc22 field before configuring it, so base-class
            // code works on this same instance.
            this.loc22 = @__ctrl;
            @__ctrl.ID = "loc22";
            // The trailing non-breaking space stops the caption from wrapping away from the
            // textbox that follows.
            @__ctrl.Text = "Send email to\u00A0";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TextBox @__BuildControlEmailTo() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.EmailTo = @__ctrl;
            // The skin is applied before Width is set, so the explicit 200-pixel width overrides
            // any skin width.
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "EmailTo";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(200D, System.Web.UI.WebControls.UnitType.Pixel);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.CustomValidator @__BuildControlregexEmailValid() {
            System.Web.UI.WebControls.CustomValidator @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.CustomValidator();
            this.regexEmailValid = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "regexEmailValid";
            @__ctrl.ErrorMessage = "*<br />The email address you have entered is not valid";
            // Like any CustomValidator with ValidateEmptyText left at its default, this one skips
            // an empty textbox, so blank input is reported only by txtreqVal.
            @__ctrl.ControlToValidate = "EmailTo";
            @__ctrl.Display = System.Web.UI.WebControls.ValidatorDisplay.Dynamic;
            @__ctrl.ForeColor = System.Drawing.Color.Red;
            // With client script off, the address check happens only on the server during postback
            // validation, and its message appears after the round trip.
            @__ctrl.EnableClientScript = false;
            // Removing the handler before adding it keeps IsEmailValid subscribed once, even if
            // this builder runs twice on the same instance.
            @__ctrl.ServerValidate -= new System.Web.UI.WebControls.ServerValidateEventHandler(this.IsEmailValid);
            @__ctrl.ServerValidate += new System.Web.UI.WebControls.ServerValidateEventHandler(this.IsEmailValid);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.RequiredFieldValidator @__BuildControltxtreqVal() {
            System.Web.UI.WebControls.RequiredFieldValidator @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.RequiredFieldValidator();
            this.txtreqVal = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "txtreqVal";
            // Client script is on here, unlike the custom check, so an empty box can be caught in
            // the browser before any postback.
            @__ctrl.EnableClientScript = true;
            @__ctrl.Display = System.Web.UI.WebControls.ValidatorDisplay.Dynamic;
            @__ctrl.ControlToValidate = "EmailTo";
            // The message goes in Text rather than ErrorMessage, so it shows inline beside the
            // field.
            @__ctrl.Text = "<br/>Error: Value should not be empty.";
            @__ctrl.ForeColor = System.Drawing.Color.Red;
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControlTree(general_rules_actions_tracker_sendemail_ascx @__ctrl) {
            // Children render in the order they are added: caption, textbox, address check, then
            // empty check, with literal line breaks between them.
            System.Web.UI.WebControls.Localize @__ctrl1 = this.@__BuildControlloc22();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
            System.Web.UI.WebControls.TextBox @__ctrl2 = this.@__BuildControlEmailTo();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n"));
            System.Web.UI.WebControls.CustomValidator @__ctrl3 = this.@__BuildControlregexEmailValid();
            @__parser.AddParsedSubObject(@__ctrl3);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n"));
            System.Web.UI.WebControls.RequiredFieldValidator @__ctrl4 = this.@__BuildControltxtreqVal();
            @__parser.AddParsedSubObject(@__ctrl4);
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        protected override void FrameworkInitialize() {
            // The children are added after base initialization and before the Init and Load
            // stages, so EmailTo exists to receive posted data.
            base.FrameworkInitialize();
            this.@__BuildControlTree(this);
        }
    }
}

namespace __ASP {
    /// <summary>
    ///FastObjectFactory_app_web_sendemail_ascx_b73594d9 class.
    ///</summary>
    /// <remarks>
    ///Auto-generated.
    ///</remarks>
    internal class FastObjectFactory_app_web_sendemail_ascx_b73594d9 {
        
        /// <summary>
        /// The constructor is private, so instances can't be created and only the static method is
        /// reachable.
        /// </summary>
        private FastObjectFactory_app_web_sendemail_ascx_b73594d9() {
        }
        
        /// <summary>
        ///Create_ASP_general_rules_actions_tracker_sendemail_ascx method.
        ///</summary>
        /// <remarks>
        ///Auto-generated method.
        ///</remarks>
        private static object Create_ASP_general_rules_actions_tracker_sendemail_ascx() {
            // Returns a new control typed as object, and the caller casts it.
            ASP.general_rules_actions_tracker_sendemail_ascx @__obj;
            @__obj = new ASP.general_rules_actions_tracker_sendemail_ascx();
            return @__obj;
        }
    }
}
