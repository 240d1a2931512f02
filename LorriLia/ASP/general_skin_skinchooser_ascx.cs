/*
 * Builds a skin-picker control entirely in code: a form decorator, a six-column data list with one
 * button and one caption per bound skin, and a red warning label that starts hidden, all inside a
 * div. FrameworkInitialize assembles this tree once per instance. The data list runs the item
 * template builder for each bound item, and that item's DataBinding handlers fill the button and
 * caption from its Name and DisplayName. Clicking a button raises a command named SkinSelected
 * whose argument is that Name. A separate factory class has a static method that constructs the
 * control.
 */
namespace ASP {
    using System;
    using System.Data.SqlClient;
    using System.ComponentModel.Design;
    using System.Diagnostics;
    using System.Web;
    using System.Web.Caching;
    using System.Web.Profile;
    using System.Web.Security;
    using System.Web.SessionState;
    using System.Web.UI;
    using System.Web.UI.WebControls;
    using System.Web.UI.HtmlControls;
    using System.Globalization;
    using System.Resources;
    
    
    /// <summary>
    /// Adds the control tree and data-binding handlers to the SkinChooser base class, which
    /// supplies the dataList, lblBlockWarning and RadFormDecorator1 fields and GetCssClass.
    /// </summary>
    public class general_skin_skinchooser_ascx : LorriLia.General.Skin.SkinChooser {
        
        private static bool __initialized;
        
        [System.Diagnostics.DebuggerNonUserCode()]
        public general_skin_skinchooser_ascx() {
            // Sets the control's app-relative path, which the framework uses to resolve relative
            // URLs inside it.
            this.AppRelativeVirtualPath = "~/General/Skin/SkinChooser.ascx";
            if ((__initialized == false)) {
                __initialized = true;
            }
        }
        
