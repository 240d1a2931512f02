/*
 * Builds a user control that shows two primary buttons, one for adding and one for importing, each
 * labelled with an icon and a caption taken from the base class. When the framework initializes
 * the control, it assembles the control tree. Each button is created, skinned, configured and
 * stored in its field, then added to the control with whitespace literals between them. Each
 * button's content is a compiled template whose container gets a render delegate, so the icon
 * markup and caption are written straight to the output instead of through child controls.
 */
namespace ASP {
    using System.Web;
    using System.Web.Caching;
    using System.Web.SessionState;
    using System.Web.Security;
    using System.Web.Profile;
    using System.Web.UI;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    using System.Web.UI.HtmlControls;
    
    
    /// <summary>
    /// Derives from the control's base class, which supplies NewText, ImportText and the addImage
    /// and importImage fields that this class fills in.
    /// </summary>
    [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    public class general_newimportbutton_ascx : global::LorriLia.General.NewImportButton {
        
        /// <summary>
        /// Shared by all instances; the first constructor run sets it to true and later runs leave
        /// it as it is.
        /// </summary>
        private static bool @__initialized;
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
        public general_newimportbutton_ascx() {
            // Ties the control to its app-relative virtual path, which is used when resolving
            // relative URLs for it.
            this.AppRelativeVirtualPath = "~/general/NewImportButton.ascx";
            if ((general_newimportbutton_ascx.@__initialized == false)) {
                general_newimportbutton_ascx.@__initialized = true;
            }
        }
        
        protected global::System.Web.Profile.DefaultProfile Profile {
            get {
                // Casts the request's profile; a profile of any other type makes the cast throw
                // InvalidCastException.
                return ((global::System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }
        
        /// <summary>
        /// 傳回頁面檢視中指示此處理常式是否自動訂閱事件。
        ///</summary>
        protected override bool SupportAutoEvents {
            get {
                // Because this returns false, handlers such as Page_Load are not attached by
                // method name, so event handling must be wired explicitly.
                return false;
            }
        }
        
        /// <summary>
        /// ApplicationInstance 屬性的強式型別。
        ///</summary>
        protected global::ASP.global_asax ApplicationInstance {
            get {
                // Throws InvalidCastException if the running application object is not of the
                // global_asax type.
                return ((global::ASP.global_asax)(this.Context.ApplicationInstance));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
        private void @__BuildControl__control2(System.Web.UI.Control @__ctrl) {
            // Called by the template builder with the container it instantiates; replacing that
            // container's rendering with a delegate means its content is written by
            // __Render__control2 rather than by child controls.
            @__ctrl.SetRenderMethodDelegate(new System.Web.UI.RenderMethod(this.@__Render__control2));
        }
        
        private void @__Render__control2(System.Web.UI.HtmlTextWriter @__w, System.Web.UI.Control parameterContainer) {

#line 44 "C:\RENLAREL\RENLAREL.Web\general\NewImportButton.ascx"
       // Writes the add icon first, so the caption follows the icon inside the button.
       @__w.Write("\r\n        <i class=\"icon-oc-add buttonIcon fw-semi-bold\"></i>");
        
#line default
#line hidden
        
#line 45 "C:\RENLAREL\RENLAREL.Web\general\NewImportButton.ascx"
       // NewText is read at render time, so any value assigned before rendering shows as the
       // caption; a null writes nothing.
       @__w.Write(this.NewText);
        
#line default
#line hidden
        
#line 45 "C:\RENLAREL\RENLAREL.Web\general\NewImportButton.ascx"
       // A non-breaking space closes the caption, keeping a gap after the text.
       @__w.Write("&nbsp;\r\n    ");
        
#line default
#line hidden
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
        private global::LorriLia.Component.Web.UI.OcButton @__BuildControladdImage() {
            // Creates the add button and stores it in addImage before setting any properties, so
            // the field already refers to it.
            global::LorriLia.Component.Web.UI.OcButton @__ctrl = new global::LorriLia.Component.Web.UI.OcButton();

#line 43 "C:\RENLAREL\RENLAREL.Web\general\NewImportButton.ascx"
           this.addImage = @__ctrl;
           
#line default
#line hidden

#line 42 "C:\RENLAREL\RENLAREL.Web\general\NewImportButton.ascx"
           // The page's stylesheet theme skin is applied before the explicit properties below, so
           // those values override any that the skin sets.
           @__ctrl.ApplyStyleSheetSkin(this.Page);

#line default
#line hidden
            
            #line 47 "C:\RENLAREL\RENLAREL.Web\general\NewImportButton.ascx"
            // The template builder calls __BuildControl__control2 each time the button
            // instantiates its content template.
            @__ctrl.ContentTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control2));
            
            #line default
            #line hidden
            
            #line 42 "C:\RENLAREL\RENLAREL.Web\general\NewImportButton.ascx"
            // addImage becomes the server ID, and the client-side ID is derived from it, so
            // renaming it changes that ID.
            @__ctrl.ID = "addImage";
            
            #line default
            #line hidden
            
            #line 42 "C:\RENLAREL\RENLAREL.Web\general\NewImportButton.ascx"
            // View state is off, so property changes made at run time are not kept across
            // postbacks and must be reapplied on each request.
            @__ctrl.EnableViewState = false;
            
            #line default
            #line hidden
            
            #line 42 "C:\RENLAREL\RENLAREL.Web\general\NewImportButton.ascx"
            @__ctrl.AutoPostBack = false;

#line default
#line hidden
            
            #line 42 "C:\RENLAREL\RENLAREL.Web\general\NewImportButton.ascx"
            @__ctrl.ButtonType = ((Telerik.Web.UI.RadButtonType)(0));
            
            #line default
            #line hidden
            
            #line 42 "C:\RENLAREL\RENLAREL.Web\general\NewImportButton.ascx"
            @__ctrl.Primary = true;

#line default
#line hidden
            
            #line 42 "C:\RENLAREL\RENLAREL.Web\general\NewImportButton.ascx"
            @__ctrl.CssClass = "c-pointer m-0 fw-semi-bold";

#line default
#line hidden
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
        private void @__BuildControl__control3(System.Web.UI.Control @__ctrl) {
            @__ctrl.SetRenderMethodDelegate(new System.Web.UI.RenderMethod(this.@__Render__control3));
        }
        
        private void @__Render__control3(System.Web.UI.HtmlTextWriter @__w, System.Web.UI.Control parameterContainer) {

#line 50 "C:\RENLAREL\RENLAREL.Web\general\NewImportButton.ascx"
       @__w.Write("\r\n        <i class=\"icon-oc-import buttonIcon fw-semi-bold\"></i>");
        
#line default
#line hidden
        
#line 51 "C:\RENLAREL\RENLAREL.Web\general\NewImportButton.ascx"
       // ImportText is read when the button renders, as NewText is for the add button.
       @__w.Write(this.ImportText);
        
#line default
#line hidden
        
#line 51 "C:\RENLAREL\RENLAREL.Web\general\NewImportButton.ascx"
       @__w.Write("&nbsp;\r\n    ");
        
#line default
#line hidden
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
        private global::LorriLia.Component.Web.UI.OcButton @__BuildControlimportImage() {
            // Builds the import button the same way as the add button; only its ID, its field and
            // its template differ, and the template renders the import icon and ImportText.
            global::LorriLia.Component.Web.UI.OcButton @__ctrl = new global::LorriLia.Component.Web.UI.OcButton();

#line 48 "C:\RENLAREL\RENLAREL.Web\general\NewImportButton.ascx"
           this.importImage = @__ctrl;
           
#line default
#line hidden

#line 49 "C:\RENLAREL\RENLAREL.Web\general\NewImportButton.ascx"
           @__ctrl.ApplyStyleSheetSkin(this.Page);

#line default
#line hidden
            
            #line 53 "C:\RENLAREL\RENLAREL.Web\general\NewImportButton.ascx"
            @__ctrl.ContentTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control3));
            
            #line default
            #line hidden
            
            #line 49 "C:\RENLAREL\RENLAREL.Web\general\NewImportButton.ascx"
            @__ctrl.ID = "importImage";
            
            #line default
            #line hidden
            
            #line 49 "C:\RENLAREL\RENLAREL.Web\general\NewImportButton.ascx"
            // View state is off here as well, so run-time changes to this button are not kept
            // across postbacks.
            @__ctrl.EnableViewState = false;
            
            #line default
            #line hidden
            
            #line 49 "C:\RENLAREL\RENLAREL.Web\general\NewImportButton.ascx"
            @__ctrl.AutoPostBack = false;

#line default
#line hidden
            
            #line 49 "C:\RENLAREL\RENLAREL.Web\general\NewImportButton.ascx"
            @__ctrl.ButtonType = ((Telerik.Web.UI.RadButtonType)(0));
            
            #line default
            #line hidden
            
            #line 49 "C:\RENLAREL\RENLAREL.Web\general\NewImportButton.ascx"
            @__ctrl.Primary = true;

#line default
#line hidden
            
            #line 49 "C:\RENLAREL\RENLAREL.Web\general\NewImportButton.ascx"
            @__ctrl.CssClass = "c-pointer m-0 fw-semi-bold";

#line default
#line hidden
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
        private void @__BuildControlTree(global::ASP.general_newimportbutton_ascx @__ctrl) {
            // Children are added in the order add button, whitespace, import button, whitespace,
            // and they render in that order.
            global::LorriLia.Component.Web.UI.OcButton @__ctrl1;
            @__ctrl1 = this.@__BuildControladdImage();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            
            #line 54 "C:\RENLAREL\RENLAREL.Web\general\NewImportButton.ascx"
            // This literal puts whitespace between the two buttons in the rendered HTML.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n"));

#line default
#line hidden
            global::LorriLia.Component.Web.UI.OcButton @__ctrl2;
            @__ctrl2 = this.@__BuildControlimportImage();
            @__parser.AddParsedSubObject(@__ctrl2);

#line 56 "C:\RENLAREL\RENLAREL.Web\general\NewImportButton.ascx"
            // Trailing whitespace after the import button.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n"));

#line default
#line hidden
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
        protected override void FrameworkInitialize() {
            // Base initialization runs first and the child tree is built after it, so both buttons
            // and their fields are in place once FrameworkInitialize returns.
            base.FrameworkInitialize();
            this.@__BuildControlTree(this);
        }
    }
}

#pragma warning restore 1591
