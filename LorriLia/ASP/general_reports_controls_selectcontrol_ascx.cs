/*
 * Defines a report-selection user control whose layout is a 550px-high scrolling div holding a
 * borderless table with one row and one four-column cell, and that cell holds the placeholder
 * phFields. FrameworkInitialize builds the tree top-down: the tree builder creates tblMain, which
 * fills its rows, then the row's cells, then the cell's contents. The table and the placeholder
 * are stored in the inherited fields tblMain and phFields as they are created, so base-class code
 * reaches the very instances shown on the page. A separate factory class returns new instances
 * through the parameterless constructor.
 */
#pragma warning disable 1591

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
    using LorriLia.General.Reports.Controls;
    
    
    /// <summary>
    /// general_reports_controls_selectcontrol_ascx 的派生类。
    /// </summary>
    public class general_reports_controls_selectcontrol_ascx : LorriLia.General.Reports.Controls.SelectControl {
        
        /// <summary>
        /// Shared by every instance: it is set true by the first constructor run, and nothing in
        /// this code reads it otherwise.
        /// </summary>
        private static bool @__initialized;
        
        [System.Diagnostics.DebuggerNonUserCode()]
        public general_reports_controls_selectcontrol_ascx() {
            // Relative URLs that this control resolves are based on the folder of this path,
            // ~/General/Reports/Controls/.
            this.AppRelativeVirtualPath = "~/General/Reports/Controls/SelectControl.ascx";
            // Only the first construction enters this branch, and setting the flag is its sole
            // effect.
            if ((global::ASP.general_reports_controls_selectcontrol_ascx.@__initialized == false)) {
                global::ASP.general_reports_controls_selectcontrol_ascx.@__initialized = true;
            }
        }
        
        protected System.Web.Profile.DefaultProfile Profile {
            get {
                // A direct cast, so it throws InvalidCastException if the request's profile is not
                // a DefaultProfile.
                return ((System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }
        
        protected override bool SupportAutoEvents {
            get {
                // With false, handlers such as Page_Load are not bound by name, so any event
                // handling must be wired explicitly.
                return false;
            }
        }
        
        protected global::ASP.global_asax ApplicationInstance {
            get {
                // Throws InvalidCastException if the running application object is not the site's
                // global_asax type.
                return ((global::ASP.global_asax)(this.Context.ApplicationInstance));
            }
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.PlaceHolder @__BuildControlphFields() {
            System.Web.UI.WebControls.PlaceHolder @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.PlaceHolder();
            // Assigned before returning, so phFields and the placeholder added to the cell are one
            // object.
            this.phFields = @__ctrl;
            @__ctrl.ID = "phFields";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control5() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            // The single cell spans four columns, so fields placed in phFields get the full table
            // width.
            @__ctrl.ColSpan = 4;
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            // These whitespace literals wrap the placeholder, and their add order sets the render
            // order inside the cell.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        "));
            System.Web.UI.WebControls.PlaceHolder @__ctrl1 = this.@__BuildControlphFields();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control4(System.Web.UI.HtmlControls.HtmlTableCellCollection @__ctrl) {
            // Each row holds exactly this one cell.
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl1 = this.@__BuildControl__control5();
            @__ctrl.Add(@__ctrl1);
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableRow @__BuildControl__control3() {
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableRow();
            // The cells are filled before the row is returned, so the row reaches the table
            // already complete.
            this.@__BuildControl__control4(@__ctrl.Cells);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control2(System.Web.UI.HtmlControls.HtmlTableRowCollection @__ctrl) {
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl1 = this.@__BuildControl__control3();
            // This is the only row the table gets.
            @__ctrl.Add(@__ctrl1);
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTable @__BuildControltblMain() {
            System.Web.UI.HtmlControls.HtmlTable @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTable();
            // Stored before rows are added, so tblMain is usable as soon as the tree exists.
            this.tblMain = @__ctrl;
            @__ctrl.Border = 0;
            @__ctrl.ID = "tblMain";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "boxBorder rfdTable");
            // Rows are added after the border, ID and CSS classes are set, so the table is fully
            // set up when it is returned.
            this.@__BuildControl__control2(@__ctrl.Rows);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControlTree(global::ASP.general_reports_controls_selectcontrol_ascx @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            // The opening div, the table and the closing literal must be added in this order, or
            // the table would render outside the scrolling box.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n<div style=\"overflow:auto; width:100%; height:550px;\">\r\n"));
            System.Web.UI.HtmlControls.HtmlTable @__ctrl1 = this.@__BuildControltblMain();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n</div>"));
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        protected override void FrameworkInitialize() {
            // Base initialization runs first, and then the child controls are built, so they exist
            // from initialization onward.
            base.FrameworkInitialize();
            this.@__BuildControlTree(this);
        }
    }
}

namespace __ASP {
    /// <summary>
    /// FastObjectFactory_app_web_selectcontrol_ascx_ca9a8d23 类。
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class FastObjectFactory_app_web_selectcontrol_ascx_ca9a8d23 {
        
        /// <summary>
        /// The private constructor prevents instances, so only the static creation method is used.
        /// </summary>
        private FastObjectFactory_app_web_selectcontrol_ascx_ca9a8d23() {
        }
        
        /// <summary>
        /// Create_ASP_general_reports_controls_selectcontrol_ascx 方法。
        /// </summary>
        private static object Create_ASP_general_reports_controls_selectcontrol_ascx() {
            // Each call returns a new control whose constructor has already set its virtual path.
            return new ASP.general_reports_controls_selectcontrol_ascx();
        }
    }
}
#pragma warning restore 1591
