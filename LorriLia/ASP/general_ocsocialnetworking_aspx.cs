/*
 * Builds the control tree for the page at "~/General/OCSocialNetworking.aspx", a form with five
 * rows for Facebook, Twitter, LinkedIn, Google Plus and Skype. Each row has a help tooltip, a
 * label, a 200-pixel text box and, in all rows except Skype, a test hyperlink. Save and Cancel
 * buttons follow the rows. FrameworkInitialize drives the build: it calls __BuildControlTree,
 * which builds the head and body, and the body builds the form from one small builder method per
 * control. Each builder stores its control in a field of the OCSocialNetworking base class so the
 * page's other code can reach it. A list of file dependencies is computed once and shared by all
 * instances through static fields.
 */
namespace ASP {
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
    
    
    /// <summary>
    /// The page inherits its control fields from OCSocialNetworking and fills them while building.
    /// IRequiresSessionState gives it read-write session access, and IHttpHandler lets it serve the
    /// request directly.
    /// </summary>
    public class general_ocsocialnetworking_aspx : LorriLia.General.OCSocialNetworking, System.Web.SessionState.IRequiresSessionState, System.Web.IHttpHandler {
        /// <summary>
        /// Set by the first instance constructed. It stops later instances from rebuilding the
        /// dependency list held in __fileDependencies.
        /// </summary>
        private static bool __initialized;
        private static object __stringResource;
        /// <summary>
        /// Holds the wrapped dependency list built once in the constructor and attached to every
        /// instance in FrameworkInitialize.
        /// </summary>
        private static object __fileDependencies;
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public general_ocsocialnetworking_aspx() {
            // Every instance records its app-relative path, even when the static dependency setup
            // below is skipped.
            this.AppRelativeVirtualPath = "~/General/OCSocialNetworking.aspx";
            // Only the first construction takes this branch. Every later instance reuses the
            // cached dependency object.
            if ((ASP.general_ocsocialnetworking_aspx.__initialized == false)) {
                string[] dependencies;
                dependencies = new string[] {
                        "~/General/OCSocialNetworking.aspx"};
                // The page's own markup file is the single dependency, so changes to it can be
                // detected against this compiled type.
                ASP.general_ocsocialnetworking_aspx.__fileDependencies = this.GetWrappedFileDependencies(dependencies);
                ASP.general_ocsocialnetworking_aspx.__initialized = true;
            }
        }
        
