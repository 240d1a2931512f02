/*
 * Builds the child controls of a mobile delete-confirmation popup. FrameworkInitialize calls
 * __BuildControlTree, which adds static markup literals in order, with a Label and a Button placed
 * between them. Each of those two controls comes from its own builder method, which also stores it
 * in the inherited field before it is added. The result is a popup that can't be dismissed by
 * tapping outside it; it has a header, a message slot, a Delete button and a plain Cancel link. A
 * separate factory creates the control through its parameterless constructor.
 */
namespace ASP {
    using System.ComponentModel.Design;
    using System.Data.SqlClient;
    using System.Diagnostics;
    using System.Web;
    using System.Web.Caching;
    using System.Web.Configuration;
    using System.Web.DynamicData;
    using System.Web.Profile;
    using System.Web.Security;
    using System.Web.SessionState;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    using System.Web.UI.WebControls.WebParts;
    using System.Xml.XPath;
    using LorriLia.Mobile;

    [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class mobile_deletepopup_ascx : LorriLia.Mobile.DeletePopup {

        /// <summary>
        /// Set on the first construction only; nothing else in this class reads it.
        /// </summary>
        private static bool __initialized;

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public mobile_deletepopup_ascx() {
            this.AppRelativeVirtualPath = "~/Mobile/DeletePopup.ascx";
            // Only the first instance changes the flag; every later construction skips the block.
            if ((global::ASP.mobile_deletepopup_ascx.__initialized == false)) {
                global::ASP.mobile_deletepopup_ascx.__initialized = true;
            }
        }

        /// <summary>
        /// Direct cast, so an InvalidCastException is thrown if the current profile is not a
        /// DefaultProfile.
        /// </summary>
        protected System.Web.Profile.DefaultProfile Profile {
            get {
                return ((System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }

        /// <summary>
        /// With this false, the framework does not bind handlers by method name, so events must be
        /// attached explicitly.
        /// </summary>
        protected override bool SupportAutoEvents {
            get {
                return false;
            }
        }

        /// <summary>
        /// Direct cast, which throws if the running application object is not global_asax.
        /// </summary>
        protected global_asax ApplicationInstance {
            get {
                return ((global_asax)(this.Context.ApplicationInstance));
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControllblConfirmMessage() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblConfirmMessage = @__ctrl;
            // The page skin is applied before ID and the other properties, so values set
            // afterwards override the skin.
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblConfirmMessage";
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Button __BuildControlbtnDeletepopup() {
            System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Button();
            this.btnDeletepopup = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("href", "#");
            @__ctrl.ID = "btnDeletepopup";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "clr-warning ui-btn ui-corner-all ui-shadow ui-btn-inline ui-btn-a");
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("data-rel", "back");
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("data-transition", "flow");
            @__ctrl.Text = "Delete";
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControlTree(ASP.mobile_deletepopup_ascx __ctrl) {
            // The order of AddParsedSubObject calls is the order the pieces render, so the
            // literals and controls must stay in this sequence.
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));

            // data-dismissible="false" means the popup closes only through the Delete or Cancel
            // buttons.
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n<div data-role=\"popup\" id=\"popupDialog\" data-overlay-theme=\"a\"\r\n" +
                    "    data-theme=\"b\" data-dismissible=\"false\" style=\"max-width: 400px;\">\r\n    <div data" +
                    "-role=\"header\" data-theme=\"a\">\r\n        <h1 style=\"text-align: center\">Delete?</h1>\r\n" +
                    "    </div>\r\n    <div role=\"main\" class=\"ui-content\">\r\n        <" +
                    "h6 class=\"ui-title\">\r\n            "));
            // The label is wrapped in the h6 opened by the previous literal and closed by the next
            // one. It carries no text at build time.
            System.Web.UI.WebControls.Label @__ctrl2 = this.__BuildControllblConfirmMessage();
            __parser.AddParsedSubObject(@__ctrl2);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        </h6>\r\n        <div data-role=\"controlgroup\" data-type=\"horizo" +
                    "ntal\"></div>\r\n        "));
            System.Web.UI.WebControls.Button @__ctrl3 = this.__BuildControlbtnDeletepopup();
            __parser.AddParsedSubObject(@__ctrl3);
            // Cancel is a plain anchor rather than a server control, so it only navigates back and
            // never raises a server event.
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        <div class=\"ui-btn ui-input-btn ui-corner-all ui-shadow\" style=\"" +
                    "width:100%; margin: 10px 0 0 0; padding: 0\">\r\n        <a href=\"#\" ID=\"btnCancelpopup" +
                    "\" class=\"ui-btn ui-corner-all ui-shadow ui-btn-inline\"\r\n            data-rel=\"back\">Cancel</a>\r\n" +
                    "        </div>\r\n    </div>\r\n</div>\r\n"));
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            // The base setup runs before the tree is built, so the controls exist before any later
            // lifecycle stage touches them.
            base.FrameworkInitialize();
            this.__BuildControlTree(this);
        }
    }
}
namespace __ASP {
    using System.ComponentModel.Design;
    using System.Data.SqlClient;
    using System.Diagnostics;
    using System.Web;
    using System.Web.Caching;
    using System.Web.Configuration;
    using System.Web.DynamicData;
    using System.Web.Profile;
    using System.Web.Security;
    using System.Web.SessionState;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    using System.Web.UI.WebControls.WebParts;
    using System.Xml.XPath;

    /// <summary>
    /// The private constructor prevents instances; the static method below creates the control and
    /// returns it typed as object.
    /// </summary>
    internal class FastObjectFactory_app_web_deletepopup_ascx_da240a29 {

        private FastObjectFactory_app_web_deletepopup_ascx_da240a29() {
        }

        private static object Create_ASP_mobile_deletepopup_ascx() {
            ASP.mobile_deletepopup_ascx @__obj;
            @__obj = new ASP.mobile_deletepopup_ascx();
            return @__obj;
        }
    }
}
