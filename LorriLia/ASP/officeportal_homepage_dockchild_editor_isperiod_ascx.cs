/*
 * Builds the IsPeriod editor control's content: a one-row HTML table with a "Period:" label and a
 * combo box, ddlPeriod, that lists eight fixed period choices. FrameworkInitialize starts the
 * build. __BuildControlTree places literal markup around the combo box. __BuildControlddlPeriod
 * creates the combo box and stores it in the ddlPeriod member, which the base class declares.
 * __BuildControl__control2 fills the combo box's items by calling one item builder per choice, in
 * value order from "All Time" (0) to "This Week" (7). Each control gets the page's stylesheet skin
 * as soon as it is created.
 */
namespace ASP {
    using LorriLia.Component.Web.UI;
    using LorriLia.OfficePortal.HomePage.DockChild.Editor;
    using System.Web;
    using System.Web.Security;
    using System.Web.SessionState;
    using System.Web.UI;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    using System.Web.UI.HtmlControls;
    
    
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class officeportal_homepage_dockchild_editor_isperiod_ascx : LorriLia.OfficePortal.HomePage.DockChild.Editor.IsPeriod {
        
        /// <summary>
        /// This flag is static, so every instance shares it. The constructor sets it on the first
        /// construction, and it stays true for the life of the application domain.
        /// </summary>
        private static bool @__initialized;
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public officeportal_homepage_dockchild_editor_isperiod_ascx() {
            // Ties each instance to its markup file, given relative to the application root (~).
            // It is set at construction, before any of the build methods run.
            this.AppRelativeVirtualPath = "~/OfficePortal/HomePage/DockChild/Editor/IsPeriod.ascx";
            if ((ASP.officeportal_homepage_dockchild_editor_isperiod_ascx.@__initialized == false)) {
                ASP.officeportal_homepage_dockchild_editor_isperiod_ascx.@__initialized = true;
            }
        }
        
        protected global::System.Web.Profile.DefaultProfile Profile {
            get {
                // The explicit cast throws InvalidCastException if the context's profile is not a
                // DefaultProfile.
                return ((global::System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }
        
        protected global::global_asax ApplicationInstance {
            get {
                // The cast throws InvalidCastException if the running application instance is not
                // a global_asax.
                return ((global::global_asax)(this.Context.ApplicationInstance));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control2(global::Telerik.Web.UI.RadComboBoxItemCollection @__ctrl) {
            global::LorriLia.Component.Web.UI.OCComboBoxItem @__ctrl1 = this.@__BuildControl__control3();
            @__ctrl.Add(@__ctrl1);
            global::LorriLia.Component.Web.UI.OCComboBoxItem @__ctrl2 = this.@__BuildControl__control4();
            @__ctrl.Add(@__ctrl2);
            global::LorriLia.Component.Web.UI.OCComboBoxItem @__ctrl3 = this.@__BuildControl__control5();
            @__ctrl.Add(@__ctrl3);
            global::LorriLia.Component.Web.UI.OCComboBoxItem @__ctrl4 = this.@__BuildControl__control6();
            @__ctrl.Add(@__ctrl4);
            global::LorriLia.Component.Web.UI.OCComboBoxItem @__ctrl5 = this.@__BuildControl__control7();
            @__ctrl.Add(@__ctrl5);
            global::LorriLia.Component.Web.UI.OCComboBoxItem @__ctrl6 = this.@__BuildControl__control8();
            @__ctrl.Add(@__ctrl6);
            global::LorriLia.Component.Web.UI.OCComboBoxItem @__ctrl7 = this.@__BuildControl__control9();
            @__ctrl.Add(@__ctrl7);
            global::LorriLia.Component.Web.UI.OCComboBoxItem @__ctrl8 = this.@__BuildControl__control10();
            @__ctrl.Add(@__ctrl8);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlTree(ASP.officeportal_homepage_dockchild_editor_isperiod_ascx @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            // This opening markup starts the table row, fills the first cell with the "Period:"
            // label, and opens the second cell.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n<table>\r\n    <tr>\r\n        <td>Period: </td>\r\n        <td>\r\n            " +
                        ""));
            // The combo box lands inside the second cell only because it is added between the
            // opening and closing literals. Changing the order of these three calls would move it
            // outside the table.
            global::LorriLia.Component.Web.UI.OCCombobox @__ctrl1 = this.@__BuildControlddlPeriod();
            @__parser.AddParsedSubObject(@__ctrl1);
            // This literal closes the cell, the row and the table opened by the first literal.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        </td>\r\n    </tr>\r\n</table>\r\n\r\n"));
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            // Base initialization runs before the child controls are built into this control.
            base.FrameworkInitialize();
            this.@__BuildControlTree(this);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::LorriLia.Component.Web.UI.OCComboBoxItem @__BuildControl__control3() {
            global::LorriLia.Component.Web.UI.OCComboBoxItem @__ctrl = new global::LorriLia.Component.Web.UI.OCComboBoxItem();
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.Text = "All Time";
            // Values are strings. The eight items use "0" through "7", so no two choices share a
            // value, and a selected value maps back to exactly one label.
            @__ctrl.Value = "0";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::LorriLia.Component.Web.UI.OCComboBoxItem @__BuildControl__control4() {
            global::LorriLia.Component.Web.UI.OCComboBoxItem @__ctrl = new global::LorriLia.Component.Web.UI.OCComboBoxItem();
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.Text = "Last 5 Years";
            // The values follow list position, so "Last 5 Years" at position 1 has value "1".
            @__ctrl.Value = "1";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::LorriLia.Component.Web.UI.OCComboBoxItem @__BuildControl__control5() {
            global::LorriLia.Component.Web.UI.OCComboBoxItem @__ctrl = new global::LorriLia.Component.Web.UI.OCComboBoxItem();
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.Text = "Last Year";
            @__ctrl.Value = "2";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::LorriLia.Component.Web.UI.OCComboBoxItem @__BuildControl__control6() {
            global::LorriLia.Component.Web.UI.OCComboBoxItem @__ctrl = new global::LorriLia.Component.Web.UI.OCComboBoxItem();
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.Text = "This Year";
            @__ctrl.Value = "3";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::LorriLia.Component.Web.UI.OCComboBoxItem @__BuildControl__control7() {
            global::LorriLia.Component.Web.UI.OCComboBoxItem @__ctrl = new global::LorriLia.Component.Web.UI.OCComboBoxItem();
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.Text = "Last Month";
            // "Last Month" is value "4", one below "This Month" ("5"). The weekly pair, "Last
            // Week" and "This Week", follows the same pattern at "6" and "7".
            @__ctrl.Value = "4";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::LorriLia.Component.Web.UI.OCComboBoxItem @__BuildControl__control8() {
            global::LorriLia.Component.Web.UI.OCComboBoxItem @__ctrl = new global::LorriLia.Component.Web.UI.OCComboBoxItem();
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.Text = "This Month";
            @__ctrl.Value = "5";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::LorriLia.Component.Web.UI.OCComboBoxItem @__BuildControl__control9() {
            global::LorriLia.Component.Web.UI.OCComboBoxItem @__ctrl = new global::LorriLia.Component.Web.UI.OCComboBoxItem();
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.Text = "Last Week";
            @__ctrl.Value = "6";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::LorriLia.Component.Web.UI.OCComboBoxItem @__BuildControl__control10() {
            global::LorriLia.Component.Web.UI.OCComboBoxItem @__ctrl = new global::LorriLia.Component.Web.UI.OCComboBoxItem();
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.Text = "This Week";
            @__ctrl.Value = "7";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::LorriLia.Component.Web.UI.OCCombobox @__BuildControlddlPeriod() {
            global::LorriLia.Component.Web.UI.OCCombobox @__ctrl;
            @__ctrl = new global::LorriLia.Component.Web.UI.OCCombobox();
            // The new combo box is stored in the member before it is skinned or filled, so
            // ddlPeriod refers to this same instance once the build ends.
            this.ddlPeriod = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            // The ID is unique within this control's naming container, which lets the combo box's
            // posted state be matched back to it.
            @__ctrl.ID = "ddlPeriod";
            // Items are added only after the skin and ID are set. They go straight into the combo
            // box's own Items collection.
            this.@__BuildControl__control2(@__ctrl.Items);
            return @__ctrl;
        }
    }
}