        /// <summary>
        /// Casts the request's profile to DefaultProfile. If the configured profile object is of
        /// another type, the cast throws an InvalidCastException on access.
        /// </summary>
        protected System.Web.Profile.DefaultProfile Profile {
            get {
                return ((System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }
        
        /// <summary>
        /// Returning false turns off automatic wiring of handlers such as Page_Load by method name.
        /// Page events must therefore be attached explicitly.
        /// </summary>
        protected override bool SupportAutoEvents {
            get {
                return false;
            }
        }
        
        /// <summary>
        /// Casts to global_asax and throws an InvalidCastException if the running application
        /// object is of another type.
        /// </summary>
        protected global_asax ApplicationInstance {
            get {
                return ((global_asax)(this.Context.ApplicationInstance));
            }
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTitle @__BuildControl__control3() {
            System.Web.UI.HtmlControls.HtmlTitle @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTitle();
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlHead @__BuildControl__control2() {
            System.Web.UI.HtmlControls.HtmlHead @__ctrl;
            // Creates the head element with the tag name "head", then adds an empty title control
            // followed by one block of static markup.
            @__ctrl = new System.Web.UI.HtmlControls.HtmlHead("head");
            System.Web.UI.HtmlControls.HtmlTitle @__ctrl1 = this.@__BuildControl__control3();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            // Emits static markup held in the page's string resource by offset and length. This
            // works only after FrameworkInitialize has set the resource pointer, which it does
            // before the tree is built.
            @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(0, 960, true));
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private LorriLia.CustomControl.ZenreNoResource @__BuildControl__control4() {
            LorriLia.CustomControl.ZenreNoResource @__ctrl;
            @__ctrl = new LorriLia.CustomControl.ZenreNoResource();
            // The stylesheet skin is applied before any property is set. Values assigned
            // afterwards, such as IsBasicFunctions here, therefore override the skin.
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.IsBasicFunctions = true;
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private LorriLia.Component.Web.UI.OCScriptManager @__BuildControlScriptManager1() {
            LorriLia.Component.Web.UI.OCScriptManager @__ctrl;
            @__ctrl = new LorriLia.Component.Web.UI.OCScriptManager();
            // The field is assigned before the ID is set, so the page's other code reaches this
            // exact instance through ScriptManager1.
            this.ScriptManager1 = @__ctrl;
            @__ctrl.ID = "ScriptManager1";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox @__BuildControltxtFacebook() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.txtFacebook = @__ctrl;
            // The skin is applied first so the explicit width set below wins over any width the
            // skin sets. The other text box and hyperlink builders follow the same order.
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "txtFacebook";
            // Gives a fixed 200-pixel width. The other social text boxes use the same value, so
            // the input column stays aligned.
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(200, System.Web.UI.WebControls.UnitType.Pixel);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.HyperLink @__BuildControllnkFacebook() {
            System.Web.UI.WebControls.HyperLink @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HyperLink();
            this.lnkFacebook = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lnkFacebook";
            @__ctrl.Text = "Test Url..";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("href", "#");
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox @__BuildControltxtTwitter() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.txtTwitter = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "txtTwitter";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(200, System.Web.UI.WebControls.UnitType.Pixel);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.HyperLink @__BuildControllnkTwitter() {
            System.Web.UI.WebControls.HyperLink @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HyperLink();
            this.lnkTwitter = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lnkTwitter";
            @__ctrl.Text = "Test Url..";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("href", "#");
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox @__BuildControltxtLinkedIn() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.txtLinkedIn = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "txtLinkedIn";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(200, System.Web.UI.WebControls.UnitType.Pixel);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.HyperLink @__BuildControllnkLinkedIn() {
            System.Web.UI.WebControls.HyperLink @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HyperLink();
            this.lnkLinkedIn = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lnkLinkedIn";
            @__ctrl.Text = "Test Url..";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("href", "#");
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox @__BuildControltxtGooglePlus() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.txtGooglePlus = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "txtGooglePlus";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(200, System.Web.UI.WebControls.UnitType.Pixel);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.HyperLink @__BuildControllnkGooglePlus() {
            System.Web.UI.WebControls.HyperLink @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HyperLink();
            this.lnkGooglePlus = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lnkGooglePlus";
            @__ctrl.Text = "Test Url..";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("href", "#");
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private LorriLia.Component.Web.UI.OcSmallButton @__BuildControlbtnSave() {
            LorriLia.Component.Web.UI.OcSmallButton @__ctrl;
            @__ctrl = new LorriLia.Component.Web.UI.OcSmallButton();
            this.btnSave = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "btnSave";
            @__ctrl.Text = "Save";
            // The icon path is app-relative, with "~" marking the application root. The Cancel
            // button uses its own icon in the same folder.
            @__ctrl.Icon.PrimaryIconUrl = "~/images/icons/Small/save.gif";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private LorriLia.Component.Web.UI.OcSmallButton @__BuildControlbtnCancel() {
            LorriLia.Component.Web.UI.OcSmallButton @__ctrl;
            @__ctrl = new LorriLia.Component.Web.UI.OcSmallButton();
            this.btnCancel = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "btnCancel";
            @__ctrl.Text = "Cancel";
            @__ctrl.Icon.PrimaryIconUrl = "~/images/icons/Small/cancel.gif";
            return @__ctrl;
        }
        
        /// <summary>
        /// Children are added in the order they render. Moving an AddParsedSubObject call moves
        /// that control within the HTML table.
        /// </summary>
        /// <summary>The help tooltip of a row (the user control the code-behind fills).</summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private ASP.usercontrol_tooltip_ascx @__BuildControlToolTip(ref LorriLia.UserControl.ToolTip field, string id) {
            ASP.usercontrol_tooltip_ascx @__ctrl = new ASP.usercontrol_tooltip_ascx();
            field = @__ctrl;
            // The tooltip is created as a compiled user control rather than loaded from markup, so
            // it needs this call to bind it to the page before its ID is set. The ref parameter
            // assigns the caller's field first, letting one helper fill all five tooltip fields.
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = id;
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlForm @__BuildControlform1() {
            System.Web.UI.HtmlControls.HtmlForm @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlForm();
            this.form1 = @__ctrl;
            @__ctrl.ID = "form1";
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));
            LorriLia.Component.Web.UI.OCScriptManager @__ctrl1 = this.@__BuildControlScriptManager1();
            @__parser.AddParsedSubObject(@__ctrl1);
            // Opens the table and the first row's label cell. Each static literal closes or opens
            // just enough markup for the control added after it, so the rows stay valid only if
            // the literals and controls keep their relative order.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    <div class=\"topgap\">\r\n        <div style=\"margin: 10px;\">\r\n            <table class=\"boxBorder\">\r\n                <tr>\r\n                    <td class=\"gray11\" style=\"width: 130px;\">\r\n                        "));
            // Each row starts with its tooltip, built by the shared helper with a field and ID
            // that match the row: Facebook here, then Twitter, LinkedIn, Google Plus and Skype.
            @__parser.AddParsedSubObject(this.@__BuildControlToolTip(ref this.facebookTooltip, "facebookTooltip"));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        Facebook Url:\r\n                    </td>\r\n                    <td class=\"light1-m1\">\r\n                        "));
            System.Web.UI.WebControls.TextBox @__ctrl4 = this.@__BuildControltxtFacebook();
            @__parser.AddParsedSubObject(@__ctrl4);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
            System.Web.UI.WebControls.HyperLink @__ctrl5 = this.@__BuildControllnkFacebook();
            @__parser.AddParsedSubObject(@__ctrl5);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    </td>\r\n                </tr>\r\n                <tr>\r\n                    <td class=\"gray11\">\r\n                        "));
            @__parser.AddParsedSubObject(this.@__BuildControlToolTip(ref this.twitterTooltip, "twitterTooltip"));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        Twitter Public Link:\r\n                    </td>\r\n                    <td class=\"light1-m1\">\r\n                        "));
            System.Web.UI.WebControls.TextBox @__ctrl8 = this.@__BuildControltxtTwitter();
            @__parser.AddParsedSubObject(@__ctrl8);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
            System.Web.UI.WebControls.HyperLink @__ctrl9 = this.@__BuildControllnkTwitter();
            @__parser.AddParsedSubObject(@__ctrl9);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    </td>\r\n                </tr>\r\n                <tr>\r\n                    <td class=\"gray11\">\r\n                        "));
            @__parser.AddParsedSubObject(this.@__BuildControlToolTip(ref this.linkedinTooltip, "linkedinTooltip"));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        LinkedIn Profile Url:\r\n                    </td>\r\n                    <td class=\"light1-m1\">\r\n                        "));
            System.Web.UI.WebControls.TextBox @__ctrl12 = this.@__BuildControltxtLinkedIn();
            @__parser.AddParsedSubObject(@__ctrl12);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
            System.Web.UI.WebControls.HyperLink @__ctrl13 = this.@__BuildControllnkLinkedIn();
            @__parser.AddParsedSubObject(@__ctrl13);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    </td>\r\n                </tr>\r\n                <tr>\r\n                    <td class=\"gray11\">\r\n                        "));
            @__parser.AddParsedSubObject(this.@__BuildControlToolTip(ref this.googlePlusTooltip, "googlePlusTooltip"));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        Google Plus Url:\r\n                    </td>\r\n                    <td class=\"light1-m1\">\r\n                        "));
            System.Web.UI.WebControls.TextBox @__ctrl16 = this.@__BuildControltxtGooglePlus();
            @__parser.AddParsedSubObject(@__ctrl16);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
            System.Web.UI.WebControls.HyperLink @__ctrl17 = this.@__BuildControllnkGooglePlus();
            @__parser.AddParsedSubObject(@__ctrl17);
            // The Skype row that the code-behind fills and saves (its id and tooltip).
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    </td>\r\n                </tr>\r\n                <tr>\r\n                    <td class=\"gray11\">\r\n                        "));
            @__parser.AddParsedSubObject(this.@__BuildControlToolTip(ref this.skypeTooltip, "skypeTooltip"));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        Skype Id:\r\n                    </td>\r\n                    <td class=\"light1-m1\">\r\n                        "));
            // Unlike the other four text boxes, Skype's box is built inline, gets no stylesheet
            // skin, and has no test hyperlink next to it.
            this.txtSkypeId = new System.Web.UI.WebControls.TextBox();
            this.txtSkypeId.ID = "txtSkypeId";
            this.txtSkypeId.Width = new System.Web.UI.WebControls.Unit(200, System.Web.UI.WebControls.UnitType.Pixel);
            @__parser.AddParsedSubObject(this.txtSkypeId);
            // A larger resource-based block closes the Skype row and opens the markup that holds
            // the buttons. It depends on the same string resource pointer as the head's block.
            @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(3517, 277, true));
            // Save is added before Cancel, with a single spacing literal between them, so the two
            // buttons render side by side in that order.
            LorriLia.Component.Web.UI.OcSmallButton @__ctrl18 = this.@__BuildControlbtnSave();
            @__parser.AddParsedSubObject(@__ctrl18);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
            LorriLia.Component.Web.UI.OcSmallButton @__ctrl19 = this.@__BuildControlbtnCancel();
            @__parser.AddParsedSubObject(@__ctrl19);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    </td>\r\n                </tr>\r\n            </table>\r\n        </div>\r\n    </div>\r\n    "));
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlGenericControl @__BuildControlBody() {
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlGenericControl("body");
            this.Body = @__ctrl;
            @__ctrl.ID = "Body";
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));
            // The ZenreNoResource control goes into the body ahead of the form, so it renders
            // before the form and outside it.
            LorriLia.CustomControl.ZenreNoResource @__ctrl1 = this.@__BuildControl__control4();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));
            System.Web.UI.HtmlControls.HtmlForm @__ctrl2 = this.@__BuildControlform1();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlTree(ASP.general_ocsocialnetworking_aspx @__ctrl) {
            // Culture is set before any control is built, so controls created below are built
            // under the request's culture.
            this.InitializeCulture();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            // The DOCTYPE and the opening html tag are plain literals. Only the head and body are
            // server controls built by their own methods.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n<!DOCTYPE html PUBLIC \"-//W3C//DTD XHTML 1.1//EN\" \"http://www.w3.org/TR/xhtml11/" +
                        "DTD/xhtml11.dtd\">\r\n"));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n<html xmlns=\"http://www.w3.org/1999/xhtml\">\r\n"));
            System.Web.UI.HtmlControls.HtmlHead @__ctrl1 = this.@__BuildControl__control2();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl2 = this.@__BuildControlBody();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n</html>\r\n"));
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            // The base setup must finish before the string resource pointer and the control tree
            // are set up.
            base.FrameworkInitialize();
            // Registers the shared string resource at offset 0. The resource-based literals in the
            // head and form read from it by offset, so this call must come before
            // __BuildControlTree.
            this.SetStringResourcePointer(ASP.general_ocsocialnetworking_aspx.__stringResource, 0);
            this.@__BuildControlTree(this);
            // Attaches the dependency list cached by the first constructor call to this instance
            // after the tree is built.
            this.AddWrappedFileDependencies(ASP.general_ocsocialnetworking_aspx.__fileDependencies);
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override int GetTypeHashCode() {
            // Returns a fixed value that the framework uses to identify this page type, for
            // example in view state handling. Changing it changes that identity.
            return -744523993;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override void ProcessRequest(System.Web.HttpContext context) {
            // Only forwards to the base handler, which runs the normal page life cycle, including
            // FrameworkInitialize.
            base.ProcessRequest(context);
        }
    }
}
namespace __ASP {
    // Factory registration
    internal class @FastObjectFactory_app_web_ocsocialnetworking_aspx_2ec53b15 {
        
        /// <summary>
        /// The private constructor means the class is never instantiated. Its single member is
        /// static.
        /// </summary>
        private @FastObjectFactory_app_web_ocsocialnetworking_aspx_2ec53b15() {
        }
        
        /// <summary>
        /// Returns a new page on every call. Instances share only the page's static fields, such as
        /// the cached dependency list.
        /// </summary>
        static private object Create_ASP_general_ocsocialnetworking_aspx() {
            return new ASP.general_ocsocialnetworking_aspx();
        }
    }
}
#pragma warning restore 1591
