/*
 * Builds the control tree of a yearly calendar: a borderless DataList that lays its items out
 * three to a row, where each item holds its own MonthCalendar with its month link shown. Control
 * starts in FrameworkInitialize, which calls __BuildControlTree. That calls __BuildControldtlYC to
 * create and configure the list and store it in the inherited dtlYC field. The list's item
 * template is a delegate to __BuildControl__control2, which the DataList runs once per item, and
 * which calls __BuildControl__control3 for a fresh MonthCalendar each time.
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

    
    #line 1 "E:\\Backup\\E-DriveBackup\\Web的的CodeSvr\\Desktop\\Calendar\\yearlyCalendar.ascx"
    
    #line default
    
    #line hidden
    /// <summary>
    /// Derives from LorriLia.Desktop.Calendar.YearlyCalendar and adds only the child controls and a
    /// few framework hooks; the inherited class owns dtlYC and any data binding.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class YearlyCalendar : LorriLia.Desktop.Calendar.YearlyCalendar {
        
        /// <summary>
        /// Static, so it is shared by every instance in the process and flips to true on the first
        /// construction.
        /// </summary>
        private static bool @__initialized;
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public YearlyCalendar() {
            // Sets the app-relative path so that "~" and relative URLs used inside this control
            // resolve against the control's own folder.
            this.AppRelativeVirtualPath = "~/Desktop/Calendar/yearlyCalendar.ascx";
            if ((global::ASP.YearlyCalendar.__initialized == false)) {
                global::ASP.YearlyCalendar.__initialized = true;
            }
        }
        
        /// <summary>
        /// A direct cast, so it throws InvalidCastException if the request's profile is not a
        /// DefaultProfile.
        /// </summary>
        protected global::System.Web.Profile.DefaultProfile Profile {
            get {
                return ((global::System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }
        
        /// <summary>
        /// Returning false turns off automatic wiring of methods such as Page_Load by name, so any
        /// handler in the base class must be attached explicitly.
        /// </summary>
        protected override bool SupportAutoEvents {
            get {
                return false;
            }
        }
        
        /// <summary>
        /// Casts the running HttpApplication to the global_asax type and throws if the application
        /// is of another type.
        /// </summary>
        protected global::ASP.global_asax ApplicationInstance {
            get {
                return ((global::ASP.global_asax)(this.Context.ApplicationInstance));
            }
        }
        
        /// <summary>
        /// Returns a new MonthCalendar on each call, so no two list items share one calendar. It is
        /// initialized against the hosting Page before its ID and properties are set. Every
        /// calendar gets the same ID "monthCal", but each one sits inside its own DataListItem,
        /// which is a naming container, so the rendered client IDs still differ.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private MonthCalendar @__BuildControl__control3() {
            MonthCalendar @__ctrl;
            @__ctrl = new MonthCalendar();
            
            #line default
            #line hidden
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            System.Web.UI.UserControl @__ctrl2;
            @__ctrl2 = ((System.Web.UI.UserControl)(@__ctrl));
            @__ctrl2.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "monthCal";
            
            #line 19 "E:\\Backup\\E-DriveBackup\\Web的的CodeSvr\\Desktop\\Calendar\\yearlyCalendar.ascx"
            @__ctrl.ShowMonthLink = true;
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control2(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            
            #line 17 "E:\\Backup\\E-DriveBackup\\Web的的CodeSvr\\Desktop\\Calendar\\yearlyCalendar.ascx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t"));
            
            #line default
            #line hidden
            
            #line 18 "E:\\Backup\\E-DriveBackup\\Web的的CodeSvr\\Desktop\\Calendar\\yearlyCalendar.ascx"
            MonthCalendar @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control3();
            @__parser.AddParsedSubObject(@__ctrl2);
            
            #line default
            #line hidden
            
            #line 20 "E:\\Backup\\E-DriveBackup\\Web的的CodeSvr\\Desktop\\Calendar\\yearlyCalendar.ascx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n "));
            
            #line default
            #line hidden
        }
        
        /// <summary>
        /// Creates the DataList and sets all of its properties before returning it; the caller adds
        /// it to the tree.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.DataList @__BuildControldtlYC() {
            System.Web.UI.WebControls.DataList @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.DataList();
            
            #line default
            #line hidden
            
            #line 15 "E:\\Backup\\E-DriveBackup\\Web的的CodeSvr\\Desktop\\Calendar\\yearlyCalendar.ascx"
            // The field is assigned before the list is configured, so base-class code that reads
            // dtlYC sees this same instance.
            this.dtlYC = @__ctrl;
            
            #line default
            #line hidden
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            
            #line 15 "E:\\Backup\\E-DriveBackup\\Web的的CodeSvr\\Desktop\\Calendar\\yearlyCalendar.ascx"
            // The stylesheet skin is applied before the explicit values below, so those values
            // override any the theme supplies.
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line default
            #line hidden
            
            #line 15 "E:\\Backup\\E-DriveBackup\\Web的的CodeSvr\\Desktop\\Calendar\\yearlyCalendar.ascx"
            // The template builder wraps __BuildControl__control2, so each time the list
            // instantiates an item, a new whitespace-calendar-whitespace group is built inside it.
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control2));
            
            #line default
            #line hidden
            
            #line 15 "E:\\Backup\\E-DriveBackup\\Web的的CodeSvr\\Desktop\\Calendar\\yearlyCalendar.ascx"
            @__ctrl.ID = "dtlYC";
            
            #line default
            #line hidden
            
            #line 15 "E:\\Backup\\E-DriveBackup\\Web的的CodeSvr\\Desktop\\Calendar\\yearlyCalendar.ascx"
            @__ctrl.BorderStyle = System.Web.UI.WebControls.BorderStyle.None;
            
            #line default
            #line hidden
            
            #line 15 "E:\\Backup\\E-DriveBackup\\Web的的CodeSvr\\Desktop\\Calendar\\yearlyCalendar.ascx"
            @__ctrl.CellPadding = 2;
            
            #line default
            #line hidden
            
            #line 15 "E:\\Backup\\E-DriveBackup\\Web的的CodeSvr\\Desktop\\Calendar\\yearlyCalendar.ascx"
            @__ctrl.CellSpacing = 2;
            
            #line default
            #line hidden
            
            #line 15 "E:\\Backup\\E-DriveBackup\\Web的的CodeSvr\\Desktop\\Calendar\\yearlyCalendar.ascx"
            @__ctrl.RepeatDirection = System.Web.UI.WebControls.RepeatDirection.Horizontal;
            
            #line default
            #line hidden
            
            #line 15 "E:\\Backup\\E-DriveBackup\\Web的的CodeSvr\\Desktop\\Calendar\\yearlyCalendar.ascx"
            @__ctrl.RepeatLayout = System.Web.UI.WebControls.RepeatLayout.Table;
            
            #line default
            #line hidden
            
            #line 15 "E:\\Backup\\E-DriveBackup\\Web的的CodeSvr\\Desktop\\Calendar\\yearlyCalendar.ascx"
            // Together with horizontal direction and table layout, items fill rows left to right.
            // With 12 items, the table has 4 rows: items 1 to 3 in the first row, 4 to 6 in the
            // second, and so on.
            @__ctrl.RepeatColumns = 3;
            
            #line default
            #line hidden
            
            #line 15 "E:\\Backup\\E-DriveBackup\\Web的的CodeSvr\\Desktop\\Calendar\\yearlyCalendar.ascx"
            @__ctrl.BorderWidth = new System.Web.UI.WebControls.Unit(0D, System.Web.UI.WebControls.UnitType.Pixel);
            
            #line default
            #line hidden
            
            #line 22 "E:\\Backup\\E-DriveBackup\\Web的的CodeSvr\\Desktop\\Calendar\\yearlyCalendar.ascx"
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("ItemStyle-", "");
            
            #line default
            #line hidden
            
            #line 23 "E:\\Backup\\E-DriveBackup\\Web的的CodeSvr\\Desktop\\Calendar\\yearlyCalendar.ascx"
            // Each of the three cells in a row takes a third of the table width: 3 × 33.33% =
            // 99.99%.
            @__ctrl.ItemStyle.Width = new System.Web.UI.WebControls.Unit(33.33F, System.Web.UI.WebControls.UnitType.Percentage);
            
            #line default
            #line hidden
            
            #line 24 "E:\\Backup\\E-DriveBackup\\Web的的CodeSvr\\Desktop\\Calendar\\yearlyCalendar.ascx"
            @__ctrl.ItemStyle.VerticalAlign = System.Web.UI.WebControls.VerticalAlign.Top;
            
            #line default
            #line hidden
            
            #line 25 "E:\\Backup\\E-DriveBackup\\Web的的CodeSvr\\Desktop\\Calendar\\yearlyCalendar.ascx"
            // Items are not kept in view state, so on a postback the list shows nothing unless it
            // is bound again during that request.
            @__ctrl.EnableViewState = false;
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Adds the configured list to this control, followed by a trailing line break that renders
        /// after the table.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlTree(global::ASP.YearlyCalendar @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            
            #line 11 "E:\\Backup\\E-DriveBackup\\Web的的CodeSvr\\Desktop\\Calendar\\yearlyCalendar.ascx"
            System.Web.UI.WebControls.DataList @__ctrl2;
            @__ctrl2 = this.@__BuildControldtlYC();
            
            #line default
            #line hidden
            @__parser.AddParsedSubObject(@__ctrl2);
            
            #line 26 "E:\\Backup\\E-DriveBackup\\Web的的CodeSvr\\Desktop\\Calendar\\yearlyCalendar.ascx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
            
            #line default
            #line hidden
        }
        
        /// <summary>
        /// The base initialization runs first, and then the child tree is built. The list and its
        /// template therefore exist before the Init and Load stages reach this control.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.@__BuildControlTree(this);
        }
    }
}
namespace __ASP {
    /// <summary>
    /// Holds a static factory for the control; the private constructor means the class itself is
    /// never instantiated.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    internal class FastObjectFactory_app_web_yearlycalendar_ascx_f6003330 {
        
        private FastObjectFactory_app_web_yearlycalendar_ascx_f6003330() {
        }
        
        /// <summary>
        /// Returns a new instance, so each call runs the constructor and FrameworkInitialize builds
        /// a fresh control tree.
        /// </summary>
        private static object Create_ASP_YearlyCalendar() {
            return new ASP.YearlyCalendar();
        }
    }
}
