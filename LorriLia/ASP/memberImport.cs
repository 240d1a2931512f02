/*
 * Builds and renders the LDAP member-import form. It has a server field with a required-value
 * validator, account name and password fields, a user-list DN field with a lookup link, a
 * notification control, three import choices and a row offering to mail passwords. The constructor
 * records the control's virtual path. FrameworkInitialize registers the string resource and calls
 * __BuildControlTree, which runs each __BuildControl method, stores each new control in the member
 * of the same name and appends it as a child in a fixed order. __Render__control1 then writes the
 * HTML by picking children by position, so the child order and its index list must agree. A small
 * factory class in a second namespace returns new instances.
 */
namespace ASP {
    using System.Web;
    using System.Web.Caching;
    using System.Web.Profile;
    using System.Web.Security;
    using System.Web.SessionState;
    using System.Web.UI;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    using System.Web.UI.HtmlControls;
    using LorriLia.CustomControl;
    using System.Drawing;
    
    
    /// <summary>
    /// Adds the control tree and rendering on top of MemberImportLDAP. The members filled here,
    /// such as txtLdapServer, rdlUserOpt and trPassword, and the displayLookupDNStr value written
    /// during rendering, are not declared in this class, so they are inherited.
    /// </summary>
    public class memberImport : LorriLia.Desktop.Member.MemberImportLDAP {
        
        /// <summary>
        /// Static, so it is shared by all instances and becomes true on the first construction.
        /// </summary>
        private static bool __initialized;
        
        /// <summary>
        /// Passed to SetStringResourcePointer in FrameworkInitialize; the WriteUTF8ResourceString
        /// call in the render method reads its text block from the resource registered this way.
        /// </summary>
        private static object __stringResource;
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public memberImport() {
            // The framework uses this app-relative path to resolve relative URLs inside the
            // control. It names MemberImportLDAP.ascx, not the class name.
            this.AppRelativeVirtualPath = "~/desktop/member/MemberImportLDAP.ascx";
            if ((global::ASP.memberImport.__initialized == false)) {
                global::ASP.memberImport.__initialized = true;
            }
        }
        
