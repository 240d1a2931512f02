/*
 * Builds and renders a settings page for outgoing SMTP mail inside a master page, with boxes for
 * server name, login, password, port and timeout, a security choice, a test address with a test
 * button, and Save and Cancel controls. The constructor fills two static fields once with the
 * page's file dependencies. FrameworkInitialize then sets the master page, queues a content
 * template and registers those dependencies. When that template runs it creates eleven controls,
 * stores each in a field of the base page and adds them to the container in a fixed order. It then
 * hands rendering to a method that writes the HTML and client script around the controls, choosing
 * each control by its position.
 */
using System.Configuration;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;

using System.Web.Caching;
using Telerik.Web.UI;
using LorriLia.UserControl;
using LorriLia.Setup.Site;
using LorriLia.Component.Web.UI;
using LorriLia.Setup;
using System.Web.SessionState;

namespace ASP {
    /// <summary>
    /// IRequiresSessionState gives each request read-write session access. The control fields
    /// assigned below are not declared in this class, so they are members of the base Smtp type.
    /// </summary>
    public class setup_site_smtp_aspx : global::LorriLia.Setup.Site.Smtp, global::System.Web.SessionState.IRequiresSessionState, global::System.Web.IHttpHandler {
        
        /// <summary>
        /// The first instance sets this to true, so the dependency array is built only once per
        /// application domain and later constructors skip that block.
        /// </summary>
        private static bool @__initialized;
        
        /// <summary>
        /// Holds the wrapped dependency list. FrameworkInitialize reads it on every request, so the
        /// constructor has to fill it before any request builds the page.
        /// </summary>
        private static object @__fileDependencies;
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public setup_site_smtp_aspx() {
            string[] dependencies;
            // This is set on every instance, unlike the static fields below, which are set only by
            // the first.
            this.AppRelativeVirtualPath = "~/Setup/Site/Smtp.aspx";
            if ((global::ASP.setup_site_smtp_aspx.@__initialized == false)) {
                // There are four entries: the page, its master page and two user-control files. A
                // change to any of them is registered against the response through
                // FrameworkInitialize.
                dependencies = new string[4];
                dependencies[0] = "~/Setup/Site/Smtp.aspx";
                dependencies[1] = "~/Setup/master/Setting.master";
                dependencies[2] = "~/UserControl/FloMenu.ascx";
                dependencies[3] = "~/UserControl/Notify.ascx";
                // The paths are converted once into the wrapped form that
                // AddWrappedFileDependencies accepts, and storing the result statically shares it
                // across all later instances.
                global::ASP.setup_site_smtp_aspx.@__fileDependencies = this.GetWrappedFileDependencies(dependencies);
                global::ASP.setup_site_smtp_aspx.@__initialized = true;
            }
        }
        
