/*
 * Builds a user control that lets an admin optionally set a password and an expiration date for a
 * new document. A checkbox and text box for the password, then a checkbox and date picker for the
 * expiration, are created and added to the control in a fixed order. The render method reads them
 * back by that position. It also writes an inline script that enables or disables each input when
 * its checkbox changes. Both inputs start disabled on the server side.
 */
namespace ASP {
    using System.Web;
    using System.Web.Caching;
    using System.Web.Profile;
    using System.Web.Security;
    using System.Web.SessionState;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    using LorriLia.CustomerPortal.Admin.Component;
    
    
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class customerportal_admin_component_documentnew_ascx : LorriLia.CustomerPortal.Admin.Component.DocumentNew {
        
        /// <summary>
        /// Static, so it is shared by every instance in the application domain; the first
        /// construction sets it and it stays true afterwards.
        /// </summary>
        private static bool @__initialized;
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public customerportal_admin_component_documentnew_ascx() {
            // Gives the control its app-relative .ascx location, which ASP.NET uses to resolve
            // relative paths inside the control.
            this.AppRelativeVirtualPath = "~/CustomerPortal/Admin/Component/DocumentNew.ascx";
            if ((global::ASP.customerportal_admin_component_documentnew_ascx.@__initialized == false)) {
                global::ASP.customerportal_admin_component_documentnew_ascx.@__initialized = true;
            }
        }
        
        /// <summary>
        /// Plain cast, so an InvalidCastException is thrown if the configured profile is not a
        /// DefaultProfile.
        /// </summary>
        protected global::System.Web.Profile.DefaultProfile Profile {
            get {
                return ((global::System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }
        
        /// <summary>
        /// Returning false turns off name-based wiring, so handlers such as Page_Load are not
        /// hooked up automatically and must be attached explicitly.
        /// </summary>
        protected override bool SupportAutoEvents {
            get {
                return false;
            }
        }
        
        /// <summary>
        /// Plain cast; it throws if the running application object is not the global_asax type.
        /// </summary>
        protected global_asax ApplicationInstance {
            get {
                return ((global_asax)(this.Context.ApplicationInstance));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.CheckBox @__BuildControlchkPassword() {
            global::System.Web.UI.WebControls.CheckBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.CheckBox();
            this.chkPassword = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "chkPassword";
            @__ctrl.Text = "Password";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("onClick", "EnableDisableTextBox(this)");
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TextBox @__BuildControltxtPassword() {
            global::System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TextBox();
            this.txtPassword = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "txtPassword";
            // Starts disabled; the client script enables it only while chkPassword is checked.
            @__ctrl.Enabled = false;
            // Rendered as the input's maxlength, so the browser stops typing after 20 characters.
            @__ctrl.MaxLength = 20;
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.CheckBox @__BuildControlchkExpiryDate() {
            global::System.Web.UI.WebControls.CheckBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.CheckBox();
            this.chkExpiryDate = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "chkExpiryDate";
            @__ctrl.Text = "Expiration:";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("onclick", "EnableDisableTextBoxtxtExpiration(this)");
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::LorriLia.Component.Web.UI.OCDatePicker @__BuildControltxtExpire() {
            global::LorriLia.Component.Web.UI.OCDatePicker @__ctrl;
            @__ctrl = new global::LorriLia.Component.Web.UI.OCDatePicker();
            this.txtExpire = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "txtExpire";
            // Starts disabled; the client script calls set_enabled(chkexpiration.checked) to
            // switch it.
            @__ctrl.Enabled = false;
            @__ctrl.EnableTyping = false;
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlTree(global::ASP.customerportal_admin_component_documentnew_ascx @__ctrl) {
            global::System.Web.UI.WebControls.CheckBox @__ctrl1;
            @__ctrl1 = this.@__BuildControlchkPassword();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            global::System.Web.UI.WebControls.TextBox @__ctrl2;
            @__ctrl2 = this.@__BuildControltxtPassword();
            @__parser.AddParsedSubObject(@__ctrl2);
            global::System.Web.UI.WebControls.CheckBox @__ctrl3;
            @__ctrl3 = this.@__BuildControlchkExpiryDate();
            @__parser.AddParsedSubObject(@__ctrl3);
            global::LorriLia.Component.Web.UI.OCDatePicker @__ctrl4;
            @__ctrl4 = this.@__BuildControltxtExpire();
            @__parser.AddParsedSubObject(@__ctrl4);
            // The delegate replaces default child rendering, so the children appear only where
            // __Render__control1 places them.
            @__ctrl.SetRenderMethodDelegate(new System.Web.UI.RenderMethod(this.__Render__control1));
        }
        
        /// <summary>
        /// ClientIDs are written into the script rather than the server IDs, because naming
        /// containers prefix the rendered element ids. The script finds the password box with
        /// getElementById and the date picker with $find.
        /// </summary>
        private void @__Render__control1(System.Web.UI.HtmlTextWriter @__w, System.Web.UI.Control parameterContainer) {
            @__w.Write("\r\n\r\n<script type=\"text/javascript\">\r\n    function radNoPassword_selected() {\r\n        document.getE" +
                    "lementById(\"");
            @__w.Write(this.txtPassword.ClientID);
            @__w.Write("\").disabled = true;\r\n    }\r\n    function radWithPassword_selected() {\r\n        document" +
                    ".getElementById(\"");
            @__w.Write(this.txtPassword.ClientID);
            @__w.Write("\").disabled = false;\r\n    }\r\n    function radNoExpiration_selected() {\r\n        $fin" +
                    "d(\"");
            @__w.Write(this.txtExpire.ClientID);
            @__w.Write("\").set_enabled(false);\r\n    }\r\n    function radExpireOn_selected() {\r\n        $find(" +
                    "\"");
            @__w.Write(this.txtExpire.ClientID);
            @__w.Write("\").set_enabled(true);\r\n    }\r\n\r\n\r\n    function EnableDisableTextBox(chkpassword) " +
                    "{\r\n        var txtpw = document.getElementById(\"");
            @__w.Write(this.txtPassword.ClientID);
            @__w.Write("\");\r\n        txtpw.disabled = chkpassword.checked ? false : true;\r\n        if (!" +
                    "txtpw.disabled) {\r\n            txtpw.focus();\r\n        }\r\n    }\r\n\r\n    function Enabl" +
                    "eDisableTextBoxtxtExpiration(chkexpiration) {\r\n        //var txtexpiration = document" +
                    ".getElementById(\"txtExpire\");\r\n        //txtexpiration.disabled = chkexpiration.che" +
                    "cked ? false : true;\r\n        $find(\"");
            @__w.Write(this.txtExpire.ClientID);
            @__w.Write("\").set_enabled(chkexpiration.checked);\r\n\r\n        //if (!txtexpiration.disabled) {\r\n " +
                    "       //    txtexpiration.focus();\r\n        //}\r\n    }\r\n</script>\r\n<fieldset>\r\n    <" +
                    "div>\r\n        <div style=\"margin: 16px 0 8px 0;\">\r\n            ");
            // Index 0 is chkPassword and index 1 is txtPassword, as set by the add order in
            // __BuildControlTree.
            parameterContainer.Controls[0].RenderControl(@__w);
            @__w.Write("\r\n            ");
            parameterContainer.Controls[1].RenderControl(@__w);
            @__w.Write("\r\n        </div>\r\n\r\n        <div style=\"margin-bottom: 24px;\">\r\n            ");
            // Index 2 is chkExpiryDate and index 3 is txtExpire.
            parameterContainer.Controls[2].RenderControl(@__w);
            @__w.Write("\r\n            ");
            parameterContainer.Controls[3].RenderControl(@__w);
            @__w.Write("\r\n        </div>\r\n    </div>\r\n\r\n</fieldset>\r\n");
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            // The base setup runs first, and the child controls are built afterwards.
            base.FrameworkInitialize();
            this.@__BuildControlTree(this);
        }
    }
}
#pragma warning restore 1591
