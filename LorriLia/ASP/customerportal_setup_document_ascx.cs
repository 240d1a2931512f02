/*
 * Builds a user control that wraps the Document setup class in a fixed child layout. The child
 * controls are a client script block, a RadTreeView wired to two functions in that script, and two
 * hidden fields with preset values. FrameworkInitialize runs the base setup and then
 * __BuildControlTree, which calls each builder method in turn and adds the script text, the
 * controls and whitespace literals in page order. Each builder also stores its control in a named
 * field, so code working with the control reaches the same instances that are rendered. A small
 * factory class in __ASP creates new instances of the control.
 */
namespace ASP {
    using System.Web;
    using System.Web.Caching;
    using System.Web.Security;
    using System.Web.SessionState;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    
    #line 1 "~/CustomerPortal/Setup/Document.ascx"
    using LorriLia.CustomerPortal.Setup;
    
    #line default
    #line hidden
    
    #line 1 "~/CustomerPortal/Setup/Document.ascx"
    using Telerik.Web.UI;
    
    #line default
    #line hidden
    
    
    #line 9 "~/CustomerPortal/Setup/Document.ascx"
    [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class customerportal_setup_document_ascx : global::LorriLia.CustomerPortal.Setup.Document {
        
        #line 1 "~/CustomerPortal/Setup/Document.ascx"
        /// <summary>
        /// Set to true by the first constructor call and left true after that; nothing else in this
        /// code reads it.
        /// </summary>
        private static bool @__initialized;
        
        #line default
        #line hidden
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public customerportal_setup_document_ascx() {
            // Gives the control its location inside the application, so relative paths used by the
            // control resolve against the .ascx file's folder.
            this.AppRelativeVirtualPath = "~/CustomerPortal/Setup/Document.ascx";
            if ((global::ASP.customerportal_setup_document_ascx.@__initialized == false)) {
                global::ASP.customerportal_setup_document_ascx.@__initialized = true;
            }
        }
        
        protected global::System.Web.Profile.DefaultProfile Profile {
            get {
                // A plain cast, so it throws InvalidCastException if the request's profile is not
                // a DefaultProfile.
                return ((global::System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }
        
        protected override bool SupportAutoEvents {
            get {
                // Returning false turns off name-based wiring of lifecycle handlers such as
                // Page_Load, so any such handler has to be attached explicitly.
                return false;
            }
        }
        
        protected global::ASP.global_asax ApplicationInstance {
            get {
                // Throws InvalidCastException if the running application object is not a
                // global_asax.
                return ((global::ASP.global_asax)(this.Context.ApplicationInstance));
            }
        }
        
        #line 23 "~/CustomerPortal/Setup/Document.ascx"
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Telerik.Web.UI.RadTreeView __BuildControlRadTreeView1() {
            global::Telerik.Web.UI.RadTreeView @__ctrl;
            @__ctrl = new global::Telerik.Web.UI.RadTreeView();
            
            #line 23 "~/CustomerPortal/Setup/Document.ascx"
            // The field is set before any property, so anything using RadTreeView1 works with this
            // exact instance, including the one added to the tree later.
            this.RadTreeView1 = @__ctrl;
            
            #line 1 "~/CustomerPortal/Setup/Document.ascx"
            ((global::System.Web.UI.Control)(@__ctrl)).ApplyStyleSheetSkin(this.Page);
            
            #line default
            #line hidden
            #line 23 "~/CustomerPortal/Setup/Document.ascx"
            @__ctrl.ID = "RadTreeView1";
            
            #line default
            #line hidden
            #line 23 "~/CustomerPortal/Setup/Document.ascx"
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("style", "border: 1px solid #CBE7F5;");
            
            #line default
            #line hidden
            #line 23 "~/CustomerPortal/Setup/Document.ascx"
            // Allows only one node to be selected at a time.
            @__ctrl.MultipleSelect = false;
            
            #line default
            #line hidden
            #line 23 "~/CustomerPortal/Setup/Document.ascx"
            // This name must match the function in the script literal added by __BuildControlTree.
            // That function cancels clicks on level 0 nodes, so only deeper nodes can be selected.
            @__ctrl.OnClientNodeClicking = "onNodeClicking";
            
            #line default
            #line hidden
            #line 23 "~/CustomerPortal/Setup/Document.ascx"
            // Names the script function that expands the tree's first root node when the tree
            // loads on the client. Renaming either side breaks the link.
            @__ctrl.OnClientLoad = "onTreeViewLoad";
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        #line 27 "~/CustomerPortal/Setup/Document.ascx"
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.HiddenField __BuildControlhdnValue() {
            global::System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.HiddenField();
            
            #line 27 "~/CustomerPortal/Setup/Document.ascx"
            this.hdnValue = @__ctrl;
            
            #line default
            #line hidden
            #line 27 "~/CustomerPortal/Setup/Document.ascx"
            @__ctrl.ID = "hdnValue";
            
            #line default
            #line hidden
            #line 27 "~/CustomerPortal/Setup/Document.ascx"
            // Starts as "-1" and keeps that value until a postback brings a different one from the
            // browser.
            @__ctrl.Value = "-1";
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        #line 28 "~/CustomerPortal/Setup/Document.ascx"
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.HiddenField __BuildControlhdnIsFolder() {
            global::System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.HiddenField();
            
            #line 28 "~/CustomerPortal/Setup/Document.ascx"
            this.hdnIsFolder = @__ctrl;
            
            #line default
            #line hidden
            #line 28 "~/CustomerPortal/Setup/Document.ascx"
            @__ctrl.ID = "hdnIsFolder";
            
            #line default
            #line hidden
            #line 28 "~/CustomerPortal/Setup/Document.ascx"
            // Starts as "0" and is replaced only by a value posted back from the browser.
            @__ctrl.Value = "0";
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        #line 9 "~/CustomerPortal/Setup/Document.ascx"
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControlTree(global::ASP.customerportal_setup_document_ascx @__ctrl) {
            // Children are added through IParserAccessor, the same path used for parsed markup.
            // The order of the AddParsedSubObject calls is the order in which the children render.
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));

            
            #line 9 "~/CustomerPortal/Setup/Document.ascx"
            // Added first, so the handler functions are emitted ahead of the tree markup that
            // names them.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n    <script type=\"text/javascript\">\r\n        function onNodeClicking(sender" +
                        ", args) {\r\n            var node = args.get_node();\r\n            if (node.ge" +
                        "t_level() == 0) {\r\n                args.set_cancel(true);\r\n            }\r\n " +
                        "       }\r\n        function onTreeViewLoad(sender, args) {\r\n            v" +
                        "ar node = sender.get_nodes().getNode(0);\r\n            node.expand();\r\n   " +
                        "     }\r\n    </script>\r\n\r\n"));
            
            #line default
            #line hidden
            
            #line 23 "~/CustomerPortal/Setup/Document.ascx"
            // Built and configured fully before it is attached to the control.
            global::Telerik.Web.UI.RadTreeView @__ctrl1 = this.__BuildControlRadTreeView1();
            
            #line default
            #line hidden
            #line 23 "~/CustomerPortal/Setup/Document.ascx"
            @__parser.AddParsedSubObject(@__ctrl1);
            
            #line default
            #line hidden
            
            #line 24 "~/CustomerPortal/Setup/Document.ascx"
            // Whitespace literals only keep the rendered markup spaced as laid out. They do not
            // change behaviour.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
            
            #line default
            #line hidden
            
            #line 27 "~/CustomerPortal/Setup/Document.ascx"
            global::System.Web.UI.WebControls.HiddenField @__ctrl2 = this.__BuildControlhdnValue();
            
            #line default
            #line hidden
            #line 27 "~/CustomerPortal/Setup/Document.ascx"
            @__parser.AddParsedSubObject(@__ctrl2);
            
            #line default
            #line hidden
            
            #line 27 "~/CustomerPortal/Setup/Document.ascx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
            
            #line default
            #line hidden
            
            #line 28 "~/CustomerPortal/Setup/Document.ascx"
            // The hidden fields come after the tree in the output, with hdnValue ahead of
            // hdnIsFolder.
            global::System.Web.UI.WebControls.HiddenField @__ctrl3 = this.__BuildControlhdnIsFolder();
            
            #line default
            #line hidden
            #line 28 "~/CustomerPortal/Setup/Document.ascx"
            @__parser.AddParsedSubObject(@__ctrl3);
            
            #line default
            #line hidden
            
            #line 29 "~/CustomerPortal/Setup/Document.ascx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n"));
            
            #line default
            #line hidden
        }
        
        #line 9 "~/CustomerPortal/Setup/Document.ascx"
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            // The base setup runs before the child tree is built. After that, RadTreeView1,
            // hdnValue and hdnIsFolder are set before the Init stage of the page lifecycle.
            base.FrameworkInitialize();
            
            #line 9 "~/CustomerPortal/Setup/Document.ascx"
            this.__BuildControlTree(this);
            
            #line default
            #line hidden
        }
    }
}

namespace __ASP {
    /// <summary>
    /// The private constructor keeps this class from being instantiated. Only the static Create
    /// method below is meant to be called.
    /// </summary>
    internal class FastObjectFactory_app_web_document_ascx_2406b0ca {
        
        private FastObjectFactory_app_web_document_ascx_2406b0ca() {
        }
        
        /// <summary>
        /// Creates a new instance of type ASP.customerportal_setup_document_ascx.
        /// </summary>
        private static object @Create_ASP_customerportal_setup_document_ascx() {
            // Each call returns a new, separate control instance. That instance's constructor sets
            // its virtual path before it is used.
            return new global::ASP.customerportal_setup_document_ascx();
        }
    }
}