        /// <summary>
        /// Casts Context.Profile to the default profile type, so a profile object of any other type
        /// raises InvalidCastException when this property is read.
        /// </summary>
        protected global::System.Web.Profile.DefaultProfile Profile {
            get {
                return ((global::System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }
        
        /// <summary>
        /// Returning false turns off name-based hookup of handlers such as Page_Load, so any page
        /// event handler has to be attached explicitly.
        /// </summary>
        protected override bool SupportAutoEvents {
            get {
                return false;
            }
        }
        
        /// <summary>
        /// Casts the application object to the global_asax type, so members of that type can be
        /// used without a cast at each call site.
        /// </summary>
        protected global::global_asax ApplicationInstance {
            get {
                return ((global::global_asax)(this.Context.ApplicationInstance));
            }
        }

        /// <summary>
        /// Creates the notification user control, stores it in notifyMsg and returns it to
        /// __BuildControlcontHome, which adds it as child 0.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
        private global::ASP.usercontrol_notify_ascx __BuildControlnotifyMsg() {
            global::ASP.usercontrol_notify_ascx @__ctrl;

            @__ctrl = new global::ASP.usercontrol_notify_ascx();

            this.notifyMsg = @__ctrl;

            @__ctrl.InitializeAsUserControl(this.Page);

            @__ctrl.ID = "notifyMsg";

            // The control starts hidden. While Visible is false, RenderControl at index 0 writes
            // nothing, so a message shows only after other code makes it visible.
            @__ctrl.Visible = false;

            return @__ctrl;
        }

        /// <summary>
        /// Builds the server-name box, child 1, which the layout marks as required with a red
        /// asterisk.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
        private global::LorriLia.Component.Web.UI.OCTextBox __BuildControltxtEmailServer() {
            global::LorriLia.Component.Web.UI.OCTextBox @__ctrl;

            @__ctrl = new global::LorriLia.Component.Web.UI.OCTextBox();

            this.txtEmailServer = @__ctrl;

            @__ctrl.TemplateControl = this;

            // The skin is applied before the properties below are set, so the explicit Width and
            // EmptyMessage set afterwards take precedence over theme values.
            @__ctrl.ApplyStyleSheetSkin(this.Page);

            @__ctrl.ID = "txtEmailServer";

            @__ctrl.Width = System.Web.UI.WebControls.Unit.Parse("380px", global::System.Globalization.CultureInfo.InvariantCulture);

            // EmptyMessage is the hint text shown while the box is empty. It is not stored in
            // Text.
            @__ctrl.EmptyMessage = "Enter server ip address or url";

            @__ctrl.EnableViewState = true;

            return @__ctrl;
        }

        /// <summary>
        /// Builds the login box, child 2. It has no default text and no hint.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
        private global::LorriLia.Component.Web.UI.OCTextBox __BuildControltxtSmtpLogin() {
            global::LorriLia.Component.Web.UI.OCTextBox @__ctrl;

            @__ctrl = new global::LorriLia.Component.Web.UI.OCTextBox();

            this.txtSmtpLogin = @__ctrl;

            @__ctrl.TemplateControl = this;

            @__ctrl.ApplyStyleSheetSkin(this.Page);

            @__ctrl.ID = "txtSmtpLogin";

            @__ctrl.Width = System.Web.UI.WebControls.Unit.Parse("380px", global::System.Globalization.CultureInfo.InvariantCulture);

            @__ctrl.EnableViewState = true;

            return @__ctrl;
        }

        /// <summary>
        /// Points the password box's client OnLoad event at loadPassword, the script function
        /// written by __RendercontHome. The two names must stay in step, or the box is never
        /// filled.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
        private void __BuildControl__control2(global::Telerik.Web.UI.InputClientEvents __ctrl) {

            __ctrl.OnLoad = "loadPassword";
        }

        /// <summary>
        /// Builds the password box, child 3.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
        private global::LorriLia.Component.Web.UI.OCTextBox __BuildControltxtSmtpPassword() {
            global::LorriLia.Component.Web.UI.OCTextBox @__ctrl;

            @__ctrl = new global::LorriLia.Component.Web.UI.OCTextBox();

            this.txtSmtpPassword = @__ctrl;

            @__ctrl.TemplateControl = this;

            @__ctrl.ApplyStyleSheetSkin(this.Page);

            @__ctrl.ID = "txtSmtpPassword";

            @__ctrl.Width = System.Web.UI.WebControls.Unit.Parse("380px", global::System.Globalization.CultureInfo.InvariantCulture);

            // Password mode masks what is typed. The stored value reaches this box through the
            // loadPassword script on load, not through the Text property.
            @__ctrl.TextMode = global::Telerik.Web.UI.InputMode.Password;

            @__ctrl.EnableViewState = true;

            // The ClientEvents object is configured only after the other properties are set.
            this.__BuildControl__control2(@__ctrl.ClientEvents);

            return @__ctrl;
        }

        /// <summary>
        /// Builds the port box, child 4.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
        private global::LorriLia.Component.Web.UI.OCTextBox __BuildControltxtSmtpPort() {
            global::LorriLia.Component.Web.UI.OCTextBox @__ctrl;

            @__ctrl = new global::LorriLia.Component.Web.UI.OCTextBox();

            this.txtSmtpPort = @__ctrl;

            @__ctrl.TemplateControl = this;

            @__ctrl.ApplyStyleSheetSkin(this.Page);

            @__ctrl.ID = "txtSmtpPort";

            @__ctrl.Width = System.Web.UI.WebControls.Unit.Parse("380px", global::System.Globalization.CultureInfo.InvariantCulture);

            // The default of 25 is the standard SMTP port and shows on the first load. A value
            // posted back replaces it on later requests.
            @__ctrl.Text = "25";

            @__ctrl.EnableViewState = true;

            return @__ctrl;
        }

        /// <summary>
        /// Builds the timeout box, child 5.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
        private global::LorriLia.Component.Web.UI.OCTextBox __BuildControltxtTimeout() {
            global::LorriLia.Component.Web.UI.OCTextBox @__ctrl;

            @__ctrl = new global::LorriLia.Component.Web.UI.OCTextBox();

            this.txtTimeout = @__ctrl;

            @__ctrl.TemplateControl = this;

            @__ctrl.ApplyStyleSheetSkin(this.Page);

            @__ctrl.ID = "txtTimeout";

            @__ctrl.Width = System.Web.UI.WebControls.Unit.Parse("380px", global::System.Globalization.CultureInfo.InvariantCulture);

            // The default is 90, read as seconds according to the label written in
            // __RendercontHome. The value is held as text, not as a number.
            @__ctrl.Text = "90";

            @__ctrl.EnableViewState = true;

            return @__ctrl;
        }

        /// <summary>
        /// This method and the next two each make one option for ddlSecurity with only Text set.
        /// ListItem then reports that same string as its Value, so choosing SSL gives a
        /// SelectedValue of "SSL".
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
        private global::System.Web.UI.WebControls.ListItem __BuildControl__control4() {
            global::System.Web.UI.WebControls.ListItem @__ctrl;

            @__ctrl = new global::System.Web.UI.WebControls.ListItem();

            @__ctrl.Text = "None";

            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
        private global::System.Web.UI.WebControls.ListItem __BuildControl__control5() {
            global::System.Web.UI.WebControls.ListItem @__ctrl;

            @__ctrl = new global::System.Web.UI.WebControls.ListItem();

            @__ctrl.Text = "SSL";

            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
        private global::System.Web.UI.WebControls.ListItem __BuildControl__control6() {
            global::System.Web.UI.WebControls.ListItem @__ctrl;

            @__ctrl = new global::System.Web.UI.WebControls.ListItem();

            @__ctrl.Text = "StartTLS";

            return @__ctrl;
        }

        /// <summary>
        /// Adds None, SSL and StartTLS in that order, at indexes 0, 1 and 2. When nothing is
        /// selected, the list shows index 0, None.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
        private void __BuildControl__control3(global::System.Web.UI.WebControls.ListItemCollection __ctrl) {
            global::System.Web.UI.WebControls.ListItem listItem1;

            listItem1 = this.__BuildControl__control4();

            __ctrl.Add(listItem1);

            listItem1 = this.__BuildControl__control5();

            __ctrl.Add(listItem1);

            listItem1 = this.__BuildControl__control6();

            __ctrl.Add(listItem1);
        }

        /// <summary>
        /// Builds the security drop-down, child 6.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
        private global::System.Web.UI.WebControls.DropDownList __BuildControlddlSecurity() {
            global::System.Web.UI.WebControls.DropDownList @__ctrl;

            @__ctrl = new global::System.Web.UI.WebControls.DropDownList();

            this.ddlSecurity = @__ctrl;

            @__ctrl.TemplateControl = this;

            @__ctrl.ApplyStyleSheetSkin(this.Page);

            @__ctrl.ID = "ddlSecurity";

            @__ctrl.Width = System.Web.UI.WebControls.Unit.Parse("380px", global::System.Globalization.CultureInfo.InvariantCulture);

            @__ctrl.EnableViewState = true;

            // The options are added after width and view state are set. With view state on, the
            // option list and the selection carry across postbacks.
            this.__BuildControl__control3(@__ctrl.Items);

            return @__ctrl;
        }

        /// <summary>
        /// Builds the test address box, child 7. It is narrower than the others, at 200px, and has
        /// no EnableViewState setting of its own.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
        private global::LorriLia.Component.Web.UI.OCTextBox __BuildControltxtSmtpTestEmailAddress() {
            global::LorriLia.Component.Web.UI.OCTextBox @__ctrl;

            @__ctrl = new global::LorriLia.Component.Web.UI.OCTextBox();

            this.txtSmtpTestEmailAddress = @__ctrl;

            @__ctrl.TemplateControl = this;

            @__ctrl.ApplyStyleSheetSkin(this.Page);

            @__ctrl.ID = "txtSmtpTestEmailAddress";

            @__ctrl.Width = System.Web.UI.WebControls.Unit.Parse("200px", global::System.Globalization.CultureInfo.InvariantCulture);

            @__ctrl.EmptyMessage = "Enter your email address";

            return @__ctrl;
        }

        /// <summary>
        /// Gives the test button's icon the rbMail class and moves it 5px down from the top.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
        private void __BuildControl__control7(global::Telerik.Web.UI.RadButtonIcon __ctrl) {

            __ctrl.PrimaryIconCssClass = "rbMail";

            __ctrl.PrimaryIconTop = System.Web.UI.WebControls.Unit.Parse("5px", global::System.Globalization.CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// Builds the test button, child 8.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
        private global::LorriLia.Component.Web.UI.OcButton __BuildControlbtnTest() {
            global::LorriLia.Component.Web.UI.OcButton @__ctrl;

            @__ctrl = new global::LorriLia.Component.Web.UI.OcButton();

            this.btnTest = @__ctrl;

            @__ctrl.TemplateControl = this;

            @__ctrl.ApplyStyleSheetSkin(this.Page);

            @__ctrl.ID = "btnTest";

            // This text must match the case "Send Test Mail" in OnClientClicked. If it differs, a
            // click still disables the button, but the label no longer changes to "Sending
            // Mail...".
            @__ctrl.Text = "Send Test Mail";

            @__ctrl.CssClass = "m-t-0";

            @__ctrl.DisabledButtonCssClass = "btnDisable";

            // With submit behavior off, the button posts back through script instead of acting as
            // the form's submit button.
            @__ctrl.UseSubmitBehavior = false;

            // OnClientClicked disables the button on click so that a repeat click does nothing
            // while the send is in progress. OnClientLoad enables it again on every page load, so
            // the button is usable once the postback returns.
            @__ctrl.OnClientClicked = "OnClientClicked";

            @__ctrl.OnClientLoad = "OnClientLoad";

            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("style", "clear: both;");

            this.__BuildControl__control7(@__ctrl.Icon);

            return @__ctrl;
        }

        /// <summary>
        /// Content template for btnSave: it places an icon element and the word Save inside the
        /// button instead of a plain Text value.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
        private void __BuildControl__control8(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(__ctrl));

            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        <i class=\"icon-oc-save buttonIcon\"></i>Save&nbsp;\r\n                " +
                        "    "));
        }

        /// <summary>
        /// Builds the Save button, child 9.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
        private global::LorriLia.Component.Web.UI.OcButton __BuildControlbtnSave() {
            global::LorriLia.Component.Web.UI.OcButton @__ctrl;

            @__ctrl = new global::LorriLia.Component.Web.UI.OcButton();

            this.btnSave = @__ctrl;

            @__ctrl.TemplateControl = this;

            @__ctrl.ApplyStyleSheetSkin(this.Page);

            // The builder runs __BuildControl__control8 when the button instantiates its template,
            // so the icon markup is created anew on each request.
            @__ctrl.ContentTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control8));

            @__ctrl.ID = "btnSave";

            // View state is off, so nothing set on this button is carried between posts. These
            // values are applied again each time the tree is rebuilt.
            @__ctrl.EnableViewState = false;

            @__ctrl.ButtonType = global::Telerik.Web.UI.RadButtonType.SkinnedButton;

            @__ctrl.Primary = true;

            return @__ctrl;
        }

        /// <summary>
        /// Builds the Cancel link, child 10. It is a LinkButton and posts back when clicked; no
        /// click handler is attached in this method.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
        private global::System.Web.UI.WebControls.LinkButton __BuildControlbtnCancel() {
            global::System.Web.UI.WebControls.LinkButton @__ctrl;

            @__ctrl = new global::System.Web.UI.WebControls.LinkButton();

            this.btnCancel = @__ctrl;

            @__ctrl.TemplateControl = this;

            @__ctrl.ApplyStyleSheetSkin(this.Page);

            @__ctrl.ID = "btnCancel";

            @__ctrl.CssClass = "cancel-link";

            @__ctrl.Text = "Cancel";

            return @__ctrl;
        }

        /// <summary>
        /// Body of the detailContent template. Each control is created and then added in a fixed
        /// order that makes it child 0 to 10 of the container. __RendercontHome renders children by
        /// those positions, so inserting, removing or reordering an add shifts every later index
        /// and puts controls under the wrong labels.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
        private void __BuildControlcontHome(System.Web.UI.Control __ctrl) {
            global::ASP.usercontrol_notify_ascx notifyMsg1;
            global::LorriLia.Component.Web.UI.OCTextBox txtEmailServer1;
            global::LorriLia.Component.Web.UI.OCTextBox txtSmtpLogin1;
            global::LorriLia.Component.Web.UI.OCTextBox txtSmtpPassword1;
            global::LorriLia.Component.Web.UI.OCTextBox txtSmtpPort1;
            global::LorriLia.Component.Web.UI.OCTextBox txtTimeout1;
            global::System.Web.UI.WebControls.DropDownList ddlSecurity1;
            global::LorriLia.Component.Web.UI.OCTextBox txtSmtpTestEmailAddress1;
            global::LorriLia.Component.Web.UI.OcButton btnTest1;
            global::LorriLia.Component.Web.UI.OcButton btnSave1;
            global::System.Web.UI.WebControls.LinkButton btnCancel1;

            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(__ctrl));

            // Resulting indexes: 0 notify, 1 server, 2 login, 3 password, 4 port, 5 timeout, 6
            // security, 7 test address, 8 test button, 9 save, 10 cancel.
            notifyMsg1 = this.__BuildControlnotifyMsg();

            @__parser.AddParsedSubObject(notifyMsg1);

            txtEmailServer1 = this.__BuildControltxtEmailServer();

            @__parser.AddParsedSubObject(txtEmailServer1);

            txtSmtpLogin1 = this.__BuildControltxtSmtpLogin();

            @__parser.AddParsedSubObject(txtSmtpLogin1);

            txtSmtpPassword1 = this.__BuildControltxtSmtpPassword();

            @__parser.AddParsedSubObject(txtSmtpPassword1);

            txtSmtpPort1 = this.__BuildControltxtSmtpPort();

            @__parser.AddParsedSubObject(txtSmtpPort1);

            txtTimeout1 = this.__BuildControltxtTimeout();

            @__parser.AddParsedSubObject(txtTimeout1);

            ddlSecurity1 = this.__BuildControlddlSecurity();

            @__parser.AddParsedSubObject(ddlSecurity1);

            txtSmtpTestEmailAddress1 = this.__BuildControltxtSmtpTestEmailAddress();

            @__parser.AddParsedSubObject(txtSmtpTestEmailAddress1);

            btnTest1 = this.__BuildControlbtnTest();

            @__parser.AddParsedSubObject(btnTest1);

            btnSave1 = this.__BuildControlbtnSave();

            @__parser.AddParsedSubObject(btnSave1);

            btnCancel1 = this.__BuildControlbtnCancel();

            @__parser.AddParsedSubObject(btnCancel1);

            // Replaces the container's default child rendering with __RendercontHome. A child
            // shows only where that method renders it by index, so a control added above without a
            // matching RenderControl call would not appear.
            __ctrl.SetRenderMethodDelegate(new System.Web.UI.RenderMethod(this.__RendercontHome));
        }

        /// <summary>
        /// Writes the client script first, then the layout table, rendering each child by index
        /// between stretches of fixed markup. parameterContainer is the container filled by
        /// __BuildControlcontHome.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
        private void __RendercontHome(System.Web.UI.HtmlTextWriter __w, System.Web.UI.Control parameterContainer) {
            // Defines three functions. OnClientLoad enables a button. OnClientClicked disables it
            // and swaps the label only when the text is "Send Test Mail". loadPassword finds the
            // password box through $find and sets its value.
            __w.Write("\r\n    <script language=\"javascript\" type=\"text/javascript\">\r\n\r\n        function O" +
                    "nClientLoad(sender, eventArgs) {\r\n            sender.set_enabled(true);\r\n     " +
                    "   }\r\n\r\n        function OnClientClicked(sender, eventArgs) {\r\n            se" +
                    "nder.set_enabled(false);\r\n\r\n            switch (sender.get_text()) {\r\n        " +
                    "        case \"Send Test Mail\":\r\n                    sender.set_text(\"Sending" +
                    " Mail...\");\r\n                    break;\r\n            }\r\n        }\r\n\r\n   " +
                    "     function loadPassword() {\r\n            var password = $find(\"");

            // ClientID is read during rendering, after the box is inside its naming container, so
            // the id written into $find matches the rendered element.
            __w.Write(this.txtSmtpPassword.ClientID);

            __w.Write("\");\r\n            password.set_value(\"");

            // passwordValue comes from the base page and is encoded for a JavaScript string, so
            // quotes and backslashes in it are written as escapes and do not end the double-quoted
            // literal.
            __w.Write(global::System.Web.HttpUtility.JavaScriptStringEncode(this.passwordValue));

            __w.Write("\");\r\n        }\r\n    </script>\r\n    <table class=\"topgap\">\r\n        <tr>\r\n      " +
                    "      <td>\r\n                ");

            // Child 0, the notification control, renders at the top of the table and writes
            // nothing while it is hidden.
            parameterContainer.Controls[0].RenderControl(__w);

            __w.Write("\r\n            </td>\r\n        </tr>\r\n        <tr>\r\n            <td>SMTP (Simple M" +
                    "ail Transfer Protocol) is used to send emails out of LorriLia.\r\n              " +
                    "              This information will be available from your ISP or system admin" +
                    "istrator.\r\n            </td>\r\n        </tr>\r\n        <tr>\r\n            <td" +
                    ">\r\n                <div class=\"m-t-24 m-b-4\">\r\n                    <span style=" +
                    "\"color: Red\">* SMTP Server Name:</span>\r\n                </div>\r\n              " +
                    "  <div class=\"m-b-12\">\r\n                    ");

            // Child 1, the server box, sits under the required "SMTP Server Name" label.
            parameterContainer.Controls[1].RenderControl(__w);

            __w.Write("\r\n                </div>\r\n            </td>\r\n        </tr>\r\n        <tr>\r\n    " +
                    "        <td>\r\n                <table>\r\n                    <tr>\r\n             " +
                    "           <td>\r\n                            <div class=\"m-t-24 m-b-4\">\r\n   " +
                    "                             <span>SMTP Login:</span>\r\n                           " +
                    " </div>\r\n                            ");

            // Child 2, the login box, goes in the nested table that holds the connection fields.
            parameterContainer.Controls[2].RenderControl(__w);

            __w.Write("\r\n                        </td>\r\n                    </tr>\r\n                   " +
                    " <tr>\r\n                        <td>\r\n                            <div class=\"m" +
                    "-t-24 m-b-4\">\r\n                                <span>Password:</span>\r\n        " +
                    "                    </div>\r\n                            ");

            // Child 3, the password box, renders with no value in it; loadPassword fills it after
            // the client control loads.
            parameterContainer.Controls[3].RenderControl(__w);

            __w.Write("\r\n                        </td>\r\n                    </tr>\r\n                   " +
                    " <tr>\r\n                        <td>\r\n                            <div class=\"m" +
                    "-t-24 m-b-4\">\r\n                                <span style=\"color: Red\">* SMT" +
                    "P Port:</span>\r\n                            </div>\r\n                          " +
                    "  ");

            // Child 4, the port box, sits under a required label.
            parameterContainer.Controls[4].RenderControl(__w);

            __w.Write("\r\n                        </td>\r\n                    </tr>\r\n                   " +
                    " <tr>\r\n                        <td>\r\n                            <div class=\"m" +
                    "-t-24 m-b-4\">\r\n                                <span style=\"color: Red\">* Time" +
                    "out (in seconds):</span>\r\n                            </div>\r\n                  " +
                    "          ");

            // Child 5, the timeout box, sits under the "Timeout (in seconds)" label.
            parameterContainer.Controls[5].RenderControl(__w);

            __w.Write("\r\n                        </td>\r\n                    </tr>\r\n                   " +
                    " <tr>\r\n                        <td>\r\n                            <div class=\"m" +
                    "-t-24 m-b-4\">\r\n                                Security:\r\n                      " +
                    "      </div>\r\n                            ");

            // Child 6, the security list, is the last row of the nested table.
            parameterContainer.Controls[6].RenderControl(__w);

            __w.Write("\r\n                        </td>\r\n                    </tr>\r\n                </" +
                    "table>\r\n            </td>\r\n        </tr>\r\n        <tr>\r\n            <td>&nbsp;" +
                    "\r\n            </td>\r\n        </tr>\r\n        <tr style=\"display: block\">\r\n   " +
                    "         <td class=\"m-t-16 p-4\" style=\"border: 1px solid lightgray; width: 370p" +
                    "x;\">\r\n                <div style=\"margin: 10px 0 5px 0; font-weight: normal; f" +
                    "ont-size: 12px\">\r\n                    Test SMTP Settings (optional):\r\n        " +
                    "        </div>\r\n                ");

            // Child 7, the test address box, goes inside the bordered panel marked optional.
            parameterContainer.Controls[7].RenderControl(__w);

            __w.Write("\r\n                ");

            // Child 8, the test button, sits beside the address box, and its style attribute
            // clears floats around it.
            parameterContainer.Controls[8].RenderControl(__w);

            __w.Write("\r\n            </td>\r\n        </tr>\r\n        <tr class=\"p-t-24 d-block\">\r\n     " +
                    "       <td>\r\n                ");

            // Child 9, the Save button, starts the bottom row.
            parameterContainer.Controls[9].RenderControl(__w);

            __w.Write("\r\n                ");

            // Child 10, the Cancel link, follows Save in the same cell.
            parameterContainer.Controls[10].RenderControl(__w);

            __w.Write("\r\n            </td>\r\n        </tr>\r\n    </table>\r\n");
        }

        /// <summary>
        /// Sets the master page, runs culture setup and registers the detailContent template. The
        /// page's own content is only a single line break.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
        private void __BuildControlTree(global::ASP.setup_site_smtp_aspx __ctrl) {

            // The master page has to be set before the PreInit stage ends, and this runs during
            // FrameworkInitialize, which comes earlier.
            __ctrl.MasterPageFile = "~/Setup/master/Setting.master";

            // InitializeCulture runs before the content template is registered or any control is
            // created, so an override of it can set the culture first.
            this.InitializeCulture();

            // The template is only stored here. __BuildControlcontHome runs when the master page's
            // detailContent placeholder instantiates it.
            this.AddContentTemplate("detailContent", new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControlcontHome)));

            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(__ctrl));

