/*
 * Builds the control tree for a user control that renders a "Root" hyperlink followed by a
 * repeater, where each bound item adds a " / " separator, a hidden text label and a hyperlink. The
 * label and link both take their text from the item's "name" value, and the link's target comes
 * from GetNavigateUrl applied to "folderId". FrameworkInitialize starts the build, and the
 * repeater's item template runs once per data item during binding. If two items are bound, the
 * output reads Root / A / B, with A and B as links. A small factory class can create fresh
 * instances of the control.
 */
namespace ASP {
    
    
    public class desktop_docmgmt_addresslink_ascx : LorriLia.Desktop.DocMgmt.AddressLink {
        
        /// <summary>
        /// Static, so it is shared by every instance in the application domain; the first
        /// construction sets it to true and it stays true.
        /// </summary>
        private static bool @__initialized;
        
        [System.Diagnostics.DebuggerNonUserCode()]
        public desktop_docmgmt_addresslink_ascx() {
            this.AppRelativeVirtualPath = "~/Desktop/DocMgmt/AddressLink.ascx";
            if ((@__initialized == false)) {
                @__initialized = true;
            }
        }
        
        /// <summary>
        /// The cast throws if the context profile is not a DefaultProfile.
        /// </summary>
        protected global::System.Web.Profile.DefaultProfile Profile {
            get {
                return ((global::System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }
        
        /// <summary>
        /// Returning false means handlers such as Page_Load are not wired up by method name, so any
        /// event handling must be attached explicitly.
        /// </summary>
        protected override bool SupportAutoEvents {
            get {
                return false;
            }
        }
        
        /// <summary>
        /// The cast throws if the running application object is not a global_asax.
        /// </summary>
        protected global_asax ApplicationInstance {
            get {
                return ((global_asax)(this.Context.ApplicationInstance));
            }
        }


        #pragma warning disable 169
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.HyperLink @__BuildControlhypRoot() {
            System.Web.UI.WebControls.HyperLink @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HyperLink();
            this.hypRoot = @__ctrl;
            // The skin is applied before ID and Text are set, so these explicit values override
            // anything the skin supplies.
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "hypRoot";
            @__ctrl.Text = "Root";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label @__BuildControl__control3() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            // Setting TemplateControl to this user control makes Eval and relative paths resolve
            // against it, even though the label lives inside a repeater item.
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblRoot";
            @__ctrl.Text = " / ";
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label @__BuildControl__control4() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblItem";
            // The label starts hidden, so by default each item shows only the link and not the
            // plain-text name.
            @__ctrl.Visible = false;
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control4);
            return @__ctrl;
        }
        
        public void @__DataBinding__control4(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.Label target;
            target = ((System.Web.UI.WebControls.Label)(sender));
            System.Web.UI.WebControls.RepeaterItem Container;
            Container = ((System.Web.UI.WebControls.RepeaterItem)(target.BindingContainer));
            // Eval reads the "name" field of the data item currently being bound and converts it
            // to text using the current culture.
            target.Text = System.Convert.ToString(this.Eval("name"), System.Globalization.CultureInfo.CurrentCulture);
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.HyperLink @__BuildControl__control5() {
            System.Web.UI.WebControls.HyperLink @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HyperLink();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "hypItem";
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control5);
            return @__ctrl;
        }

        public void @__DataBinding__control5(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.HyperLink target;
            target = ((System.Web.UI.WebControls.HyperLink)(sender));
            System.Web.UI.WebControls.RepeaterItem Container;
            Container = ((System.Web.UI.WebControls.RepeaterItem)(target.BindingContainer));
            target.Text = System.Convert.ToString(this.Eval("name"), System.Globalization.CultureInfo.CurrentCulture);
            // The "folderId" value of the same data item goes through GetNavigateUrl, and the
            // result is converted to a string to become the link target.
            target.NavigateUrl = System.Convert.ToString(this.GetNavigateUrl(this.Eval("folderId")), System.Globalization.CultureInfo.CurrentCulture);
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control2(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));

            // The whitespace literals reproduce the spacing of the markup between the controls in
            // the rendered output.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t\t"));

            System.Web.UI.WebControls.Label @__ctrl1 = this.@__BuildControl__control3();
            @__parser.AddParsedSubObject(@__ctrl1);
            
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t\t"));

            System.Web.UI.WebControls.Label @__ctrl2 = this.@__BuildControl__control4();
            @__parser.AddParsedSubObject(@__ctrl2);
            
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t\t"));

            System.Web.UI.WebControls.HyperLink @__ctrl3 = this.@__BuildControl__control5();
            @__parser.AddParsedSubObject(@__ctrl3);
            
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t"));
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Repeater @__BuildControlrptRoot() {
            System.Web.UI.WebControls.Repeater @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Repeater();
            this.rptRoot = @__ctrl;
            // The template builder wraps __BuildControl__control2, and the repeater calls it
            // whenever it creates an item.
            @__ctrl.ItemTemplate = ((System.Web.UI.ITemplate)(new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control2))));
            @__ctrl.ID = "rptRoot";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControlTree(ASP.desktop_docmgmt_addresslink_ascx @__ctrl) {
            // Children are added in render order: root link, then a line break, then the repeater.
            // The field hypRoot is assigned inside the builder, so it is set before the link joins
            // the tree.
            System.Web.UI.WebControls.HyperLink @__ctrl1 = this.@__BuildControlhypRoot();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);

            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));

            System.Web.UI.WebControls.Repeater @__ctrl2 = this.@__BuildControlrptRoot();
            @__parser.AddParsedSubObject(@__ctrl2);
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        protected override void FrameworkInitialize() {
            // The tree is built after the base initialization, so child controls exist before
            // later lifecycle stages run.
            base.FrameworkInitialize();
            this.@__BuildControlTree(this);
        }
        #pragma warning restore 169
    }
}
namespace __ASP {
    using System;
    using ASP;
    
    
    internal class FastObjectFactory_app_web_addresslink_ascx_5a06ee80 {
        
        /// <summary>
        /// The constructor is private, so only the static method is used and no factory object is
        /// created.
        /// </summary>
        private FastObjectFactory_app_web_addresslink_ascx_5a06ee80() {
        }
        
        /// <summary>
        ///Creates an instance of the ASP.desktop_docmgmt_addresslink_ascx class.
        ///</summary>
        private static object Create_ASP_desktop_docmgmt_addresslink_ascx() {
            // Each call returns a new, separate control instance.
            return new ASP.desktop_docmgmt_addresslink_ascx();
        }
    }
}
