/*
 * Builds the fixed control tree of a package-and-edition picker user control. The tree is a table
 * with two rows. The first row holds a heading text spanning three columns. The second row holds a
 * label cell, a cell with two auto-postback comboboxes, and a cell with a link that opens in a new
 * window. FrameworkInitialize starts the build; each __BuildControl method creates one element,
 * sets its attributes, stores it in a named field where there is one, and returns it to a caller
 * that adds it to its parent, so the order of those Add and AddParsedSubObject calls fixes the
 * render order.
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
    
    
    /// <summary>
    /// Adds the markup layer on top of OCPackageControl. cmbPackage and cmbEdition are not declared
    /// in this class, so they are fields inherited from that base, while the other named controls
    /// use the fields declared below.
    /// </summary>
    public class general_ocpackagecontrol_ascx : LorriLia.General.OCPackageControl {
        
        /// <summary>
        /// Static, so one value is shared by every instance in the application domain; the
        /// constructor sets it to true on the first construction.
        /// </summary>
        private static bool @__initialized;
        
        // Controls of the markup that the code-behind does not declare.
        protected System.Web.UI.WebControls.Localize loc26;
        protected System.Web.UI.HtmlControls.HtmlTableRow trHeading;
        protected System.Web.UI.WebControls.HyperLink hypCompare;
        protected System.Web.UI.HtmlControls.HtmlTable tblPackages;
        
        [System.Diagnostics.DebuggerNonUserCode()]
        public general_ocpackagecontrol_ascx() {
            // Records the markup file this control belongs to, as a path relative to the
            // application root.
            base.AppRelativeVirtualPath = "~/General/OCPackageControl.ascx";
            if ((general_ocpackagecontrol_ascx.@__initialized == false)) {
                general_ocpackagecontrol_ascx.@__initialized = true;
            }
        }
        
        /// <summary>
        /// Casts the current request's profile to DefaultProfile; the explicit cast throws
        /// InvalidCastException if the configured profile is of another type.
        /// </summary>
        protected System.Web.Profile.DefaultProfile Profile {
            get {
                return ((System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }
        
        /// <summary>
        /// Casts the running HttpApplication to global_asax; like Profile, this cast throws if the
        /// application object is of a different type.
        /// </summary>
        protected global_asax ApplicationInstance {
            get {
                return ((global_asax)(this.Context.ApplicationInstance));
            }
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Localize @__BuildControlloc26() {
            System.Web.UI.WebControls.Localize @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Localize();
            this.loc26 = @__ctrl;
            @__ctrl.ID = "loc26";
            @__ctrl.Text = "Select Package & Edition ***";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control4() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "theme-m1");
            // The span is 3 because the second row adds three cells (label, comboboxes, compare
            // link), so the heading covers the full width of the table.
            @__ctrl.ColSpan = 3;
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            // The literal controls carry the whitespace of the markup around the child; removing
            // them changes only the spacing of the rendered HTML.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            "));
            System.Web.UI.WebControls.Localize @__ctrl1 = this.@__BuildControlloc26();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        "));
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control3(System.Web.UI.HtmlControls.HtmlTableCellCollection @__ctrl) {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl1 = this.@__BuildControl__control4();
            @__ctrl.Add(@__ctrl1);
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableRow @__BuildControltrHeading() {
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableRow();
            // The row is stored in trHeading before its cells are built, so the field refers to
            // the same object that later holds the cell.
            this.trHeading = @__ctrl;
            @__ctrl.ID = "trHeading";
            this.@__BuildControl__control3(@__ctrl.Cells);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control7() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "gray11");
            @__ctrl.NoWrap = true;
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            Package & Edition\r\n        "));
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private LorriLia.Component.Web.UI.OCCombobox @__BuildControlcmbPackage() {
            LorriLia.Component.Web.UI.OCCombobox @__ctrl;
            @__ctrl = new LorriLia.Component.Web.UI.OCCombobox();
            this.cmbPackage = @__ctrl;
            // The page's theme skin is applied before the explicit property values below, so these
            // values win over any matching skin settings.
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "cmbPackage";
            // Both comboboxes get the same fixed width of 165 pixels, so they line up when they
            // render one after the other.
            @__ctrl.Width = System.Web.UI.WebControls.Unit.Pixel(165);
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("style", "padding-left: 10px;");
            @__ctrl.EmptyMessage = "Select Package";
            // With AutoPostBack on, each change of selection posts the page back at once instead
            // of waiting for another submit.
            @__ctrl.AutoPostBack = true;
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private LorriLia.Component.Web.UI.OCCombobox @__BuildControlcmbEdition() {
            LorriLia.Component.Web.UI.OCCombobox @__ctrl;
            @__ctrl = new LorriLia.Component.Web.UI.OCCombobox();
            this.cmbEdition = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "cmbEdition";
            @__ctrl.Width = System.Web.UI.WebControls.Unit.Pixel(165);
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("style", "padding-left: 10px;");
            @__ctrl.EmptyMessage = "Select Edition";
            @__ctrl.AutoPostBack = true;
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control8() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "light1-m1");
            @__ctrl.NoWrap = true;
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            "));
            // The package combobox is added before the edition combobox in the same cell, so they
            // render side by side in that order.
            LorriLia.Component.Web.UI.OCCombobox @__ctrl1 = this.@__BuildControlcmbPackage();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            "));
            LorriLia.Component.Web.UI.OCCombobox @__ctrl2 = this.@__BuildControlcmbEdition();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        "));
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.HyperLink @__BuildControlhypCompare() {
            System.Web.UI.WebControls.HyperLink @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HyperLink();
            this.hypCompare = @__ctrl;
            // The theme skin is applied first here as well, so the text, target and bold font set
            // below override the skin.
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "hypCompare";
            @__ctrl.Text = "Compare";
            // The target _blank opens the comparison page in a new browser window or tab, leaving
            // this page in place.
            @__ctrl.Target = "_blank";
            @__ctrl.NavigateUrl = "http://www.vendor.example/web/products/compare.html";
            @__ctrl.Font.Bold = true;
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control9() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("style", "padding-left:10px");
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            "));
            System.Web.UI.WebControls.HyperLink @__ctrl1 = this.@__BuildControlhypCompare();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        "));
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control6(System.Web.UI.HtmlControls.HtmlTableCellCollection @__ctrl) {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl1 = this.@__BuildControl__control7();
            @__ctrl.Add(@__ctrl1);
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl2 = this.@__BuildControl__control8();
            @__ctrl.Add(@__ctrl2);
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl3 = this.@__BuildControl__control9();
            @__ctrl.Add(@__ctrl3);
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableRow @__BuildControl__control5() {
            // This row gets no ID and no field, so it can only be reached through the Rows
            // collection of tblPackages.
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableRow();
            this.@__BuildControl__control6(@__ctrl.Cells);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control2(System.Web.UI.HtmlControls.HtmlTableRowCollection @__ctrl) {
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl1 = this.@__BuildControltrHeading();
            @__ctrl.Add(@__ctrl1);
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl2 = this.@__BuildControl__control5();
            @__ctrl.Add(@__ctrl2);
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTable @__BuildControltblPackages() {
            System.Web.UI.HtmlControls.HtmlTable @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTable();
            // The table is stored in tblPackages before its rows are filled, so the field and the
            // parsed tree point to the same object.
            this.tblPackages = @__ctrl;
            @__ctrl.ID = "tblPackages";
            this.@__BuildControl__control2(@__ctrl.Rows);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControlTree(general_ocpackagecontrol_ascx @__ctrl) {
            System.Web.UI.HtmlControls.HtmlTable @__ctrl1 = this.@__BuildControltblPackages();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        protected override void FrameworkInitialize() {
            // Base initialization runs first, then the tree is built, so every field above is set
            // before the control moves on to later lifecycle stages such as Init and Load.
            base.FrameworkInitialize();
            this.@__BuildControlTree(this);
        }
    }
}

namespace __ASP {
    using System.Security.Permissions;
    using System.Web;
    using System.Web.Caching;
    using System.Web.DynamicData;
    using System.Web.Management;
    using System.Web.Profile;
    using System.Web.SessionState;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    
    
    /// <summary>
    /// The private constructor below means no instance of this class can be created; it holds only
    /// a static creation method.
    /// </summary>
    internal class FastObjectFactory_app_web_ocpackagecontrol_ascx_2ec53b15 {
        private FastObjectFactory_app_web_ocpackagecontrol_ascx_2ec53b15() {
        }
        /// <summary>
        /// Returns a new control from a plain constructor call each time; no instance is cached or
        /// reused.
        /// </summary>
        private static object Create_ASP_general_ocpackagecontrol_ascx() {
            return new ASP.general_ocpackagecontrol_ascx();
        }
    }
}