            // The page itself gets only this line-break literal, and all visible content comes
            // through the template.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
        }

        /// <summary>
        /// The order matters: base setup runs first, then the control tree is built, and finally
        /// the dependency list is registered. That list relies on the static field the constructor
        /// filled.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.__BuildControlTree(this);
            this.AddWrappedFileDependencies(global::ASP.setup_site_smtp_aspx.@__fileDependencies);
        }

        #pragma warning disable 1591

        /// <summary>
        /// Returns a fixed constant, so every instance of this page reports the same type hash.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
        public override int GetTypeHashCode() {
            return 1055270745;
        }

        #pragma warning restore 1591

        /// <summary>
        /// Adds nothing beyond calling the base page, which runs the full request cycle for this
        /// page.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
        public override void ProcessRequest(global::System.Web.HttpContext context) {
            base.ProcessRequest(context);
        }
    }
}

namespace __ASP {
    
    
    /// <summary>
    /// Encapsulates object creation logic for target file 'Smtp.aspx'
    /// </summary>
    internal class FastObjectFactory_app_web_smtp_aspx_c26ec853 {
        
        /// <summary>
        /// The constructor is private and empty, so code outside the class cannot create a factory;
        /// the static method is used without an instance.
        /// </summary>
        private FastObjectFactory_app_web_smtp_aspx_c26ec853() {
        }
        
        /// <summary>
        /// Returns a new page instance on each call, with no caching and no shared state beyond the
        /// page's own static fields.
        /// </summary>
        private static object Create_ASP_setup_site_smtp_aspx() {
            return new ASP.setup_site_smtp_aspx();
        }
    }
}
