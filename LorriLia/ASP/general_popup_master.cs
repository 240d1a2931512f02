/*
 * Builds the full control tree of a popup master page: an html shell with a head and a body whose
 * only child is a form, and the form holds a script manager, hidden helper controls, a header bar
 * and the content placeholder. FrameworkInitialize calls __BuildControlTree, and each
 * __BuildControl method in turn creates a control, stores it in an inherited field, sets its
 * properties and returns it so the caller can append it in document order. The content page's
 * template is instantiated into the placeholder while the form is being built, so the form can
 * then drop its own script manager when the content brings one. The body renders through
 * __RenderBody, which writes an inline script ahead of the form.
 */
namespace ASP {
    using System;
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
    using System.Collections.Generic;
    using Telerik.Web.UI;
    using LorriLia.CustomControl;
    
    
    #line 1 ".8\General\popup.master"
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    
    #line default
    
    #line hidden
    public class general_popup_master : LorriLia.General.PopupMaster {
        
        /// <summary>
        /// Holds the content page's template for the popupContent placeholder; it is filled from
        /// ContentTemplates in __BuildControlpopupContent or through the public property, and stays
        /// null when no content is supplied.
        /// </summary>
        private System.Web.UI.ITemplate __Template_popupContent;
        
        private static bool __initialized;
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public general_popup_master() {
            // Sets the app-relative path this master is known by, which the framework uses when
            // resolving relative URLs for it.
            this.AppRelativeVirtualPath = "~/general/popup.master";
            if ((global::ASP.general_popup_master.__initialized == false)) {
                global::ASP.general_popup_master.__initialized = true;
            }
            // Registers the placeholder name that content pages may fill; the framework checks
            // each Content control's ContentPlaceHolderID against this list.
            ContentPlaceHolders.Add("popupcontent");
        }
        
