/*
 * Builds the fixed control tree for the timesheet report header user control, which derives from
 * LorriLia.TE.Timesheet.ReportHeader. When FrameworkInitialize runs, the tree is assembled from
 * the inside out: the menu control goes into a table cell, the cell into a row, and the row into a
 * full-width borderless table. That table becomes a child of this control. Each builder also
 * stores its result in the matching base-class field (menuup, tblMenu), so the base class can
 * reach those controls. A separate factory class in the __ASP namespace supplies new instances
 * through a static create method.
 */
namespace ASP {
    using System.Web;
    using System.Web.Caching;
    using System.Web.DataAccess;
    using System.Web.DynamicData;
    using System.Web.Profile;
    using System.Web.Security;
    using System.Web.SessionState;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    
    
    public class te_timesheet_reportheader_ascx : LorriLia.TE.Timesheet.ReportHeader {
        
        /// <summary>
        /// Set to true by the first constructor call; no shown code reads it afterwards.
        /// </summary>
        private static bool @__initialized;

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public te_timesheet_reportheader_ascx() {
            // Sets the control's application-relative virtual path, so that relative paths inside
            // it resolve against its own folder.
            this.AppRelativeVirtualPath = "~/te/timesheet/ReportHeader.ascx";
            if ((global::ASP.te_timesheet_reportheader_ascx.@__initialized == false)) {
                global::ASP.te_timesheet_reportheader_ascx.@__initialized = true;
            }
        }
        
        /// <summary>
        /// Casts the context's profile; the cast throws InvalidCastException if the configured
        /// profile is not a DefaultProfile.
        /// </summary>
        protected global::System.Web.Profile.DefaultProfile Profile {
            get {
                return ((global::System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }

        /// <summary>
        /// Returning false stops ASP.NET from binding handlers such as Page_Load to events by their
        /// method names, so the base class must attach its handlers itself.
        /// </summary>
        protected override bool SupportAutoEvents {
            get {
                return false;
            }
        }
        
        protected global::global_asax ApplicationInstance {
            get {
                return ((global::global_asax)(this.Context.ApplicationInstance));
            }
        }        
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::ASP.te_timesheet_menus_ascx __BuildControlmenuup() {
            global::ASP.te_timesheet_menus_ascx @__ctrl;
            @__ctrl = new global::ASP.te_timesheet_menus_ascx();
            this.menuup = @__ctrl;
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "menuup";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control5() {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "buttonbar");
            System.Web.UI.IParserAccessor @__parser;
            @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t\t"));
            global::ASP.te_timesheet_menus_ascx __ctrl1;
            __ctrl1 = this.__BuildControlmenuup();
            @__parser.AddParsedSubObject(__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t "));
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control4(global::System.Web.UI.HtmlControls.HtmlTableCellCollection __ctrl) {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl1;
            @__ctrl1 = this.__BuildControl__control5();
            __ctrl.Add(@__ctrl1);
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableRow __BuildControl__control3() {
            global::System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableRow();
            this.__BuildControl__control4(@__ctrl.Cells);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control2(global::System.Web.UI.HtmlControls.HtmlTableRowCollection __ctrl) {
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl1;
            @__ctrl1 = this.__BuildControl__control3();
            __ctrl.Add(@__ctrl1);
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTable __BuildControltblMenu() {
            global::System.Web.UI.HtmlControls.HtmlTable @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTable();
            this.tblMenu = @__ctrl;
            @__ctrl.ID = "tblMenu";
            @__ctrl.Border = 0;
            @__ctrl.CellPadding = 0;
            @__ctrl.CellSpacing = 0;
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("style", "width: 100%");
            this.__BuildControl__control2(@__ctrl.Rows);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControlTree(global::ASP.te_timesheet_reportheader_ascx __ctrl) {
            System.Web.UI.HtmlControls.HtmlTable @__ctrl1;
            @__ctrl1 = this.__BuildControltblMenu();
            System.Web.UI.IParserAccessor @__parser;
            @__parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            // The base initialisation runs first; the tree is built next, so all child controls
            // exist before the Init and Load stages.
            base.FrameworkInitialize();
            this.__BuildControlTree(this);
        }
    }
}
namespace __ASP {
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    internal class FastObjectFactory_app_web_reportheader_ascx_eed61b4d {
        
        /// <summary>
        /// The private constructor means the class is never instantiated; only its static create
        /// method is used.
        /// </summary>
        private FastObjectFactory_app_web_reportheader_ascx_eed61b4d() {
        }
        
        private static object Create_ASP_te_timesheet_reportheader_ascx() {
            return new global::ASP.te_timesheet_reportheader_ascx();
        }
    }
}
