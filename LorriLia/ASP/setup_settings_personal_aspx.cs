/*
 * Serves the personal settings page as a fixed control tree: a head with an empty title, then a
 * body whose form holds a script manager, a script block, a menu user control, five links in a
 * list and a modal popup window. The constructor records the page's file dependencies once, in
 * static fields shared by every instance, and FrameworkInitialize later attaches them to each
 * instance. FrameworkInitialize first points the page at its string resource, then builds the
 * tree, because some literal blocks read their text from that resource. The Skin link's click
 * calls the OpenSkinChooser script, which finds skinPopup by its ClientID, gives it a URL and
 * shows it.
 */
using System.Runtime.CompilerServices;
using System.Web;
using System.Web.UI;


using Telerik.Web.UI;
using LorriLia.Component;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;


namespace ASP {
    #line 1 "..\..\..\..\officecliproot\Setup\Settings\Personal.aspx"
    /// <summary>
    /// Besides the base Personal page, it implements IRequiresSessionState, so each request gets
    /// read and write access to session state, and IHttpHandler, so it can serve requests directly.
    /// </summary>
    [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class setup_settings_personal_aspx : LorriLia.Setup.Settings.Personal, System.Web.SessionState.IRequiresSessionState, System.Web.IHttpHandler {
        
        /// <summary>
        /// Shared by all instances and set to true by the first constructor, so the dependency
        /// array below is built and wrapped only once per application domain.
        /// </summary>
        private static bool @__initialized;
        
        /// <summary>
        /// Passed to SetStringResourcePointer in FrameworkInitialize; every block made by
        /// CreateResourceBasedLiteralControl reads its text from this resource.
        /// </summary>
        private static object @__stringResource;
        
        /// <summary>
        /// Filled once by the first constructor and then attached to each new instance in
        /// FrameworkInitialize.
        /// </summary>
        private static object @__fileDependencies;

        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public setup_settings_personal_aspx() {
            string[] dependencies;
            // Set on every instance, unlike the dependency list, which only the first instance
            // builds.
            this.AppRelativeVirtualPath = "~/Setup/Settings/Personal.aspx";
            // The list names the page itself plus the two user control files it references, so all
            // three are tracked as dependencies of this page.
            if ((global::ASP.setup_settings_personal_aspx.@__initialized == false)) {
                dependencies = new string[3];
                dependencies[0] = "~/Setup/Settings/Personal.aspx";
                dependencies[1] = "~/Setup/Settings/menus.ascx";
                dependencies[2] = "~/UserControl/Framework/Buttonbar.ascx";
                global::ASP.setup_settings_personal_aspx.@__fileDependencies = this.GetWrappedFileDependencies(dependencies);
                global::ASP.setup_settings_personal_aspx.@__initialized = true;
            }
        }
        
        /// <summary>
        /// Explicit cast, so a profile object of another type throws InvalidCastException, while a
        /// null profile comes back as null.
        /// </summary>
        protected System.Web.Profile.DefaultProfile Profile {
            get {
                return ((System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }
        
        /// <summary>
        /// Returning false means handlers such as Page_Load are not bound by name, so any event
        /// handler in the base page has to be attached explicitly.
        /// </summary>
        protected override bool SupportAutoEvents {
            get {
                return false;
            }
        }
        
        /// <summary>
        /// Explicit cast of the running application object; it throws if that object is not a
        /// global_asax.
        /// </summary>
        protected global_asax ApplicationInstance {
            get {
                return ((global_asax)(this.Context.ApplicationInstance));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTitle @__BuildControl__control3() {
            System.Web.UI.HtmlControls.HtmlTitle @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTitle();
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlHead @__BuildControl__control2() {
            System.Web.UI.HtmlControls.HtmlHead @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlHead("head");
            System.Web.UI.HtmlControls.HtmlTitle @__ctrl1 = this.@__BuildControl__control3();
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(0, 343, true));
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private LorriLia.Component.Web.UI.OCScriptManager @__BuildControlScriptManager1() {
            LorriLia.Component.Web.UI.OCScriptManager @__ctrl;
            @__ctrl = new LorriLia.Component.Web.UI.OCScriptManager();
            this.ScriptManager1 = @__ctrl;
            @__ctrl.ID = "ScriptManager1";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Telerik.Web.UI.RadCodeBlock @__BuildControl__control4() {
            Telerik.Web.UI.RadCodeBlock @__ctrl;
            @__ctrl = new Telerik.Web.UI.RadCodeBlock();
            @__ctrl.SetRenderMethodDelegate(new System.Web.UI.RenderMethod(this.@__Render__control4));
            return @__ctrl;
        }
        
        /// <summary>
        /// Writes a script defining OpenSkinChooser, which finds the popup by the ClientID written
        /// here, sets its URL and shows it; the function returns false, but the link's onclick
        /// attribute calls it without returning that value.
        /// </summary>
        private void @__Render__control4(System.Web.UI.HtmlTextWriter @__w, System.Web.UI.Control parameterContainer) {
            @__w.Write("\r\n        <script type=\"text/javascript\">\r\n        function OpenSkinChooser()" +
                    " {\r\n            var oWnd = $find(\'");
            @__w.Write(this.skinPopup.ClientID);
            @__w.Write("\');\r\n            var url = \'");
            
            #line 203 "..\..\..\..\officecliproot\Setup\Settings\Personal.aspx"
            // The chooser URL comes from ocr.AppPath and is written between single quotes in the
            // script.
            @__w.Write(ocr.AppPath("general/SkinChooser.aspx"));
            
            #line default
            #line hidden
            @__w.Write("\';\r\n            oWnd.setUrl(url);\r\n            oWnd.show();\r\n            return fals" +
                    "e;\r\n        }\r\n       </script>\r\n        ");
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private setup_settings_menus_ascx @__BuildControlmenuup() {
            setup_settings_menus_ascx @__ctrl;
            @__ctrl = new setup_settings_menus_ascx();
            this.menuup = @__ctrl;
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "menuup";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.HyperLink @__BuildControlhypChangePassword() {
            System.Web.UI.WebControls.HyperLink @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HyperLink();
            this.hypChangePassword = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "hypChangePassword";
            @__ctrl.NavigateUrl = "~/Setup/Personal/changePassword.aspx";
            @__ctrl.Text = "Change password";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.HyperLink @__BuildControlhypPreferences() {
            System.Web.UI.WebControls.HyperLink @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HyperLink();
            this.hypPreferences = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "hypPreferences";
            @__ctrl.NavigateUrl = "~/Setup/Personal/Preferences.aspx";
            @__ctrl.Text = "Personal preferences";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.HyperLink @__BuildControlhypUserDetails() {
            System.Web.UI.WebControls.HyperLink @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HyperLink();
            this.hypUserDetails = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "hypUserDetails";
            @__ctrl.NavigateUrl = "~/Setup/Personal/userDetails.aspx";
            @__ctrl.Text = "My details";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.HyperLink @__BuildControlhypSkinChooser() {
            System.Web.UI.WebControls.HyperLink @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HyperLink();
            this.hypSkinChooser = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "hypSkinChooser";
            @__ctrl.Text = "Skin";
            @__ctrl.Attributes.Add("href", "javascript:void(0);");
            @__ctrl.Attributes.Add("onclick", "OpenSkinChooser()");
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.HyperLink @__BuildControlhypActivityNotifications() {
            System.Web.UI.WebControls.HyperLink @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HyperLink();
            this.hypActivityNotifications = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "hypActivityNotifications";
            @__ctrl.NavigateUrl = "~/Setup/Personal/ActivityStreamNotification.aspx";
            @__ctrl.Text = "History Notification";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Telerik.Web.UI.RadWindow @__BuildControlskinPopup() {
            Telerik.Web.UI.RadWindow @__ctrl;
            @__ctrl = new Telerik.Web.UI.RadWindow();
            this.skinPopup = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "skinPopup";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(900, global::System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.Height = new System.Web.UI.WebControls.Unit(450, global::System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.Modal = true;
            @__ctrl.CenterIfModal = true;
            @__ctrl.VisibleStatusbar = false;
            @__ctrl.Title = "Select A Skin";
            @__ctrl.Behaviors = Telerik.Web.UI.WindowBehaviors.Close | Telerik.Web.UI.WindowBehaviors.Move;
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlForm @__BuildControlform1() {
            System.Web.UI.HtmlControls.HtmlForm @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlForm();
            this.form1 = @__ctrl;
            @__ctrl.ID = "form1";
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));
            LorriLia.Component.Web.UI.OCScriptManager @__ctrl1 = this.@__BuildControlScriptManager1();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        "));
            Telerik.Web.UI.RadCodeBlock @__ctrl2 = this.@__BuildControl__control4();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));
            setup_settings_menus_ascx @__ctrl3 = this.@__BuildControlmenuup();
            @__parser.AddParsedSubObject(@__ctrl3);
            // Offset 343 and length 404 pick the slice of the string resource after the head's
            // block; it holds the markup just before the first link.
            @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(343, 404, true));
            System.Web.UI.WebControls.HyperLink @__ctrl4 = this.@__BuildControlhypChangePassword();
            @__parser.AddParsedSubObject(@__ctrl4);
            // Closes one list item and opens the next; the Skin link has its own literal because
            // its closing tag sits on a new line.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("</li>\r\n                        <li>\r\n                            "));
            System.Web.UI.WebControls.HyperLink @__ctrl5 = this.@__BuildControlhypPreferences();
            @__parser.AddParsedSubObject(@__ctrl5);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("</li>\r\n                        <li>\r\n                            "));
            System.Web.UI.WebControls.HyperLink @__ctrl6 = this.@__BuildControlhypUserDetails();
            @__parser.AddParsedSubObject(@__ctrl6);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("</li>\r\n                        <li>\r\n                            "));
            System.Web.UI.WebControls.HyperLink @__ctrl7 = this.@__BuildControlhypSkinChooser();
            @__parser.AddParsedSubObject(@__ctrl7);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        </li>\r\n                        <li>\r\n                            "));
            System.Web.UI.WebControls.HyperLink @__ctrl8 = this.@__BuildControlhypActivityNotifications();
            @__parser.AddParsedSubObject(@__ctrl8);
            // Closes every element still open at this point, so the popup that follows sits
            // outside the table.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        </li>\r\n                    </ul>\r\n                    </div>\r\n " +
                        "               </td>\r\n            </tr>\r\n        </table>\r\n    </div>\r\n     "));
            Telerik.Web.UI.RadWindow @__ctrl9 = this.@__BuildControlskinPopup();
            @__parser.AddParsedSubObject(@__ctrl9);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlGenericControl @__BuildControlBody() {
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlGenericControl("body");
            this.Body = @__ctrl;
            @__ctrl.Attributes.Add("style", "margin-left: -1px; margin-top: 0px; font-family: Arial;");
            @__ctrl.ID = "Body";
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));
            System.Web.UI.HtmlControls.HtmlForm @__ctrl1 = this.@__BuildControlform1();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlTree(setup_settings_personal_aspx @__ctrl) {
            this.InitializeCulture();
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n<!DOCTYPE html PUBLIC \"-//W3C//DTD XHTML 1.0 Transitional//EN\" \"http://www." +
                        "w3.org/TR/xhtml1/DTD/xhtml1-transitional.dtd\">\r\n<html xmlns=\"http://www.w3.o" +
                        "rg/1999/xhtml\">\r\n"));
            System.Web.UI.HtmlControls.HtmlHead @__ctrl1 = this.@__BuildControl__control2();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl2 = this.@__BuildControlBody();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n</html>\r\n"));
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.SetStringResourcePointer(global::ASP.setup_settings_personal_aspx.@__stringResource, 0);
            this.@__BuildControlTree(this);
            this.AddWrappedFileDependencies(global::ASP.setup_settings_personal_aspx.@__fileDependencies);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override int GetTypeHashCode() {
            return 859439143;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override void ProcessRequest(System.Web.HttpContext context) {
            base.ProcessRequest(context);
        }
    }
}

namespace __ASP {
    
    
    [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    internal class FastObjectFactory_app_web_personal_aspx_53ce630b {
        
        private FastObjectFactory_app_web_personal_aspx_53ce630b() {
        }
        
        private static object Create_ASP_setup_settings_personal_aspx() {
            return new ASP.setup_settings_personal_aspx();
        }
    }
}