        /// <summary>
        /// Casts the request's profile to DefaultProfile; a profile object of any other type makes
        /// the cast throw InvalidCastException.
        /// </summary>
        protected global::System.Web.Profile.DefaultProfile Profile {
            get {
                return ((global::System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }
        
        /// <summary>
        /// Returning false tells the framework not to bind Page_Load-style handlers by method name
        /// on this class, so any handler has to be attached explicitly.
        /// </summary>
        protected override bool SupportAutoEvents {
            get {
                return false;
            }
        }
        
        /// <summary>
        /// Exposes the current HttpApplication cast to global_asax; the cast throws if the
        /// application object is of another type.
        /// </summary>
        protected global::global_asax ApplicationInstance {
            get {
                return ((global::global_asax)(this.Context.ApplicationInstance));
            }
        }
        
        /// <summary>
        /// TemplateInstance.Single has the content's controls created once, so a content page can
        /// reach them as fields; TemplateContainer names PopupMaster as the container type for
        /// binding expressions inside the template.
        /// </summary>
        [System.Web.UI.TemplateContainerAttribute(typeof(LorriLia.General.PopupMaster))]
        [System.Web.UI.TemplateInstanceAttribute(System.Web.UI.TemplateInstance.Single)]
        public virtual System.Web.UI.ITemplate Template_popupContent {
            get {
                return this.__Template_popupContent;
            }
            set {
                this.__Template_popupContent = value;
            }
        }
        
        #pragma warning disable 1998
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlHead __BuildControlhead() {
            global::System.Web.UI.HtmlControls.HtmlHead @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlHead("head");
            this.head = @__ctrl;
            @__ctrl.ID = "head";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.ScriptReference __BuildControl__control3() {
            global::System.Web.UI.ScriptReference @__ctrl;
            @__ctrl = new System.Web.UI.ScriptReference();
            @__ctrl.Assembly = "Telerik.Web.UI";
            @__ctrl.Name = "Telerik.Web.UI.Common.Core.js";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.ScriptReference __BuildControl__control4() {
            global::System.Web.UI.ScriptReference @__ctrl;
            @__ctrl = new System.Web.UI.ScriptReference();
            @__ctrl.Assembly = "Telerik.Web.UI";
            @__ctrl.Name = "Telerik.Web.UI.Common.jQuery.js";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control2(global::System.Web.UI.ScriptReferenceCollection __ctrl) {
            System.Web.UI.ScriptReference @__ctrl1;
            @__ctrl1 = this.__BuildControl__control3();
            __ctrl.Add(@__ctrl1);
            System.Web.UI.ScriptReference @__ctrl2;
            @__ctrl2 = this.__BuildControl__control4();
            __ctrl.Add(@__ctrl2);
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::LorriLia.Component.Web.UI.OCScriptManager __BuildControlScriptManager() {
            global::LorriLia.Component.Web.UI.OCScriptManager @__ctrl;
            @__ctrl = new global::LorriLia.Component.Web.UI.OCScriptManager();
            this.ScriptManager = @__ctrl;
            @__ctrl.ID = "ScriptManager";
            this.__BuildControl__control2(@__ctrl.Scripts);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::ASP.general_menus_ascx __BuildControlmenuup() {
            global::ASP.general_menus_ascx @__ctrl;
            @__ctrl = new global::ASP.general_menus_ascx();
            this.menuup = @__ctrl;
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "menuup";
            @__ctrl.Visible = false;
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::LorriLia.CustomControl.ZenreNoResource __BuildControlZenreNoResource1() {
            global::LorriLia.CustomControl.ZenreNoResource @__ctrl;
            @__ctrl = new global::LorriLia.CustomControl.ZenreNoResource();
            this.ZenreNoResource1 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "ZenreNoResource1";
            @__ctrl.IsBasicFunctions = true;
            @__ctrl.IsCalendar = true;
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Literal __BuildControllitJsRefreshParent() {
            global::System.Web.UI.WebControls.Literal @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Literal();
            this.litJsRefreshParent = @__ctrl;
            @__ctrl.ID = "litJsRefreshParent";
            @__ctrl.Visible = false;
            @__ctrl.Text = "\r\n\t\t <script type=\"text/javascript\" language=\"javascript\">\r\n             if" +
                " (opener != null) { opener.focus(); opener.location.reload(true) }\r\n\t\t <" +
                "/script>\r\n        ";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Literal __BuildControllitJsClose() {
            global::System.Web.UI.WebControls.Literal @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Literal();
            this.litJsClose = @__ctrl;
            @__ctrl.ID = "litJsClose";
            @__ctrl.Visible = false;
            @__ctrl.Text = "\r\n\t\t <script type=\"text/javascript\" language=\"javascript\"> self.close()<" +
                "/script>\r\n        ";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control5(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            
            #line 17 ".8\General\popup.master"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        <i class=\"icon-oc-back\"></i>Back to List&nbsp;\r\n       " +
                "             "));
            
            #line default
            #line hidden
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::LorriLia.Component.Web.UI.OcButton __BuildControlbtnBack() {
            global::LorriLia.Component.Web.UI.OcButton @__ctrl;
            @__ctrl = new global::LorriLia.Component.Web.UI.OcButton();
            this.btnBack = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ContentTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control5));
            @__ctrl.ID = "btnBack";
            @__ctrl.Attributes["alternatetext"] = "Back to List";
            @__ctrl.EnableViewState = false;
            @__ctrl.ButtonType = Telerik.Web.UI.RadButtonType.SkinnedButton;
            @__ctrl.CssClass = "backButton";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Literal __BuildControlheading() {
            global::System.Web.UI.WebControls.Literal @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Literal();
            this.heading = @__ctrl;
            @__ctrl.ID = "heading";
            @__ctrl.Visible = false;
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::ASP.usercontrol_flomenu_ascx __BuildControlflo() {
            global::ASP.usercontrol_flomenu_ascx @__ctrl;
            @__ctrl = new global::ASP.usercontrol_flomenu_ascx();
            this.flo = @__ctrl;
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "flo";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlGenericControl __BuildControlpopmenubarID() {
            global::System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlGenericControl("div");
            this.popmenubarID = @__ctrl;
            @__ctrl.ID = "popmenubarID";
            @__ctrl.Attributes["class"] = "m-l-16";
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            
            #line 11 ".8\General\popup.master"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n            <span style=\"float: left;\">\r\n                "));
            
            #line default
            #line hidden
            
            #line 12 ".8\General\popup.master"
            global::LorriLia.Component.Web.UI.OcButton btnBack1 = this.__BuildControlbtnBack();
            
            #line default
            #line hidden
            
            #line 12 ".8\General\popup.master"
            @__parser.AddParsedSubObject(btnBack1);
            
            #line default
            #line hidden
            
            #line 12 ".8\General\popup.master"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                <!-- Manually Convert similar to contact details - Settings > Sc" +
                    "reens -->\r\n            </span>\r\n            <div class=\"oc-header\" style=\"" +
                    "position: relative; left: 10px; line-height: normal; padding: 4px 0;\">\r\n       " +
                    "         "));
            
            #line default
            #line hidden
            
            #line 14 ".8\General\popup.master"
            global::System.Web.UI.WebControls.Literal heading1 = this.__BuildControlheading();
            
            #line default
            #line hidden
            
            #line 14 ".8\General\popup.master"
            @__parser.AddParsedSubObject(heading1);
            
            #line default
            #line hidden
            
            #line 14 ".8\General\popup.master"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "));
            
            #line default
            #line hidden
            
            #line 15 ".8\General\popup.master"
            global::ASP.usercontrol_flomenu_ascx flomenu_ascx1 = this.__BuildControlflo();
            
            #line default
            #line hidden
            
            #line 15 ".8\General\popup.master"
            @__parser.AddParsedSubObject(flomenu_ascx1);
            
            #line default
            #line hidden
            
            #line 15 ".8\General\popup.master"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            </div>\r\n        "));
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.ContentPlaceHolder __BuildControlpopupContent() {
            global::System.Web.UI.WebControls.ContentPlaceHolder @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ContentPlaceHolder();
            this.popupContent = @__ctrl;
            @__ctrl.ID = "popupContent";
            if ((this.ContentTemplates != null)) {
                this.__Template_popupContent = ((System.Web.UI.ITemplate)(this.ContentTemplates["popupContent"]));
            }
            if ((this.__Template_popupContent != null)) {
                this.InstantiateInContentPlaceHolder(@__ctrl, this.__Template_popupContent);
            }
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlForm __BuildControlfrm() {
            global::System.Web.UI.HtmlControls.HtmlForm @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlForm();
            this.frm = @__ctrl;
            @__ctrl.ID = "frm";
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            
            #line 1 ".8\General\popup.master"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        "));
            
            #line default
            #line hidden
            
            #line 2 ".8\General\popup.master"
            global::LorriLia.Component.Web.UI.OCScriptManager builder1 = this.__BuildControlScriptManager();
            
            #line default
            #line hidden
            
            #line 2 ".8\General\popup.master"
            @__parser.AddParsedSubObject(builder1);
            
            #line default
            #line hidden
            
            #line 2 ".8\General\popup.master"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        "));
            
            #line default
            #line hidden
            
            #line 3 ".8\General\popup.master"
            global::ASP.general_menus_ascx menus_ascx1 = this.__BuildControlmenuup();
            
            #line default
            #line hidden
            
            #line 3 ".8\General\popup.master"
            @__parser.AddParsedSubObject(menus_ascx1);
            
            #line default
            #line hidden
            
            #line 3 ".8\General\popup.master"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        "));
            
            #line default
            #line hidden
            
            #line 4 ".8\General\popup.master"
            global::LorriLia.CustomControl.ZenreNoResource webresource1 = this.__BuildControlZenreNoResource1();
            
            #line default
            #line hidden
            
            #line 4 ".8\General\popup.master"
            @__parser.AddParsedSubObject(webresource1);
            
            #line default
            #line hidden
            
            #line 4 ".8\General\popup.master"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n        "));
            
            #line default
            #line hidden
            
            #line 6 ".8\General\popup.master"
            global::System.Web.UI.WebControls.Literal litJsRefreshParent1 = this.__BuildControllitJsRefreshParent();
            
            #line default
            #line hidden
            
            #line 6 ".8\General\popup.master"
            @__parser.AddParsedSubObject(litJsRefreshParent1);
            
            #line default
            #line hidden
            
            #line 6 ".8\General\popup.master"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        "));
            
            #line default
            #line hidden
            
            #line 7 ".8\General\popup.master"
            global::System.Web.UI.WebControls.Literal litJsClose1 = this.__BuildControllitJsClose();
            
            #line default
            #line hidden
            
            #line 7 ".8\General\popup.master"
            @__parser.AddParsedSubObject(litJsClose1);
            
            #line default
            #line hidden
            
            #line 7 ".8\General\popup.master"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n        "));
            
            #line default
            #line hidden
            
            #line 9 ".8\General\popup.master"
            global::System.Web.UI.HtmlControls.HtmlGenericControl popmenubarID1 = this.__BuildControlpopmenubarID();
            
            #line default
            #line hidden
            
            #line 9 ".8\General\popup.master"
            @__parser.AddParsedSubObject(popmenubarID1);
            
            #line default
            #line hidden
            
            #line 9 ".8\General\popup.master"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n        <div>\r\n            "));
            
            #line default
            #line hidden
            
            #line 22 ".8\General\popup.master"
            global::System.Web.UI.WebControls.ContentPlaceHolder popupContent1 = this.__BuildControlpopupContent();
            
            #line default
            #line hidden
            
            #line 22 ".8\General\popup.master"
            @__parser.AddParsedSubObject(popupContent1);
            // Popup pages of the older version bring their own ScriptManager (their master had
            // none): the master's then stays out, so that each page has one.
            foreach (System.Web.UI.Control c in popupContent1.Controls) {
                if (c is System.Web.UI.ScriptManager) {
                    // Removes only the master's instance from the form; the whitespace literals
                    // that were added around it stay in place, and break ends the loop because one
                    // match is enough.
                    @__ctrl.Controls.Remove(builder1);
                    break;
                }
            }
            
            #line default
            #line hidden
            
            #line 22 ".8\General\popup.master"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        </div>\r\n    "));
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlGenericControl __BuildControlBody() {
            global::System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlGenericControl("body");
            this.Body = @__ctrl;
            @__ctrl.ID = "Body";
            System.Web.UI.HtmlControls.HtmlForm frm1 = this.__BuildControlfrm();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(frm1);
            @__ctrl.SetRenderMethodDelegate(new System.Web.UI.RenderMethod(this.__RenderBody));
            return @__ctrl;
        }
        
        /// <summary>
        /// Writes an inline script that defines vDirPath from AppSettings.VDirPath, a
        /// setDocumentTitle function that returns at once, and CloseMe. CloseMe focuses the opener
        /// when there is one, then closes the parent window if it is not null and otherwise this
        /// window. After the script, the method renders the form.
        /// </summary>
        private void __RenderBody(System.Web.UI.HtmlTextWriter __w, System.Web.UI.Control parameterContainer) {
            __w.Write("\r\n\r\n    <script language=\"javascript\" type=\"text/javascript\">\r\n        var vD" +
                    "irPath = \"");
            
            #line 28 ".8\General\popup.master"
            __w.Write( LorriLia.Utils.AppSettings.VDirPath);
            
            #line default
            #line hidden
            __w.Write("\";\r\n        function setDocumentTitle() {\r\n            return;\r\n        }\r" +
                    "\n\r\n        function CloseMe() {\r\n            if (opener != null)\r\n          " +
                    "      opener.focus();\r\n            if (parent != null)\r\n                pare" +
                    "nt.close();\r\n            else\r\n                self.close();\r\n        }\r\n    " +
                    "</script>\r\n    ");
            
            #line 46 ".8\General\popup.master"
            // Controls[0] is the form, since __BuildControlBody adds it as the body's only child;
            // any control added to the body later would not be rendered by this method.
            parameterContainer.Controls[0].RenderControl(__w);
            
            #line default
            #line hidden
            __w.Write("\r\n");
        }
        
        #pragma warning restore 1998
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControlTree(global::ASP.general_popup_master __ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            
            #line 33 ".8\General\popup.master"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n<!DOCTYPE html>\r\n<html xmlns=\"http://www.w3.org/1999/xhtml\">\r\n"));
            
            #line default
            #line hidden
            
            #line 34 ".8\General\popup.master"
            System.Web.UI.HtmlControls.HtmlHead head2 = this.__BuildControlhead();
            
            #line default
            #line hidden
            
            #line 34 ".8\General\popup.master"
            @__parser.AddParsedSubObject(head2);
            
            #line default
            #line hidden
            
            #line 34 ".8\General\popup.master"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
            
            #line default
            #line hidden
            
            #line 36 ".8\General\popup.master"
            System.Web.UI.HtmlControls.HtmlGenericControl Body1 = this.__BuildControlBody();
            
            #line default
            #line hidden
            
            #line 36 ".8\General\popup.master"
            @__parser.AddParsedSubObject(Body1);
            
            #line default
            #line hidden
            
            #line 36 ".8\General\popup.master"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n</html>\r\n"));
            
            #line default
            #line hidden
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.__BuildControlTree(this);
        }
    }
}

namespace __ASP {
    using System;
    
    
    /// <summary>
    /// Holds a static factory for the master; its private constructor keeps the holder itself from
    /// being created.
    /// </summary>
    internal class FastObjectFactory_app_web_popup_master_2ec53b15 {
        
        private FastObjectFactory_app_web_popup_master_2ec53b15() {
        }
        
        /// <summary>
        /// Returns a new master through its public constructor, which also registers the
        /// popupcontent placeholder name.
        /// </summary>
        private static object Create_ASP_general_popup_master() {
            return new global::ASP.general_popup_master();
        }
    }
}
