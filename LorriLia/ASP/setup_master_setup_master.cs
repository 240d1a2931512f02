/*
 * Builds the control tree and markup of a setup master page that derives from SetupMaster.
 * FrameworkInitialize calls __BuildControlTree, which appends literal markup, the head and the
 * body in page order. The body holds a form whose builder adds the script manager, the
 * ZenreNoResource control, two hidden script literals, a button bar and the detailContent
 * placeholder. Each builder creates one control, stores it in a field, sets its ID and properties,
 * and returns it for its parent to append, so the order of AddParsedSubObject calls is the order
 * of the rendered HTML. The body renders through __RenderBody, which writes inline script before
 * the form.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using LorriLia.Component.Web.UI;
using Telerik.Web.UI;
using System.Collections.Generic;
using System.Data.SqlClient;
using LorriLia.CustomControl;
using LorriLia.UserControl;
using LorriLia.Utils;
namespace ASP {
    using System;
    using System.Web.Security;
    using System.Web.UI;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    using System.Web.UI.HtmlControls;
    using System.Linq;
    using System.Net.Mail;
    using System.Web;
    using System.Collections.Generic;
    using LorriLia.Component.Web.UI;
    using Telerik.Web.UI;
    using LorriLia.Utils;

    
    /// <summary>
    /// The fields that the builder methods assign, such as head, Body, frm, btnBack and heading,
    /// are inherited from SetupMaster, because this class declares only the template field and the
    /// static flag.
    /// </summary>
    public class setup_master_setup_master : LorriLia.Setup.master.SetupMaster {
        
        /// <summary>
        /// Holds the content template that a content page supplies for detailContent.
        /// __BuildControldetailContent fills it, and it stays null when no page supplies one.
        /// </summary>
        private System.Web.UI.ITemplate __Template_detailContent;
        
        /// <summary>
        /// Static, so it is shared by every instance: the first instance constructed sets it to
        /// true, and later ones find it already set.
        /// </summary>
        private static bool @__initialized;
        
        #line default
        #line hidden
        
        [System.Diagnostics.DebuggerNonUserCode()]
        public setup_master_setup_master() {
            // Sets the app-relative path of the master's markup, so relative URLs resolve against
            // the Setup/master folder.
            this.AppRelativeVirtualPath = "~/Setup/master/setup.master";
            if ((ASP.setup_master_setup_master.@__initialized == false)) {
                ASP.setup_master_setup_master.@__initialized = true;
            }
            // Registers the placeholder name that content pages may fill. The placeholder control
            // built later uses the ID detailContent.
            this.ContentPlaceHolders.Add("detailcontent");
        }
        
        protected System.Web.Profile.DefaultProfile Profile {
            get {
                // The cast throws InvalidCastException if the configured profile is not a
                // DefaultProfile.
                return ((System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }
        
        protected global_asax ApplicationInstance {
            get {
                // Like Profile, this cast throws if the application instance is not a global_asax.
                return ((global_asax)(this.Context.ApplicationInstance));
            }
        }

        /// <summary>
        /// TemplateInstance.Single means the template is instantiated once, so controls inside the
        /// detail content can be reached as single instances.
        /// </summary>
        [System.Web.UI.TemplateContainerAttribute(typeof(LorriLia.Setup.master.SetupMaster))]
        [System.Web.UI.TemplateInstanceAttribute(System.Web.UI.TemplateInstance.Single)]
        public virtual System.Web.UI.ITemplate Template_detailContent {
            get {
                return this.__Template_detailContent;
            }
            set {
                this.__Template_detailContent = value;
            }
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlHead __BuildControlhead() {
            System.Web.UI.HtmlControls.HtmlHead @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlHead("head");
            // The field is assigned before the ID is set, as in every builder here; the parent
            // appends the returned control to place it in the tree.
            this.head = @__ctrl;
            #line default
            #line hidden
            @__ctrl.ID = "head";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private LorriLia.Component.Web.UI.OCScriptManager __BuildControlScriptManager() {
            LorriLia.Component.Web.UI.OCScriptManager @__ctrl;
            @__ctrl = new LorriLia.Component.Web.UI.OCScriptManager();
            this.ScriptManager = @__ctrl;
            #line default
            #line hidden
            // The ID is fixed here, and the form adds this manager ahead of the other controls
            // that may register scripts with it.
            @__ctrl.ID = "ScriptManager";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private LorriLia.CustomControl.ZenreNoResource __BuildControlZenreNoResource1() {
            LorriLia.CustomControl.ZenreNoResource @__ctrl;
            @__ctrl = new LorriLia.CustomControl.ZenreNoResource();
            this.ZenreNoResource1 = @__ctrl;
            #line default
            #line hidden
            // The stylesheet skin is applied before the explicit properties, so the ID and
            // IsBasicFunctions set below take precedence over skin values.
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "ZenreNoResource1";
            @__ctrl.IsBasicFunctions = true;
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Literal __BuildControllitJsRefreshParent() {
            System.Web.UI.WebControls.Literal @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Literal();
            this.litJsRefreshParent = @__ctrl;
            #line default
            #line hidden
            @__ctrl.ID = "litJsRefreshParent";
            // Hidden by default, so its script is left out of the output until Visible becomes
            // true. Its script then focuses the opener window and reloads it with reload(true),
            // and does nothing when there is no opener.
            @__ctrl.Visible = false;
            @__ctrl.Text = "\r\n\t\t <script type=\"text/javascript\" language=\"javascript\">\r\n\t\t     if (o" +
                "pener != null) { opener.focus();\r\n\t\t         opener.location.reload(true);\r\n" +
                "\t\t     }\r\n\t\t </script>\r\n        ";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Literal __BuildControllitJsClose() {
            System.Web.UI.WebControls.Literal @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Literal();
            this.litJsClose = @__ctrl;
            #line default
            #line hidden
            @__ctrl.ID = "litJsClose";
            // Also hidden by default. Once visible, its script closes the current window as soon
            // as the browser parses it.
            @__ctrl.Visible = false;
            @__ctrl.Text = "\r\n\t\t <script type=\"text/javascript\" language=\"javascript\">self.close()</sc" +
                "ript>\r\n        ";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control2(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            
            // Supplies the button's inner content: an icon element followed by the Back to List
            // text and a non-breaking space.
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    <i class=\"icon-oc-back\"></i>Back to List&nbsp;\r\n                "));
            
            #line default
            #line hidden
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private LorriLia.Component.Web.UI.OcButton __BuildControlbtnBack() {
            LorriLia.Component.Web.UI.OcButton @__ctrl;
            @__ctrl = new LorriLia.Component.Web.UI.OcButton();
            this.btnBack = @__ctrl;
            #line default
            #line hidden
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            // The template calls __BuildControl__control2 whenever it is instantiated, so the icon
            // and label live inside the button instead of in a Text property.
            @__ctrl.ContentTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control2));
            @__ctrl.ID = "btnBack";
            @__ctrl.Attributes.Add("alternatetext", "Back to List");
            // With view state off, property changes made to this button in code during one request
            // are not carried to the next postback.
            @__ctrl.EnableViewState = false;
            @__ctrl.ButtonType = Telerik.Web.UI.RadButtonType.SkinnedButton;
            @__ctrl.CssClass = "backButton";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Literal __BuildControlheading() {
            System.Web.UI.WebControls.Literal @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Literal();
            this.heading = @__ctrl;
            #line default
            #line hidden
            @__ctrl.ID = "heading";
            // The heading stays hidden until code sets Visible; it renders inside the h5 of the
            // button bar.
            @__ctrl.Visible = false;
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private usercontrol_flomenu_ascx __BuildControlflo() {
            usercontrol_flomenu_ascx @__ctrl;
            @__ctrl = new usercontrol_flomenu_ascx();
            this.flo = @__ctrl;
            #line default
            #line hidden
            // Ties the user control to the page before it joins the tree, which a user control
            // created in code needs.
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "flo";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlGenericControl __BuildControlpopupButtonId() {
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlGenericControl("div");
            this.popupButtonId = @__ctrl;
            #line default
            #line hidden
            // The bar renders in markup order: the back button, a right-floated heading block
            // holding the heading literal, then a right-floated block holding the flo control.
            @__ctrl.Attributes.Add("class", "topgap");
            @__ctrl.ID = "popupButtonId";
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            "));
            
            #line default
            #line hidden
            
            // btnBack is built only here, so it exists only as a child of this bar.
            LorriLia.Component.Web.UI.OcButton __ctrl1 = this.__BuildControlbtnBack();
            
            __parser.AddParsedSubObject(__ctrl1);
            
            #line default
            #line hidden
            
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl(" <!-- see how it is done in contact details - Settings > Any Screen -->\r\n    " +
                        "        <div class=\"heading\" style=\"float: right; line-height: normal; padd" +
                        "ing: 4px 50px 0 4px;\">\r\n                <h5 style=\"padding: 0 !important; " +
                        "border-bottom: 0 !important;\">\r\n                    "));
            
            #line default
            #line hidden
            
            System.Web.UI.WebControls.Literal __ctrl2 = this.__BuildControlheading();
            
            __parser.AddParsedSubObject(__ctrl2);
            
            #line default
            #line hidden
            
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                </h5>\r\n            </div>\r\n            <div style=\"float: right" +
                        "; line-height: normal; padding: 4px;\">\r\n                "));
            
            #line default
            #line hidden
            
            usercontrol_flomenu_ascx __ctrl3 = this.__BuildControlflo();
            
            __parser.AddParsedSubObject(__ctrl3);
            
            #line default
            #line hidden
            
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            </div>\r\n        "));
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.ContentPlaceHolder __BuildControldetailContent() {
            System.Web.UI.WebControls.ContentPlaceHolder @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ContentPlaceHolder();
            this.detailContent = @__ctrl;
            #line default
            #line hidden
            @__ctrl.ID = "detailContent";
            // ContentTemplates is null when no content page is attached. The field then keeps
            // whatever was assigned through Template_detailContent.
            if ((this.ContentTemplates != null)) {
                this.__Template_detailContent = ((System.Web.UI.ITemplate)(this.ContentTemplates["detailContent"]));
            }
            // For example, a content page with a Content block for detailContent gets its template
            // instantiated inside the placeholder. A page without one leaves the placeholder
            // holding only the default whitespace literal.
            if ((this.__Template_detailContent != null)) {
                this.InstantiateInContentPlaceHolder(@__ctrl, this.__Template_detailContent);
            }
            else {
                System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
                
                __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            "));
                
                #line default
                #line hidden
            }
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlForm __BuildControlfrm() {
            System.Web.UI.HtmlControls.HtmlForm @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlForm();
            this.frm = @__ctrl;
            #line default
            #line hidden
            @__ctrl.ID = "frm";
            // The form's children are, in order: ScriptManager, ZenreNoResource1,
            // litJsRefreshParent, litJsClose, the button bar, and the detail placeholder wrapped
            // in a div. The manager comes first so that it precedes controls needing script
            // support.
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        "));
            
            #line default
            #line hidden
            
            LorriLia.Component.Web.UI.OCScriptManager __ctrl1 = this.__BuildControlScriptManager();
            
            __parser.AddParsedSubObject(__ctrl1);
            
            #line default
            #line hidden
            
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        "));
            
            #line default
            #line hidden
            
            LorriLia.CustomControl.ZenreNoResource __ctrl2 = this.__BuildControlZenreNoResource1();
            
            __parser.AddParsedSubObject(__ctrl2);
            
            #line default
            #line hidden
            
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        "));
            
            #line default
            #line hidden
            
            System.Web.UI.WebControls.Literal __ctrl3 = this.__BuildControllitJsRefreshParent();
            
            __parser.AddParsedSubObject(__ctrl3);
            
            #line default
            #line hidden
            
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        "));
            
            #line default
            #line hidden
            
            System.Web.UI.WebControls.Literal __ctrl4 = this.__BuildControllitJsClose();
            
            __parser.AddParsedSubObject(__ctrl4);
            
            #line default
            #line hidden
            
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        "));
            
            #line default
            #line hidden
            
            System.Web.UI.HtmlControls.HtmlGenericControl __ctrl5 = this.__BuildControlpopupButtonId();
            
            __parser.AddParsedSubObject(__ctrl5);
            
            #line default
            #line hidden
            
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        <div>\r\n            "));
            
            #line default
            #line hidden
            
            // The placeholder is built last, so the content page's controls render below the
            // button bar and the hidden script literals.
            System.Web.UI.WebControls.ContentPlaceHolder __ctrl6 = this.__BuildControldetailContent();
            
            __parser.AddParsedSubObject(__ctrl6);
            
            #line default
            #line hidden
            
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        </div>\r\n    "));
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlGenericControl __BuildControlBody() {
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlGenericControl("body");
            this.Body = @__ctrl;
            #line default
            #line hidden
            @__ctrl.ID = "Body";
            
            // The form is the only child added to the body, and __RenderBody relies on this when
            // it renders Controls[0].
            System.Web.UI.HtmlControls.HtmlForm __ctrl1 = this.__BuildControlfrm();
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            
            __parser.AddParsedSubObject(__ctrl1);
            
            #line default
            #line hidden
            // With a render delegate set, the body renders through __RenderBody instead of
            // rendering its children on its own.
            @__ctrl.SetRenderMethodDelegate(new System.Web.UI.RenderMethod(this.__RenderBody));
            return @__ctrl;
        }
        
        private void __RenderBody(System.Web.UI.HtmlTextWriter __w, System.Web.UI.Control parameterContainer) {
            
            // Opens an inline script that sits before the form and defines vDirPath and the helper
            // functions used by pages under this master.
            __w.Write("\r\n    <script language=\"javascript\" type=\"text/javascript\">\r\n        var vDirPath = \"" +
                    "");
            
            #line default
            #line hidden
            
            // The AppSettings value is written as is, without encoding, between the quotes of the
            // vDirPath string literal.
            __w.Write(LorriLia.Utils.AppSettings.VDirPath);
            
            #line default
            #line hidden
            
            // refreshMain reloads the opener of the top window with reload(true), while
            // refreshFrame calls history.go(0) on it; both do nothing without an opener. CloseMe
            // focuses the opener, then calls close on parent. setDocumentTitle returns at once.
            __w.Write("\";\r\n        function setDocumentTitle() {\r\n            return;\r\n        }\r\n\r" +
                    "\n        function CloseMe() {\r\n            if (opener != null)\r\n              " +
                    "  opener.focus();\r\n            if (parent != null)\r\n                parent.clo" +
                    "se();\r\n        }\r\n        function refreshMain() {\r\n            if (top.window" +
                    ".opener != null) {\r\n                top.window.opener.location.reload(true);\r\n" +
                    "            }\r\n        }\r\n\r\n        function refreshFrame() {\r\n            if" +
                    " (top.window.opener != null) {\r\n                top.opener.history.go(0);\r\n    " +
                    "        }\r\n        }\r\n\r\n    </script>\r\n    ");
            
            #line default
            #line hidden
            
            // parameterContainer is the body, whose single child is the form, so index 0 renders
            // the whole form after the script block.
            parameterContainer.Controls[0].RenderControl(__w);
            
            #line default
            #line hidden
            // The trailing line break ends the body content before the body's closing tag is
            // written.
            __w.Write("\r\n");
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControlTree(setup_master_setup_master __ctrl) {
            // Builds the root in render order: doctype and opening html tag, head, a line break,
            // body, then the closing html tag.
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n<!DOCTYPE html>\r\n<html xmlns=\"http://www.w3.org/1999/xhtml\">\r\n"));
            
            #line default
            #line hidden
            
            System.Web.UI.HtmlControls.HtmlHead __ctrl1 = this.__BuildControlhead();
            
            __parser.AddParsedSubObject(__ctrl1);
            
            #line default
            #line hidden
            
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
            
            #line default
            #line hidden
            
            System.Web.UI.HtmlControls.HtmlGenericControl __ctrl2 = this.__BuildControlBody();
            
            __parser.AddParsedSubObject(__ctrl2);
            
            #line default
            #line hidden
            
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n</html>\r\n"));
            
            #line default
            #line hidden
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        protected override void FrameworkInitialize() {
            // Base initialization runs first; the builders then assign the inherited control
            // fields and call ApplyStyleSheetSkin and InitializeAsUserControl against this.Page.
            base.FrameworkInitialize();
            this.__BuildControlTree(this);
        }
    }
}

namespace __ASP {
    using ASP;
    using System;
    using System.Web;
    using System.Web.Caching;
    using System.Web.DynamicData;
    using System.Web.Profile;
    using System.Web.Routing;
    using System.Web.Security;
    using System.Web.SessionState;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.Expressions;
    using System.Web.UI.WebControls.WebParts;
    
    
    /// <summary>
    ///FastObjectFactory_app_web_setup_master_d658e11b class.
    ///</summary>
    internal class FastObjectFactory_app_web_setup_master_d658e11b {
        
        /// <summary>
        /// The private constructor keeps the factory from being instantiated, since its only other
        /// member is static.
        /// </summary>
        private FastObjectFactory_app_web_setup_master_d658e11b() {
        }
        
        /// <summary>
        /// Returns a new page instance through the parameterless constructor, which sets the
        /// virtual path and registers the placeholder name.
        /// </summary>
        private static object Create_ASP_setup_master_setup_master() {
            return new setup_master_setup_master();
        }
    }
}
#pragma warning restore 1591
