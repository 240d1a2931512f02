/*
 * Builds a user control that shows one Telerik dropdown with four fixed options inside a labelled
 * form-group div. FrameworkInitialize calls the tree builder, which creates the dropdown, fills
 * its items, wires the selection-changed handler and adds it as the control's only child. The tree
 * builder then installs a render delegate that writes the surrounding markup and renders that
 * child in place. The dropdown is also stored in the inherited RadDropDownList1 field, which the
 * render method reads for the label's target id.
 */
namespace ASP {
    using System.Web;
    using System.Web.UI;
    
    /// <summary>
    /// Control class for "~/test1.ascx"; inherits LorriLia.Test1, which must declare
    /// RadDropDownList1 and RadDropDownList1_SelectedIndexChanged.
    /// </summary>
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class test1_ascx : LorriLia.Test1 {
        
        /// <summary>
        /// Static, so it is shared by every instance; the first constructor call sets it to true
        /// and it stays true.
        /// </summary>
        private static bool @__initialized;
        #pragma warning disable 1591
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public test1_ascx() {
            // Records the markup path this control comes from, which relative paths inside the
            // control are resolved against.
            this.AppRelativeVirtualPath = "~/test1.ascx";
            if ((@__initialized == false)) {
                @__initialized = true;
            }
        }
        
        protected global::System.Web.Profile.DefaultProfile Profile {
            get {
                // The cast throws InvalidCastException if the current profile is not a
                // DefaultProfile.
                return ((global::System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }
        
        protected global_asax ApplicationInstance {
            get {
                // The cast throws InvalidCastException if the running application object is not a
                // global_asax.
                return ((global_asax)(this.Context.ApplicationInstance));
            }
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Telerik.Web.UI.DropDownListItem @__BuildControl__control3() {
            Telerik.Web.UI.DropDownListItem @__ctrl;
            @__ctrl = new Telerik.Web.UI.DropDownListItem();
            // The page's stylesheet theme is applied first, so the Text and Value set below
            // override any skin values.
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            // Placeholder item; it is added first, so it sits at index 0 and is selected by
            // default.
            @__ctrl.Text = "Select...";
            @__ctrl.Value = "";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Telerik.Web.UI.DropDownListItem @__BuildControl__control4() {
            Telerik.Web.UI.DropDownListItem @__ctrl;
            @__ctrl = new Telerik.Web.UI.DropDownListItem();
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.Text = "Option A";
            @__ctrl.Value = "dataA";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Telerik.Web.UI.DropDownListItem @__BuildControl__control5() {
            Telerik.Web.UI.DropDownListItem @__ctrl;
            @__ctrl = new Telerik.Web.UI.DropDownListItem();
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.Text = "Option B";
            @__ctrl.Value = "dataB";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Telerik.Web.UI.DropDownListItem @__BuildControl__control6() {
            Telerik.Web.UI.DropDownListItem @__ctrl;
            @__ctrl = new Telerik.Web.UI.DropDownListItem();
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.Text = "Option C";
            @__ctrl.Value = "dataC";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control2(Telerik.Web.UI.DropDownListItemCollection @__ctrl) {
            Telerik.Web.UI.DropDownListItem @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control3();
            @__ctrl.Add(@__ctrl1);
            Telerik.Web.UI.DropDownListItem @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control4();
            @__ctrl.Add(@__ctrl2);
            Telerik.Web.UI.DropDownListItem @__ctrl3;
            @__ctrl3 = this.@__BuildControl__control5();
            @__ctrl.Add(@__ctrl3);
            Telerik.Web.UI.DropDownListItem @__ctrl4;
            @__ctrl4 = this.@__BuildControl__control6();
            @__ctrl.Add(@__ctrl4);
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Telerik.Web.UI.RadDropDownList @__BuildControlRadDropDownList1() {
            Telerik.Web.UI.RadDropDownList @__ctrl;
            @__ctrl = new Telerik.Web.UI.RadDropDownList();
            // Assigned before any other setup so that the base class and the render method work
            // with this same instance.
            this.RadDropDownList1 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "RadDropDownList1";
            // Each selection change posts the form back, so the handler below runs without a
            // separate submit.
            @__ctrl.AutoPostBack = true;
            @__ctrl.CssClass = "form-control";
            this.@__BuildControl__control2(@__ctrl.Items);
            // Removing the handler before adding it leaves exactly one subscription; on a fresh
            // control the removal does nothing.
            @__ctrl.SelectedIndexChanged -= new Telerik.Web.UI.DropDownListEventHandler(this.RadDropDownList1_SelectedIndexChanged);
            @__ctrl.SelectedIndexChanged += new Telerik.Web.UI.DropDownListEventHandler(this.RadDropDownList1_SelectedIndexChanged);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlTree(test1_ascx @__ctrl) {
            Telerik.Web.UI.RadDropDownList @__ctrl1;
            // The dropdown becomes child 0, and the render method relies on that position.
            @__ctrl1 = this.@__BuildControlRadDropDownList1();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl1);
            // From here on, the control's output comes only from this delegate and not from the
            // default child rendering.
            @__ctrl.SetRenderMethodDelegate(new System.Web.UI.RenderMethod(this.@__Render__control1));
        }
        
        private void @__Render__control1(System.Web.UI.HtmlTextWriter __w, System.Web.UI.Control parameterContainer) {
            __w.Write("\r\n\r\n<div class=\"form-group\">\r\n    <label for=\"");
            // ClientID is the id actually rendered, so the label's for attribute matches the
            // dropdown even inside naming containers.
            __w.Write(this.RadDropDownList1.ClientID);
            __w.Write("\">Select Option:</label>\r\n    ");
            // Index 0 is the dropdown added in the tree builder; adding another child ahead of it
            // would render the wrong control here.
            parameterContainer.Controls[0].RenderControl(__w);
            __w.Write("\r\n</div>");
        }
        #pragma warning restore 1591
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            // Runs after the base initialization, so child controls exist before later lifecycle
            // stages such as view state loading.
            this.@__BuildControlTree(this);
        }
    }
}
