/*
 * Builds the forgot-password page as a tree of server controls. The object is constructed, then
 * FrameworkInitialize runs the builder methods one after another. Each builder creates one
 * control, stores it in a field of the forgotPassword base class, sets its properties and returns
 * it. The caller attaches the result, along with literal markup, to its parent in render order. A
 * class-wide static flag makes the file-dependency list get computed only once, by whichever
 * instance is constructed first; later instances reuse that stored value.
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
    using LorriLia.Component.Web.UI;
    using LorriLia.CustomControl;
    using LorriLia.CustomControl.Framework.UI;
    using LorriLia.Extranet.Users;
    
    
    /// <summary>
    /// Implementing IRequiresSessionState gives the page read/write session access during
    /// processing. IHttpHandler lets it serve a request directly through ProcessRequest.
    /// </summary>
    public class extranet_users_forgotpassword_aspx : forgotPassword, System.Web.SessionState.IRequiresSessionState, System.Web.IHttpHandler {
        
        /// <summary>
        /// Static, so it is shared by every instance in the application domain. It starts false and
        /// is set true after the first constructor run, which stops the dependency list being
        /// rebuilt on each request.
        /// </summary>
        private static bool @__initialized;
        
        /// <summary>
        /// Handed to SetStringResourcePointer in FrameworkInitialize. The three
        /// CreateResourceBasedLiteralControl calls in the form builder read their markup from it.
        /// </summary>
        private static object @__stringResource;
        
        /// <summary>
        /// Holds the wrapped form of the two virtual paths built in the constructor.
        /// FrameworkInitialize attaches it to every instance.
        /// </summary>
        private static object @__fileDependencies;
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public extranet_users_forgotpassword_aspx() {
            // Runs on every request, because each request gets a new page object. Only the first
            // run with the flag still false builds the dependency array.
            string[] dependencies;
            // Virtual path of the page. Relative URLs such as the "~/images/..." icon paths set
            // below resolve against it.
            this.AppRelativeVirtualPath = "~/Extranet/Users/forgotPassword.aspx";
            if ((ASP.extranet_users_forgotpassword_aspx.@__initialized == false)) {
                // Two entries: the page's own markup and the Notify user control it embeds. Both
                // are registered so the page is tied to each file.
                dependencies = new string[2];
                dependencies[0] = "~/Extranet/Users/forgotPassword.aspx";
                dependencies[1] = "~/UserControl/Notify.ascx";
                ASP.extranet_users_forgotpassword_aspx.@__fileDependencies = this.GetWrappedFileDependencies(dependencies);
                // The flag is set only after the dependency field has been assigned, so a
                // completed first run always leaves a value in that field.
                ASP.extranet_users_forgotpassword_aspx.@__initialized = true;
            }
        }
        
        /// <summary>
        /// Casts the context profile to DefaultProfile. If the configured profile has another type,
        /// reading this property throws InvalidCastException.
        /// </summary>
        protected System.Web.Profile.DefaultProfile Profile {
            get {
                return ((System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }
        
        /// <summary>
        /// Returning false stops the framework from wiring handlers by method name, such as
        /// Page_Load. Any event handling must be attached explicitly.
        /// </summary>
        protected override bool SupportAutoEvents {
            get {
                return false;
            }
        }
        
        /// <summary>
        /// Same pattern as Profile: reading this throws InvalidCastException if the running
        /// application object is not a global_asax.
        /// </summary>
        protected global_asax ApplicationInstance {
            get {
                return ((global_asax)(this.Context.ApplicationInstance));
            }
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTitle @__BuildControl__control2() {
            System.Web.UI.HtmlControls.HtmlTitle @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTitle();
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlHead @__BuildControlHead1() {
            System.Web.UI.HtmlControls.HtmlHead @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlHead("head");
            this.Head1 = @__ctrl;
            @__ctrl.ID = "Head1";
            System.Web.UI.HtmlControls.HtmlTitle __ctrl1 = this. @__BuildControl__control2();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(__ctrl1);
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private LorriLia.Component.Web.UI.OCScriptManager @__BuildControlScriptManager1() {
            LorriLia.Component.Web.UI.OCScriptManager @__ctrl;
            @__ctrl = new LorriLia.Component.Web.UI.OCScriptManager();
            this.ScriptManager1 = @__ctrl;
            @__ctrl.ID = "ScriptManager1";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private LorriLia.CustomControl.ZenreNoResource @__BuildControlwebRes1() {
            LorriLia.CustomControl.ZenreNoResource @__ctrl;
            @__ctrl = new LorriLia.CustomControl.ZenreNoResource();
            this.webRes1 = @__ctrl;
            // The skin is applied before the explicit properties that follow, so values set here
            // override anything the skin supplies for the same property.
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "webRes1";
            // Set after the skin is applied, so this value wins over any skin setting.
            @__ctrl.IsBasicFunctions = true;
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlGenericControl @__BuildControlheader() {
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlGenericControl("div");
            this.header = @__ctrl;
            @__ctrl.ID = "header";
            // The style string, including its embedded line break, goes straight into the rendered
            // style attribute.
            @__ctrl.Attributes["style"] = "position: relative; top: 0px; left: 0px;\r\n        width: 100%;";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.HiddenField @__BuildControlEmail() {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HiddenField();
            this.Email = @__ctrl;
            @__ctrl.ID = "Email";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControllblForgotPasswordHeader() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblForgotPasswordHeader = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            // CssClass and bold are set after ApplyStyleSheetSkin, so they take precedence over
            // the skin's values.
            @__ctrl.CssClass = "clear-l1";
            @__ctrl.ID = "lblForgotPasswordHeader";
            @__ctrl.Font.Bold = true;
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private usercontrol_notify_ascx @__BuildControlnotifyMsg() {
            usercontrol_notify_ascx @__ctrl;
            @__ctrl = new usercontrol_notify_ascx();
            this.notifyMsg = @__ctrl;
            // Attaches the user control to this page before its properties are set, so it can take
            // part in the page life cycle like a declared child.
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "notifyMsg";
            // The error banner text is preset, but the control starts hidden. It shows only if
            // something later sets Visible to true.
            @__ctrl.Text = "*** There is an error, please look below for description";
            @__ctrl.Visible = false;
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControllblForgotPasswordBody() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblForgotPasswordBody = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lblForgotPasswordBody";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private LorriLia.Component.Web.UI.OcSmallButton @__BuildControlbtnYes() {
            LorriLia.Component.Web.UI.OcSmallButton @__ctrl;
            @__ctrl = new LorriLia.Component.Web.UI.OcSmallButton();
            this.btnYes = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "btnYes";
            @__ctrl.Attributes["AlternateText"] = "Forgot Password";
            @__ctrl.Visible = true;
            @__ctrl.CommandName = "Yes";
            // With view state off, this button's settings are not kept between requests. Each
            // request gets the values assigned here again.
            @__ctrl.EnableViewState = false;
            @__ctrl.Icon.PrimaryIconUrl = "~/images/icons/Small/Yes.gif";
            @__ctrl.Text = "Yes";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private LorriLia.Component.Web.UI.OcSmallButton @__BuildControlhypNo() {
            LorriLia.Component.Web.UI.OcSmallButton @__ctrl;
            @__ctrl = new LorriLia.Component.Web.UI.OcSmallButton();
            this.hypNo = @__ctrl;
            // SkinID has to be set before ApplyStyleSheetSkin, because it chooses which named skin
            // is applied. Setting it afterwards would leave the default skin in place.
            @__ctrl.SkinID = "smallHyperLink";
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "hypNo";
            @__ctrl.Visible = true;
            @__ctrl.EnableViewState = false;
            @__ctrl.Text = "No";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private LorriLia.CustomControl.Framework.UI.OcHyperLinkButton @__BuildControlhypOk() {
            LorriLia.CustomControl.Framework.UI.OcHyperLinkButton @__ctrl;
            @__ctrl = new LorriLia.CustomControl.Framework.UI.OcHyperLinkButton();
            this.hypOk = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "hypOk";
            // Starts hidden while Yes and No are visible, so Ok is shown only when later code
            // switches visibility.
            @__ctrl.Visible = false;
            // CommandName, the icon URL, AutoPostBack and OnClientClicking are stored as string
            // entries in the Attributes collection by name, not through typed properties.
            @__ctrl.Attributes["CommandName"] = "OK";
            @__ctrl.EnableViewState = false;
            @__ctrl.Attributes["Icon-PrimaryIconUrl"] = "~/images/icons/Small/No.gif";
            @__ctrl.Attributes["AutoPostBack"] = "false";
            @__ctrl.Attributes["OnClientClicking"] = "transferWindow";
            @__ctrl.Text = "Ok";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlGenericControl @__BuildControlfooter() {
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlGenericControl("div");
            this.footer = @__ctrl;
            @__ctrl.ID = "footer";
            @__ctrl.Attributes["class"] = "efooter";
            @__ctrl.Attributes["style"] = "margin-top: 20px;";
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            // The footer div holds nothing but whitespace, so it renders as an empty container
            // styled by the "efooter" class and the top margin.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        "));
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlForm @__BuildControlform1() {
            System.Web.UI.HtmlControls.HtmlForm @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlForm();
            this.form1 = @__ctrl;
            @__ctrl.ID = "form1";
            @__ctrl.Name = "form1";
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));
            // The script manager is added as the form's first server child, ahead of the controls
            // that follow it.
            LorriLia.Component.Web.UI.OCScriptManager __ctrl1 = this. @__BuildControlScriptManager1();
            @__parser.AddParsedSubObject(__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));
            LorriLia.CustomControl.ZenreNoResource __ctrl2 = this. @__BuildControlwebRes1();
            @__parser.AddParsedSubObject(__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n   "));
            System.Web.UI.HtmlControls.HtmlGenericControl __ctrl3 = this. @__BuildControlheader();
            @__parser.AddParsedSubObject(__ctrl3);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n\t <table style=\"width:100%;padding-top: 20px; \" border=\"0\" cellspacing=\"0\"" +
                    " cellpadding=\"0\">\r\n\t\t<tr>\r\n\t\t<td style=\"width:10px;\">&nbsp;</td>\r\n\t\t <td>\r\n\t" +
                    "\t\t"));
            System.Web.UI.WebControls.HiddenField __ctrl4 = this. @__BuildControlEmail();
            @__parser.AddParsedSubObject(__ctrl4);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t\t\t <table style=\"width:100%\" border=\"0\" cellspacing=\"0\" cellpa" +
                    "dding=\"0\">\r\n\t\t\t\t<tr>\r\n\t\t\t\t\t<td class=\"clear-l1\">\r\n\t\t\t\t\t\t&nbsp;&nbsp;&nbs" +
                    "p;"));
            System.Web.UI.WebControls.Label __ctrl5 = this. @__BuildControllblForgotPasswordHeader();
            @__parser.AddParsedSubObject(__ctrl5);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t\t\t\t\t</td>\r\n\t\t\t\t</tr>\r\n\t\t\t\t<tr>\r\n\t\t\t\t <td>\r\n\t\t\t\t\t"));
            usercontrol_notify_ascx __ctrl6 = this. @__BuildControlnotifyMsg();
            @__parser.AddParsedSubObject(__ctrl6);
            // Unlike the other literals, this markup comes from the string resource, starting at
            // offset 0 and running 271 characters.
            @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(0, 271, true));
            System.Web.UI.WebControls.Label __ctrl7 = this. @__BuildControllblForgotPasswordBody();
            @__parser.AddParsedSubObject(__ctrl7);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t\t\t\t\t\t</td>\r\n\t\t\t\t\t </tr>\r\n\t\t\t\t\t</table>\r\n\t\t\t\t\t<" +
                    "table border=\"0\" cellpadding=\"0\" cellspacing=\"0\" style=\"width:610px\">\r\n\t\t\t\t\t " +
                    "<tr><td>&nbsp;</td></tr>\r\n\t\t\t\t\t <tr>\r\n\t\t\t\t\t\t<td nowrap=\"nowrap\">\r\n\t" +
                    "\t\t\t\t\t <table>\r\n\t\t\t\t\t\t\t<tr>\r\n\t\t\t\t\t\t\t <td class=\"light-m2\">"));
            LorriLia.Component.Web.UI.OcSmallButton __ctrl8 = this. @__BuildControlbtnYes();
            @__parser.AddParsedSubObject(__ctrl8);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("</td>\r\n\t\t\t\t\t\t\t <td class=\"light-m2\">"));
            LorriLia.Component.Web.UI.OcSmallButton __ctrl9 = this. @__BuildControlhypNo();
            @__parser.AddParsedSubObject(__ctrl9);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("</td>\r\n\t\t\t\t\t\t\t <td class=\"light-m2\">"));
            LorriLia.CustomControl.Framework.UI.OcHyperLinkButton __ctrl10 = this. @__BuildControlhypOk();
            @__parser.AddParsedSubObject(__ctrl10);
            // The next slice begins at 271, where the first one ended (0 + 271). It runs 284
            // characters, up to 555.
            @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(271, 284, true));
            System.Web.UI.HtmlControls.HtmlGenericControl __ctrl11 = this. @__BuildControlfooter();
            @__parser.AddParsedSubObject(__ctrl11);
            // The last slice starts at 555 (271 + 284) and runs 282 characters, through offset
            // 837. The three slices read one continuous stretch of the resource.
            @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(555, 282, true));
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlTree(ASP.extranet_users_forgotpassword_aspx @__ctrl) {
            // Runs first, so culture settings are in place before any control is created.
            this.InitializeCulture();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n<!DOCTYPE html PUBLIC \"-//W3C//DTD XHTML 1.0 Transitional//EN\" \"http://www.w3.org/TR/xhtml1/DTD/xhtml1-transitional.dtd\">\r\n<html xmlns=\"http://www.w3.org/1999/xhtml\">\r\n"));
            System.Web.UI.HtmlControls.HtmlHead @__ctrl1 = this. @__BuildControlHead1();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n<body>\r\n    "));
            System.Web.UI.HtmlControls.HtmlForm @__ctrl2 = this. @__BuildControlform1();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n</body>\r\n</html>"));
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            // The base call comes first so the framework's own setup is complete before controls
            // are added.
            base.FrameworkInitialize();
            // Must come before building the control tree, because the resource-based literals
            // created there read from this pointer.
            this.SetStringResourcePointer(ASP.extranet_users_forgotpassword_aspx.@__stringResource, 0);
            this.@__BuildControlTree(this);
            // Attaches the dependency object the constructor stored in the static field. If the
            // constructor has not run, this passes the field's current value.
            this.AddWrappedFileDependencies(ASP.extranet_users_forgotpassword_aspx.@__fileDependencies);
            // Turns on request validation. Form, query-string and cookie values are then checked
            // when code first reads them later in the request.
            this.Request.ValidateInput();
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override int GetTypeHashCode() {
            // Returns the same fixed constant on every call, whatever the instance state.
            return 1981245403;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override void ProcessRequest(HttpContext context) {
            base.ProcessRequest(context);
        }
    }
}
namespace __ASP {
    using System.Web;
    using System.Web.Security;
    using System.Web.UI;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    using System.Web.UI.HtmlControls;
    using System.Web.Profile;
    
    
    /// <summary>
    ///****************************************************************
    /// *****  This class provides support for FastObjectFactory *******
    /// *****  WARNING:  Do NOT use this class in your code.     *******
    /// *****  It is automatically generated to provide access    ******
    /// *****  to objects in generated partial page classes.     *******
    /// ****************************************************************
    /// </summary>
    internal class @FastObjectFactory_app_web_forgotpassword_aspx_99b76be4 {
        
        /// <summary>
        /// The constructor is private, so this type cannot be instantiated from outside. Its single
        /// static method is its only use.
        /// </summary>
        private FastObjectFactory_app_web_forgotpassword_aspx_99b76be4() {
        }
        
        /// <summary>
        /// Returns a new page object for each call by calling the public constructor. That
        /// constructor sets the virtual path and, on first use, the shared dependency list.
        /// </summary>
        private static object @Create_ASP_extranet_users_forgotpassword_aspx() {
            return new ASP.extranet_users_forgotpassword_aspx();
        }
    }
}