        /// <summary>
        /// Casts the request's profile to DefaultProfile. A null profile passes through as null,
        /// and any other profile type throws InvalidCastException.
        /// </summary>
        protected System.Web.Profile.DefaultProfile Profile {
            get {
                return ((System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }
        
        /// <summary>
        /// Returning false stops handlers from being hooked by naming convention, such as
        /// Page_Load, so every event handler must be attached explicitly.
        /// </summary>
        protected override bool SupportAutoEvents {
            get {
                return false;
            }
        }
        
        /// <summary>
        /// Typed view of the running application object; the cast throws InvalidCastException if
        /// that object is not a global_asax.
        /// </summary>
        protected global_asax ApplicationInstance {
            get {
                return ((global_asax)(this.Context.ApplicationInstance));
            }
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private LorriLia.CustomControl.ZenreNoResource __BuildControlZenreNoResource1() {
            LorriLia.CustomControl.ZenreNoResource @__ctrl;
            @__ctrl = new LorriLia.CustomControl.ZenreNoResource();
            this.ZenreNoResource1 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "ZenreNoResource1";
            @__ctrl.IsBasicFunctions = true;
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Localize __BuildControlloc1() {
            System.Web.UI.WebControls.Localize @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Localize();
            this.loc1 = @__ctrl;
            @__ctrl.ID = "loc1";
            @__ctrl.Text = "LDAP Server";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox __BuildControltxtLdapServer() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.txtLdapServer = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "txtLdapServer";
            @__ctrl.CssClass = "clear-m1";
            // Rendered as the input's maxlength of 50 characters; Columns only sets the visible
            // width.
            @__ctrl.MaxLength = 50;
            @__ctrl.Columns = 20;
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.RequiredFieldValidator __BuildControlvalLdapServerReq() {
            System.Web.UI.WebControls.RequiredFieldValidator @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.RequiredFieldValidator();
            this.valLdapServerReq = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "valLdapServerReq";
            @__ctrl.ErrorMessage = "LDAP Server is required";
            @__ctrl.ControlToValidate = "txtLdapServer";
            // Dynamic display takes no layout space until the field is found empty, so the cell
            // does not carry a blank gap for the message.
            @__ctrl.Display = System.Web.UI.WebControls.ValidatorDisplay.Dynamic;
            @__ctrl.EnableClientScript = false;
            @__ctrl.ForeColor = System.Drawing.Color.Red;
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Localize __BuildControlloc2() {
            System.Web.UI.WebControls.Localize @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Localize();
            this.loc2 = @__ctrl;
            @__ctrl.ID = "loc2";
            @__ctrl.Text = "LDAP Account Name";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox __BuildControltxtLdapAccountName() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.txtLdapAccountName = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "txtLdapAccountName";
            @__ctrl.CssClass = "clear-m1";
            @__ctrl.MaxLength = 20;
            @__ctrl.Columns = 20;
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Localize __BuildControlloc3() {
            System.Web.UI.WebControls.Localize @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Localize();
            this.loc3 = @__ctrl;
            @__ctrl.ID = "loc3";
            @__ctrl.Text = "LDAP Account Password";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox __BuildControltxtLdapAccountPassword() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.txtLdapAccountPassword = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "txtLdapAccountPassword";
            @__ctrl.CssClass = "clear-m1";
            @__ctrl.MaxLength = 20;
            @__ctrl.Columns = 20;
            // Password mode keeps the typed value out of the rendered HTML. After a postback the
            // box comes back empty, and the value exists only in that request's form data.
            @__ctrl.TextMode = System.Web.UI.WebControls.TextBoxMode.Password;
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Localize __BuildControlloc4() {
            System.Web.UI.WebControls.Localize @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Localize();
            this.loc4 = @__ctrl;
            @__ctrl.ID = "loc4";
            @__ctrl.Text = "User List DN";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.LinkButton __BuildControlbtnLookupDNs() {
            System.Web.UI.WebControls.LinkButton @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.LinkButton();
            this.btnLookupDNs = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "btnLookupDNs";
            @__ctrl.Text = "Lookup DN";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox __BuildControltxtLdapUserListDN() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.txtLdapUserListDN = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "txtLdapUserListDN";
            @__ctrl.CssClass = "clear-m1";
            // Allows up to 200 characters, and with 60 columns it is three times as wide as the
            // 20-column boxes above.
            @__ctrl.MaxLength = 200;
            @__ctrl.Columns = 60;
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private usercontrol_notify_ascx __BuildControlnotifyMsg() {
            usercontrol_notify_ascx @__ctrl;
            @__ctrl = new usercontrol_notify_ascx();
            this.notifyMsg = @__ctrl;
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "notifyMsg";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Localize __BuildControlloc5() {
            System.Web.UI.WebControls.Localize @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Localize();
            this.loc5 = @__ctrl;
            @__ctrl.ID = "loc5";
            @__ctrl.Text = "Options";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ListItem __BuildControl__control3() {
            System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ListItem();
            // The three options carry the values 1, 2 and 3 in display order, and SelectedValue
            // reports this string when the first choice is picked.
            @__ctrl.Value = "1";
            @__ctrl.Text = "Overwrite LorriLia information with the file item imported.";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ListItem __BuildControl__control4() {
            System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ListItem();
            @__ctrl.Value = "2";
            @__ctrl.Text = "Do not import names which are already in LorriLia.";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ListItem __BuildControl__control5() {
            System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ListItem();
            @__ctrl.Value = "3";
            @__ctrl.Text = "Allow duplicates to be merged with the LorriLia information.";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control2(System.Web.UI.WebControls.ListItemCollection @__ctrl) {
            System.Web.UI.WebControls.ListItem __ctrl1;
            __ctrl1 = this.__BuildControl__control3();
            @__ctrl.Add(__ctrl1);
            System.Web.UI.WebControls.ListItem __ctrl2;
            __ctrl2 = this.__BuildControl__control4();
            @__ctrl.Add(__ctrl2);
            System.Web.UI.WebControls.ListItem __ctrl3;
            __ctrl3 = this.__BuildControl__control5();
            @__ctrl.Add(__ctrl3);
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.RadioButtonList __BuildControlrdlUserOpt() {
            System.Web.UI.WebControls.RadioButtonList @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.RadioButtonList();
            this.rdlUserOpt = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.RepeatLayout = System.Web.UI.WebControls.RepeatLayout.Table;
            @__ctrl.CssClass = "light1-m1";
            @__ctrl.ID = "rdlUserOpt";
            this.__BuildControl__control2(@__ctrl.Items);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.CheckBox __BuildControlchkPassword() {
            System.Web.UI.WebControls.CheckBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.CheckBox();
            this.chkPassword = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "chkPassword";
            // Starts checked, so mailing passwords is the default on first display unless the user
            // clears the box.
            @__ctrl.Checked = true;
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Localize __BuildControlloc6() {
            System.Web.UI.WebControls.Localize @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Localize();
            this.loc6 = @__ctrl;
            @__ctrl.ID = "loc6";
            @__ctrl.Text = "Send Password to all imported users.";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Localize __BuildControlloc7() {
            System.Web.UI.WebControls.Localize @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Localize();
            this.loc7 = @__ctrl;
            @__ctrl.ID = "loc7";
            @__ctrl.Text = "Note";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Localize __BuildControlloc8() {
            System.Web.UI.WebControls.Localize @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Localize();
            this.loc8 = @__ctrl;
            @__ctrl.ID = "loc8";
            @__ctrl.Text = "The password can be sent later by going to Home Page";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Localize __BuildControlloc9() {
            System.Web.UI.WebControls.Localize @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Localize();
            this.loc9 = @__ctrl;
            @__ctrl.ID = "loc9";
            @__ctrl.Text = "User Admin";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Localize __BuildControlloc10() {
            System.Web.UI.WebControls.Localize @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Localize();
            this.loc10 = @__ctrl;
            @__ctrl.ID = "loc10";
            @__ctrl.Text = "Reinvite User";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control7() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            @__ctrl.ColSpan = 2;
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "light-m2");
            System.Web.UI.IParserAccessor @__parser;
            @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t\t"));
            System.Web.UI.WebControls.CheckBox __ctrl1;
            __ctrl1 = this.__BuildControlchkPassword();
            @__parser.AddParsedSubObject(__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t\t"));
            System.Web.UI.WebControls.Localize __ctrl2;
            __ctrl2 = this.__BuildControlloc6();
            @__parser.AddParsedSubObject(__ctrl2);
            // With the pieces below, this renders inside a light-s2 span as: (Note  : The password
            // can be sent later by going to Home Page >> User Admin >> Reinvite User.) Each
            // &gt;&gt; literal displays as >>.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t\t<br />\r\n\t\t<span class=\"light-s2\">("));
            System.Web.UI.WebControls.Localize __ctrl3;
            __ctrl3 = this.__BuildControlloc7();
            @__parser.AddParsedSubObject(__ctrl3);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("  : "));
            System.Web.UI.WebControls.Localize __ctrl4;
            __ctrl4 = this.__BuildControlloc8();
            @__parser.AddParsedSubObject(__ctrl4);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(" &gt;&gt; "));
            System.Web.UI.WebControls.Localize __ctrl5;
            __ctrl5 = this.__BuildControlloc9();
            @__parser.AddParsedSubObject(__ctrl5);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(" &gt;&gt; "));
            System.Web.UI.WebControls.Localize __ctrl6;
            __ctrl6 = this.__BuildControlloc10();
            @__parser.AddParsedSubObject(__ctrl6);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(".)</span>\r\n\t"));
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control6(System.Web.UI.HtmlControls.HtmlTableCellCollection @__ctrl) {
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl1;
            __ctrl1 = this.__BuildControl__control7();
            @__ctrl.Add(__ctrl1);
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableRow __BuildControltrPassword() {
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableRow();
            this.trPassword = @__ctrl;
            @__ctrl.ID = "trPassword";
            this.__BuildControl__control6(@__ctrl.Cells);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControlTree(global::ASP.memberImport @__ctrl) {
            LorriLia.CustomControl.ZenreNoResource __ctrl1;
            __ctrl1 = this.__BuildControlZenreNoResource1();
            System.Web.UI.IParserAccessor @__parser;
            @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(__ctrl1);
            System.Web.UI.WebControls.Localize __ctrl2;
            __ctrl2 = this.__BuildControlloc1();
            @__parser.AddParsedSubObject(__ctrl2);
            System.Web.UI.WebControls.TextBox __ctrl3;
            __ctrl3 = this.__BuildControltxtLdapServer();
            @__parser.AddParsedSubObject(__ctrl3);
            System.Web.UI.WebControls.RequiredFieldValidator __ctrl4;
            __ctrl4 = this.__BuildControlvalLdapServerReq();
            @__parser.AddParsedSubObject(__ctrl4);
            System.Web.UI.WebControls.Localize __ctrl5;
            __ctrl5 = this.__BuildControlloc2();
            @__parser.AddParsedSubObject(__ctrl5);
            System.Web.UI.WebControls.TextBox __ctrl6;
            __ctrl6 = this.__BuildControltxtLdapAccountName();
            @__parser.AddParsedSubObject(__ctrl6);
            System.Web.UI.WebControls.Localize __ctrl7;
            __ctrl7 = this.__BuildControlloc3();
            @__parser.AddParsedSubObject(__ctrl7);
            System.Web.UI.WebControls.TextBox __ctrl8;
            __ctrl8 = this.__BuildControltxtLdapAccountPassword();
            @__parser.AddParsedSubObject(__ctrl8);
            System.Web.UI.WebControls.Localize __ctrl9;
            __ctrl9 = this.__BuildControlloc4();
            @__parser.AddParsedSubObject(__ctrl9);
            System.Web.UI.WebControls.LinkButton __ctrl10;
            __ctrl10 = this.__BuildControlbtnLookupDNs();
            @__parser.AddParsedSubObject(__ctrl10);
            System.Web.UI.WebControls.TextBox __ctrl11;
            __ctrl11 = this.__BuildControltxtLdapUserListDN();
            @__parser.AddParsedSubObject(__ctrl11);
            usercontrol_notify_ascx __ctrl12;
            __ctrl12 = this.__BuildControlnotifyMsg();
            @__parser.AddParsedSubObject(__ctrl12);
            System.Web.UI.WebControls.Localize __ctrl13;
            __ctrl13 = this.__BuildControlloc5();
            @__parser.AddParsedSubObject(__ctrl13);
            System.Web.UI.WebControls.RadioButtonList __ctrl14;
            __ctrl14 = this.__BuildControlrdlUserOpt();
            @__parser.AddParsedSubObject(__ctrl14);
            System.Web.UI.HtmlControls.HtmlTableRow __ctrl15;
            __ctrl15 = this.__BuildControltrPassword();
            @__parser.AddParsedSubObject(__ctrl15);
            // Child rendering is replaced by __Render__control1. From here on, only what that
            // method writes reaches the output, so a child added above but never rendered there
            // would not appear.
            @__ctrl.SetRenderMethodDelegate(new System.Web.UI.RenderMethod(this.__Render__control1));
        }
        
        /// <summary>
        /// Writes tr rows, each with a gray11 label cell followed by a colon and a light1-m1 value
        /// cell. It reaches children by position, so inserting a child in __BuildControlTree shifts
        /// every later index here. The output begins at tr with no enclosing table, so the
        /// surrounding markup has to provide one.
        /// </summary>
        private void __Render__control1(System.Web.UI.HtmlTextWriter __w, System.Web.UI.Control parameterContainer) {
            // Index 0, ZenreNoResource1, is written ahead of every row.
            parameterContainer.Controls[0].RenderControl(__w);
            __w.Write("\r\n");
            __w.Write("\r\n<tr>\r\n\t<td nowrap=\"nowrap\" class=\"gray11\">\r\n\t\t");
            parameterContainer.Controls[1].RenderControl(__w);
            __w.Write(":\r\n\t</td>\r\n\t<td class=\"light1-m1\">\r\n\t\t");
            parameterContainer.Controls[2].RenderControl(__w);
            __w.Write("\r\n\t\t");
            // Index 3 is the validator, placed in the same cell right after the server box so its
            // message shows beside the field.
            parameterContainer.Controls[3].RenderControl(__w);
            __w.Write("\r\n\t</td>\r\n</tr>\r\n<tr>\r\n\t<td nowrap=\"nowrap\" class=\"gray11\">\r\n\t\t");
            parameterContainer.Controls[4].RenderControl(__w);
            __w.Write(":\r\n\t</td>\r\n\t<td class=\"light1-m1\">\r\n\t\t");
            // Index 5 is the account-name box; the note after it is plain text and is not enforced
            // by any validator here.
            parameterContainer.Controls[5].RenderControl(__w);
            __w.Write(" (Required if server needs authentication)\r\n\t</td>\r\n</tr>\r\n<tr>\r\n\t<td nowrap=\"nowrap\" class=\"gray11\">\r\n\t\t");
            parameterContainer.Controls[6].RenderControl(__w);
            __w.Write(":\r\n\t</td>\r\n\t<td class=\"light1-m1\">\r\n\t\t");
            parameterContainer.Controls[7].RenderControl(__w);
            __w.Write(" (Required if server needs authentication)\r\n\t</td>\r\n</tr>\r\n<tr>\r\n\t<td nowrap=\"nowrap\" class=\"gray11\">\r\n\t\t");
            parameterContainer.Controls[8].RenderControl(__w);
            __w.Write(":<br />\r\n\t\t");
            parameterContainer.Controls[9].RenderControl(__w);
            // Writes a 401-byte block from offset 0 of the registered string resource, then the
            // inherited displayLookupDNStr. Both land between the lookup link and the DN box.
            this.WriteUTF8ResourceString(__w, 0, 401, true);
            __w.Write(displayLookupDNStr);
            __w.Write("\r\n\t\t");
            parameterContainer.Controls[10].RenderControl(__w);
            __w.Write("\r\n\t\t");
            // Index 11, the notification control, renders inside the DN cell right after the DN
            // box.
            parameterContainer.Controls[11].RenderControl(__w);
            __w.Write("\r\n\t</td>\r\n</tr>\r\n<tr>\r\n\t<td nowrap=\"nowrap\" class=\"gray11\">\r\n\t\t");
            parameterContainer.Controls[12].RenderControl(__w);
            __w.Write(":\r\n\t</td>\r\n\t<td class=\"light1-m1\">\r\n\t\t");
            parameterContainer.Controls[13].RenderControl(__w);
            __w.Write("\r\n\t</td>\r\n</tr>\r\n");
            // Index 14, trPassword, produces its own tr element, so it is written with no row
            // markup around it.
            parameterContainer.Controls[14].RenderControl(__w);
            __w.Write("\r\n");
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            // The order matters: base setup runs first, the string resource is registered before
            // anything can render from it, and the tree is built here so every child exists before
            // later page events use those members.
            base.FrameworkInitialize();
            this.SetStringResourcePointer(global::ASP.memberImport.__stringResource, 0);
            this.__BuildControlTree(this);
        }
    }
}
namespace __ASP {
    /// <summary>
    /// Returns new memberImport instances through a static method. The private constructor keeps
    /// the class from being instantiated outside itself.
    /// </summary>
    internal class FastObjectFactory_app_web_memberimportldap_ascx_f0f4654 {
        
        private FastObjectFactory_app_web_memberimportldap_ascx_f0f4654() {
        }
        
        /// <summary>
        /// Each call returns a new, separate control; instances share nothing except memberImport's
        /// static fields.
        /// </summary>
        private static object Create_ASP_memberImport() {
            return new global::ASP.memberImport();
        }
    }
}
