/*
 * Builds the control tree for a card-selection user control: a style block, a table whose first
 * row holds a pre-checked "New Card" radio button, and a Literal named litCard in the second row's
 * cell. FrameworkInitialize runs the base initialization first and then the tree builder, so
 * litCard is assigned during control construction. The factory class at the end creates instances
 * through the parameterless constructor.
 */
using System;
using System.Web;
using System.Web.Caching;
using System.Web.Profile;
using System.Web.Security;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;

namespace ASP {
    
    
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class usercontrol_invoice_stripectrl_ascx : global::LorriLia.UserControl.Invoice.StripeCtrl {
        
        /// <summary>
        /// Static, so it is shared by every instance; only the first constructor call sees it false
        /// and sets it.
        /// </summary>
        private static bool @__initialized;
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public usercontrol_invoice_stripectrl_ascx() {
            // Sets the path that ASP.NET uses to resolve relative URLs in this control against the
            // ~/UserControl/Invoice folder.
            this.AppRelativeVirtualPath = "~/UserControl/Invoice/StripeCtrl.ascx";
            if ((usercontrol_invoice_stripectrl_ascx.@__initialized == false)) {
                usercontrol_invoice_stripectrl_ascx.@__initialized = true;
            }
        }
        
        /// <summary>
        /// The cast throws InvalidCastException if Context.Profile is not a DefaultProfile.
        /// </summary>
        protected global::System.Web.Profile.DefaultProfile Profile {
            get {
                return ((global::System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }
        
        /// <summary>
        /// Returning false turns off ASP.NET's name-based wiring of handlers such as Page_Load, so
        /// any handlers must be attached explicitly.
        /// </summary>
        protected override bool SupportAutoEvents {
            get {
                return false;
            }
        }
        
        /// <summary>
        /// The cast throws InvalidCastException if the running application object is not
        /// global_asax.
        /// </summary>
        protected global::global_asax ApplicationInstance {
            get {
                return ((global::global_asax)(this.Context.ApplicationInstance));
            }
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Literal @__BuildControllitCard() {
            global::System.Web.UI.WebControls.Literal @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Literal();
            this.litCard = @__ctrl;
            @__ctrl.ID = "litCard";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlTree(global::ASP.usercontrol_invoice_stripectrl_ascx @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            // The radio button has value "0" in the savedCards group and is checked by default;
            // clicking it calls the client-side cardDetailsChanged function with the input
            // element.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n<style type=\"text/css\">\r\n    .inputWithIcon input {\r\n        border-radius: 8px;\r\n" +
                        "        -webkit-appearance: none;\r\n        box-sizing: border-box;\r\n        pa" +
                        "dding: 2px 0 2px 6px;\r\n    }\r\n\r\n        .inputWithIcon input:focus {\r\n   " +
                        "         border-radius: 8px;\r\n        }\r\n\r\n    .inputWithIcon table {\r\n  " +
                        "      margin-left: 5px;\r\n    }\r\n\r\n    .inputWithIcon td {\r\n        text-a" +
                        "lign: left !important;\r\n    }\r\n</style>\r\n\r\n<div>\r\n    <table>\r\n        <t" +
                        "r>\r\n            <td style=\"padding-bottom: 20px;\">\r\n                <input ty" +
                        "pe=\"radio\" value=\"0\" name=\"savedCards\" onclick=\"cardDetailsChanged(this)\" ch" +
                        "ecked /><span style=\"vertical-align: bottom; font-weight: bold\">New Card</span" +
                        ">\r\n            </td>\r\n        </tr>\r\n        <tr>\r\n            <td style=" +
                        "\"text-align: left !important; color: initial\">\r\n                "));
            global::System.Web.UI.WebControls.Literal @__ctrl1;
            // litCard is inserted between the two static markup chunks, so whatever Text it
            // receives renders inside the second table cell.
            @__ctrl1 = this.@__BuildControllitCard();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            </td>\r\n        </tr>\r\n    </table>\r\n</div>\r\n"));
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            // The base class initializes first, and only then is the child tree built onto this
            // instance.
            base.FrameworkInitialize();
            this.@__BuildControlTree(this);
        }
    }
}
namespace __ASP {
    using System;
    
    
    /// <summary>
    ///FastObjectFactory_app_web_stripectrl_ascx_192d1c9a class.
    ///Used by the Fast Object Creation functionality
    ///of the Page Parser to create objects within ASP.NET
    ///pages, such as in direct file request handling,
    ///where the virtual path may map to a user control or a
    ///page.  The generated class is isolated from the app domain
    ///it was compiled in to achieve isolation between framework
    ///compilations and user application code.
    ///</summary>
    internal class FastObjectFactory_app_web_stripectrl_ascx_192d1c9a {
        
        /// <summary>
        /// The private constructor blocks instantiation; only the static factory method is meant to
        /// be used.
        /// </summary>
        private FastObjectFactory_app_web_stripectrl_ascx_192d1c9a() {
        }
        
        /// Create_ASP_usercontrol_invoice_stripectrl_ascx private method
        private static object Create_ASP_usercontrol_invoice_stripectrl_ascx() {
            return new ASP.usercontrol_invoice_stripectrl_ascx();
        }
    }
}
