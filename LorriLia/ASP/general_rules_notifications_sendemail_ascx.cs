/*
 * Builds the "Send Email" user control at "~/General/Rules/Notifications/SendEmail.ascx" on top of
 * the SendEmail base class. During FrameworkInitialize, the control tree is assembled from a
 * caption label, a line break and a multi-line text box stored in txtMail. Typed accessors expose
 * the request's profile and application objects. A small factory in a separate namespace returns
 * new instances of the control.
 */
namespace ASP {
    using LorriLia.General;
    using LorriLia.General.Rules.Notifications;
    using LorriLia.General.Rules;
    using LorriLia.General.Rules.Actions;
    using System.Data.SqlClient;
    using LorriLia.Common;
    using LorriLia.General.Security;
    using System.Net.Mail;
    using System.IO.Compression;
    using System.Security.Cryptography;
    using System.Security.Cryptography.X509Certificates;
    using System.Data.Common;
    using System.Data.Odbc;
    using System.Data.OleDb;
    using System.Web.Mail;
    using System.Web.Profile;
    using System.Web;
    using System.Web.Security;
    using System.Web.UI;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    using System.Web.UI.HtmlControls;
    
    
    public class general_rules_notifications_sendemail_ascx : LorriLia.General.Rules.Notifications.SendEmail {
        
        protected System.Web.UI.WebControls.Label lbl;

        private static bool __initialized;

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public general_rules_notifications_sendemail_ascx() {
            this.AppRelativeVirtualPath = "~/General/Rules/Notifications/SendEmail.ascx";
            if ((__initialized == false)) {
                __initialized = true;
            }
        }
        
        /// <summary>
        /// Casts Context.Profile to DefaultProfile, so it throws InvalidCastException when the
        /// configured profile is a different type.
        /// </summary>
        protected System.Web.Profile.DefaultProfile Profile {
            get {
                return ((System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }
        
        /// <summary>
        /// Same cast pattern: the running application instance must be of type global_asax, or the
        /// cast throws.
        /// </summary>
        protected global_asax ApplicationInstance {
            get {
                return ((global_asax)(this.Context.ApplicationInstance));
            }
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControllbl() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lbl = @__ctrl;
            // The stylesheet skin is applied before ID and Text are set, so these explicit values
            // override anything the skin supplies.
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lbl";
            @__ctrl.Text = "Send Email";
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox __BuildControltxtMail() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            // Stores the box in txtMail so the SendEmail base logic can read what the user typed.
            this.txtMail = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "txtMail";
            @__ctrl.Rows = 5;
            @__ctrl.Columns = 30;
            @__ctrl.TextMode = System.Web.UI.WebControls.TextBoxMode.MultiLine;
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControlTree(general_rules_notifications_sendemail_ascx @__ctrl) {
            System.Web.UI.WebControls.Label @__ctrl1;
            @__ctrl1 = this.__BuildControllbl();
            // Children are added through IParserAccessor in markup order, so this sequence decides
            // render order: label, break, text box, trailing whitespace.
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n<br />\r\n"));
            System.Web.UI.WebControls.TextBox @__ctrl2;
            @__ctrl2 = this.__BuildControltxtMail();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n"));
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            // The base initialization runs first, then the children are added to the control tree.
            base.FrameworkInitialize();
            this.__BuildControlTree(this);
        }
    }
}

namespace __ASP {
    internal class FastObjectFactory_app_web_sendemail_ascx_7d9aeb37 {
        
        /// <summary>
        /// The private constructor means the factory is never instantiated; only its static creator
        /// is used.
        /// </summary>
        private FastObjectFactory_app_web_sendemail_ascx_7d9aeb37() {
        }

        /// <summary>
        /// Returns a new, separate control instance on every call.
        /// </summary>
        private static object Create_ASP_general_rules_notifications_sendemail_ascx() {
            return new ASP.general_rules_notifications_sendemail_ascx();
        }
    }
}