        protected System.Web.Profile.DefaultProfile Profile {
            get {
                // The cast throws InvalidCastException if the current profile is not a
                // DefaultProfile.
                return ((System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }
        
        protected global_asax ApplicationInstance {
            get {
                // The cast throws InvalidCastException if the running application object is not a
                // global_asax.
                return ((global_asax)(this.Context.ApplicationInstance));
            }
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private Telerik.Web.UI.RadFormDecorator __BuildControlRadFormDecorator1() {
            Telerik.Web.UI.RadFormDecorator __ctrl;
            @__ctrl = new Telerik.Web.UI.RadFormDecorator();
            // The base-class field is assigned before configuration, so code in the base class can
            // reach the decorator.
            this.RadFormDecorator1 = @__ctrl;
            // The page's stylesheet theme is applied before the explicit settings below, so those
            // settings override the theme.
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "RadFormDecorator1";
            @__ctrl.DecoratedControls = ((Telerik.Web.UI.FormDecoratorDecoratedControls)(65535));
            @__ctrl.EnableRoundedCorners = false;
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private Telerik.Web.UI.RadButton __BuildControl__control3() {
            Telerik.Web.UI.RadButton __ctrl;
            @__ctrl = new Telerik.Web.UI.RadButton();
            // Owning template is this control, so Eval and relative paths resolve against it
            // rather than the data list.
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("EnabledImageButton", "true");
            @__ctrl.HoveredCssClass = "sprite-hover";
            // The data list passes this command on as an ItemCommand event, with the skin's Name
            // as its argument.
            @__ctrl.CommandName = "SkinSelected";
            // One button is built per data-list item, so each instance gets its own handler and no
            // field keeps a reference to it.
            @__ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control3);
            return @__ctrl;
        }
        
        public void __DataBinding__control3(object sender, System.EventArgs e) {
            Telerik.Web.UI.RadButton Target;
            Target = ((Telerik.Web.UI.RadButton)(sender));
            System.Web.UI.WebControls.DataListItem Container;
            Container = ((System.Web.UI.WebControls.DataListItem)(Target.BindingContainer));
            // Eval reads from the data item of the DataListItem being bound, and GetCssClass in
            // the base class turns that item's Name into the sprite class.
            Target.CssClass = System.Convert.ToString( GetCssClass(Eval("Name")), System.Globalization.CultureInfo.CurrentCulture);
            // A null Name becomes an empty argument, because Convert.ToString returns String.Empty
            // for null.
            Target.CommandArgument = System.Convert.ToString( Eval("Name"), System.Globalization.CultureInfo.CurrentCulture);
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label __BuildControl__control4() {
            System.Web.UI.WebControls.Label __ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control4);
            return @__ctrl;
        }
        
        public void __DataBinding__control4(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.Label Target;
            Target = ((System.Web.UI.WebControls.Label)(sender));
            System.Web.UI.WebControls.DataListItem Container;
            Container = ((System.Web.UI.WebControls.DataListItem)(Target.BindingContainer));
            // Caption shows the item's DisplayName, and a null value renders as empty text.
            Target.Text = System.Convert.ToString( Eval("DisplayName"), System.Globalization.CultureInfo.CurrentCulture);
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control2(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            // Literal text keeps the markup layout, and the br between the two controls puts each
            // caption under its button.
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            "));
            Telerik.Web.UI.RadButton __ctrl1;
            @__ctrl1 = this.__BuildControl__control3();
            __parser.AddParsedSubObject(@__ctrl1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("<br />\r\n            "));
            System.Web.UI.WebControls.Label __ctrl2;
            @__ctrl2 = this.__BuildControl__control4();
            __parser.AddParsedSubObject(@__ctrl2);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        "));
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.DataList __BuildControldataList() {
            System.Web.UI.WebControls.DataList __ctrl;
            @__ctrl = new System.Web.UI.WebControls.DataList();
            this.dataList = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            // The data list calls this builder once per item, so every item gets a new button and
            // label.
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control2));
            @__ctrl.ID = "dataList";
            @__ctrl.CssClass = "datalist";
            // With six columns across, 14 bound skins render as rows of 6, 6 and 2.
            @__ctrl.RepeatColumns = 6;
            @__ctrl.RepeatDirection = System.Web.UI.WebControls.RepeatDirection.Horizontal;
            @__ctrl.CellPadding = 5;
            @__ctrl.CellSpacing = 5;
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label __BuildControllblBlockWarning() {
            System.Web.UI.WebControls.Label __ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblBlockWarning = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblBlockWarning";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("style", "color:red");
            // Hidden by default and not rendered until some other code sets Visible to true.
            @__ctrl.Visible = false;
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            // Warning text is the label's only child, so it appears only when the label is
            // visible.
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    Note: Your site administrator has not allowed skin selection for LorriLia\r\n"));
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControlTree(general_skin_skinchooser_ascx __ctrl) {
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            // Children render in the order they are added here: opening div, decorator, data list,
            // warning label, then the closing div.
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n<div class=\"topgap\">\r\n"));
            Telerik.Web.UI.RadFormDecorator __ctrl1;
            @__ctrl1 = this.__BuildControlRadFormDecorator1();
            __parser.AddParsedSubObject(@__ctrl1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));
            System.Web.UI.WebControls.DataList __ctrl2;
            @__ctrl2 = this.__BuildControldataList();
            __parser.AddParsedSubObject(@__ctrl2);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
            System.Web.UI.WebControls.Label __ctrl3;
            @__ctrl3 = this.__BuildControllblBlockWarning();
            __parser.AddParsedSubObject(@__ctrl3);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    </div>"));
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            // The base setup runs first so the tree is built on an initialized control, before
            // Init, and its children join the whole page lifecycle.
            this.__BuildControlTree(this);
        }
    }
}
namespace __ASP {
    using System;
    
    
    internal class FastObjectFactory_app_web_skinchooser_ascx_bb2e19ea {
        
        /// <summary>
        /// The private constructor stops instances of the factory from being created; it offers
        /// only a static method.
        /// </summary>
        private FastObjectFactory_app_web_skinchooser_ascx_bb2e19ea() {
        }
        
        /// <summary>
        /// Each call returns a new, separate control instance.
        /// </summary>
        private static object Create_ASP_general_skin_skinchooser_ascx() {
            return new ASP.general_skin_skinchooser_ascx();
        }
    }
}
