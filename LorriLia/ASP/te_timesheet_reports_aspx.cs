/*
 * Serves the timesheet reports page by assembling its whole control tree in code during framework
 * initialization: a DOCTYPE literal, a head with a title, and a body holding one form. The form
 * lays out three headed sections of report-item user controls. The first is an administrator list
 * of five items. The general and custom sections each have a red label ahead of one item, and
 * static HTML literals hold the layout together between the controls. The first constructor builds
 * a static file-dependency list that later instances share; FrameworkInitialize attaches it to
 * each instance, builds the tree and turns on request validation. A small factory class in a
 * second namespace creates page instances with a direct constructor call.
 */
namespace ASP {
    using System;
    using System.Web;
    using System.Web.Caching;
    using System.Web.SessionState;
    using System.Web.Security;
    using System.Web.Profile;
    using System.Web.UI;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    using System.Web.UI.HtmlControls;
    using System.Drawing;
    using LorriLia.TE.Timesheet;

    
    /// <summary>
    /// Page handler deriving from Report. IRequiresSessionState is a marker that tells ASP.NET to
    /// give this handler read and write session state, and IHttpHandler lets the runtime hand a
    /// request straight to ProcessRequest.
    /// </summary>
    public class te_timesheet_reports_aspx : Report, System.Web.SessionState.IRequiresSessionState, System.Web.IHttpHandler {
        
        /// <summary>
        /// Set to true by the first constructor once the dependency list is built. Because it is
        /// static, every later instance in the same application domain skips that work and reuses
        /// the shared list.
        /// </summary>
        private static bool __initialized;
        
        /// <summary>
        /// Holds the wrapped form of the page's file dependency paths, shared by all instances.
        /// FrameworkInitialize reads it for every instance, so it has to be filled before then,
        /// which the constructor does on the first creation.
        /// </summary>
        private static object __fileDependencies;
        
        [System.Diagnostics.DebuggerNonUserCode()]
        public te_timesheet_reports_aspx() {
            string[] dependencies;
            // Set on every instance, outside the once-only block, because it is per-instance state
            // recording the application-relative path of the markup this page is parsed from.
            this.AppRelativeVirtualPath = "~/TE/Timesheet/reports.aspx";
            if ((te_timesheet_reports_aspx.__initialized == false)) {
                // Five entries: the page's own markup plus four user control files. Adding or
                // removing a dependency means resizing this array and shifting the indexes below.
                dependencies = new string[5];
                dependencies[0] = "~/TE/Timesheet/reports.aspx";
                dependencies[1] = "~/te/timesheet/Menus.ascx";
                dependencies[2] = "~/UserControl/Framework/Buttonbar.ascx";
                dependencies[3] = "~/te/reportsItem.ascx";
                dependencies[4] = "~/UserControl/Notify.ascx";
                // Converts the plain virtual paths into the form the framework uses for dependency
                // tracking and keeps the result in the static field, so the conversion happens
                // once rather than per request.
                te_timesheet_reports_aspx.__fileDependencies = this.GetWrappedFileDependencies(dependencies);
                te_timesheet_reports_aspx.__initialized = true;
            }
        }
        
        /// <summary>
        /// Narrows the context's profile to DefaultProfile. The cast throws InvalidCastException if
        /// the configured profile is of another type, and yields null when the context has no
        /// profile. The new modifier hides the inherited Profile member.
        /// </summary>
        protected new global::System.Web.Profile.DefaultProfile Profile {
            get {
                return ((global::System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }
        
        /// <summary>
        /// Returning false turns off automatic wiring of handlers by name, such as Page_Load. Any
        /// handler this page needs must therefore be attached explicitly.
        /// </summary>
        protected override bool SupportAutoEvents {
            get {
                return false;
            }
        }
        
        /// <summary>
        /// Gives typed access to the running application object. The cast throws if
        /// Context.ApplicationInstance is not a global_asax.
        /// </summary>
        protected global::ASP.global_asax ApplicationInstance {
            get {
                return ((global::ASP.global_asax)(this.Context.ApplicationInstance));
            }
        }
        
        #line hidden
        /// <summary>
        /// Creates an empty HtmlTitle for the head. It gets no ID and is not kept in a member, so
        /// it can be reached only through the head's child controls.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.HtmlControls.HtmlTitle __BuildControl__control2() {
            global::System.Web.UI.HtmlControls.HtmlTitle @__ctrl;
            
            #line 3 "/te/timesheet/reports.aspx"
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTitle();
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the server-side head element, records it in the head member, gives it the ID
        /// head, and adds the title as its only child through the parser interface so the title
        /// joins the head's control collection.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.HtmlControls.HtmlHead __BuildControlhead() {
            global::System.Web.UI.HtmlControls.HtmlHead @__ctrl;
            #line 3 "/te/timesheet/reports.aspx"
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlHead("head");
            
            #line default
            #line hidden
            this.head = @__ctrl;
            #line 3 "/te/timesheet/reports.aspx"
            @__ctrl.ID = "head";
            
            #line default
            #line hidden
            global::System.Web.UI.HtmlControls.HtmlTitle __ctrl1;
            // The title is built by its own helper before being attached; the head's ID is already
            // set at this point.
            __ctrl1 = this.__BuildControl__control2();
            
            #line 3 "/te/timesheet/reports.aspx"
            global::System.Web.UI.IParserAccessor __parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            
            #line default
            #line hidden
            #line 3 "/te/timesheet/reports.aspx"
            __parser.AddParsedSubObject(__ctrl1);
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the OCScriptManager and records it in ScriptManager1. The form builder adds it
        /// right after a whitespace literal, ahead of every other control in the form.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::LorriLia.Component.Web.UI.OCScriptManager __BuildControlScriptManager1() {
            global::LorriLia.Component.Web.UI.OCScriptManager @__ctrl;
            #line 5 "/te/timesheet/reports.aspx"
            @__ctrl = new global::LorriLia.Component.Web.UI.OCScriptManager();
            
            #line default
            #line hidden
            this.ScriptManager1 = @__ctrl;
            #line 5 "/te/timesheet/reports.aspx"
            @__ctrl.ID = "ScriptManager1";
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the timesheet menu user control. Every user control on this page follows the
        /// same sequence: construct it, store it in its member, initialize it against this page,
        /// then set the ID and any properties.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::ASP.te_timesheet_menus_ascx __BuildControlmenuup() {
            global::ASP.te_timesheet_menus_ascx @__ctrl;
            #line 9 "/te/timesheet/reports.aspx"
            @__ctrl = new global::ASP.te_timesheet_menus_ascx();
            
            #line default
            #line hidden
            // InitializeAsUserControl, called right after this assignment, ties the user control
            // to this page and lets it set up its own contents. It runs before the ID and the
            // other properties are assigned.
            this.menuup = @__ctrl;
            #line 9 "/te/timesheet/reports.aspx"
            ((global::System.Web.UI.UserControl)(@__ctrl)).InitializeAsUserControl(this.Page);
            
            #line default
            #line hidden
            #line 9 "/te/timesheet/reports.aspx"
            @__ctrl.ID = "menuup";
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the notification user control, gives it a fixed warning text about the reporting
        /// engine being unavailable, and leaves it hidden.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::ASP.usercontrol_notify_ascx __BuildControlerror() {
            global::ASP.usercontrol_notify_ascx @__ctrl;
            #line 17 "/te/timesheet/reports.aspx"
            @__ctrl = new global::ASP.usercontrol_notify_ascx();
            
            #line default
            #line hidden
            this.error = @__ctrl;
            #line 17 "/te/timesheet/reports.aspx"
            ((global::System.Web.UI.UserControl)(@__ctrl)).InitializeAsUserControl(this.Page);
            
            #line default
            #line hidden
            #line 17 "/te/timesheet/reports.aspx"
            @__ctrl.ID = "error";
            
            #line default
            #line hidden
            #line 17 "/te/timesheet/reports.aspx"
            @__ctrl.Text = "Error: Crystal Reports is disabled or not installed on this site. This may prevent some r" +
                "eports to be displayed properly";
            
            #line default
            #line hidden
            #line 17 "/te/timesheet/reports.aspx"
            // Starts hidden. The warning appears only if other code sets Visible to true during
            // the request.
            @__ctrl.Visible = false;
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the localizable heading text shown in bold above the administrator section.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.Localize __BuildControlloc1() {
            global::System.Web.UI.WebControls.Localize @__ctrl;
            #line 22 "/te/timesheet/reports.aspx"
            @__ctrl = new global::System.Web.UI.WebControls.Localize();
            
            #line default
            #line hidden
            this.loc1 = @__ctrl;
            #line 22 "/te/timesheet/reports.aspx"
            @__ctrl.ID = "loc1";
            
            #line default
            #line hidden
            #line 22 "/te/timesheet/reports.aspx"
            @__ctrl.Text = "Timesheet Reports";
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the first of the five administrator report items and fills its Name and
        /// Description. The four builders after it differ only in the member they set, the ID and
        /// these two strings.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::ASP.te_reportsitem_ascx __BuildControlitmAdminTimeReport() {
            global::ASP.te_reportsitem_ascx @__ctrl;
            #line 30 "/te/timesheet/reports.aspx"
            @__ctrl = new global::ASP.te_reportsitem_ascx();
            
            #line default
            #line hidden
            this.itmAdminTimeReport = @__ctrl;
            #line 30 "/te/timesheet/reports.aspx"
            ((global::System.Web.UI.UserControl)(@__ctrl)).InitializeAsUserControl(this.Page);
            
            #line default
            #line hidden
            #line 30 "/te/timesheet/reports.aspx"
            @__ctrl.ID = "itmAdminTimeReport";
            
            #line default
            #line hidden
            #line 30 "/te/timesheet/reports.aspx"
            @__ctrl.Name = "Time Tracking Reports";
            
            #line default
            #line hidden
            #line 30 "/te/timesheet/reports.aspx"
            @__ctrl.Description = "Contains Time reports by customer, projects and employees ordered by Date Range, Mont" +
                "h and Year.";
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the billing and profitability report item.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::ASP.te_reportsitem_ascx __BuildControlitmAdminBillingReport() {
            global::ASP.te_reportsitem_ascx @__ctrl;
            #line 36 "/te/timesheet/reports.aspx"
            @__ctrl = new global::ASP.te_reportsitem_ascx();
            
            #line default
            #line hidden
            this.itmAdminBillingReport = @__ctrl;
            #line 36 "/te/timesheet/reports.aspx"
            ((global::System.Web.UI.UserControl)(@__ctrl)).InitializeAsUserControl(this.Page);
            
            #line default
            #line hidden
            #line 36 "/te/timesheet/reports.aspx"
            @__ctrl.ID = "itmAdminBillingReport";
            
            #line default
            #line hidden
            #line 36 "/te/timesheet/reports.aspx"
            @__ctrl.Name = "Billing and Profitability Reports";
            
            #line default
            #line hidden
            #line 36 "/te/timesheet/reports.aspx"
            // This description contains HTML tags for a line break and bold text, so the value is
            // markup rather than plain text.
            @__ctrl.Description = "Contains Reports on billing and profitability by customer, project and task.<br /><b>N" +
                "ote:</b> Billing rate and cost are shown as 0 unless they are set by the administ" +
                "rator.";
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the utilization report item, the third item in the administrator table.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::ASP.te_reportsitem_ascx __BuildControlitmAdminUtilizationReport() {
            global::ASP.te_reportsitem_ascx @__ctrl;
            #line 42 "/te/timesheet/reports.aspx"
            @__ctrl = new global::ASP.te_reportsitem_ascx();
            
            #line default
            #line hidden
            this.itmAdminUtilizationReport = @__ctrl;
            #line 42 "/te/timesheet/reports.aspx"
            ((global::System.Web.UI.UserControl)(@__ctrl)).InitializeAsUserControl(this.Page);
            
            #line default
            #line hidden
            #line 42 "/te/timesheet/reports.aspx"
            @__ctrl.ID = "itmAdminUtilizationReport";
            
            #line default
            #line hidden
            #line 42 "/te/timesheet/reports.aspx"
            @__ctrl.Name = "Utilization Reports";
            
            #line default
            #line hidden
            #line 42 "/te/timesheet/reports.aspx"
            @__ctrl.Description = "Reports on how much time the employee is utilized in terms of billable and non-bill" +
                "able hours.";
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the budget report item. Its description, which also contains HTML tags, explains
        /// how the actual spending figure is derived.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::ASP.te_reportsitem_ascx __BuildControlitmAdminBudgetReport() {
            global::ASP.te_reportsitem_ascx @__ctrl;
            #line 48 "/te/timesheet/reports.aspx"
            @__ctrl = new global::ASP.te_reportsitem_ascx();
            
            #line default
            #line hidden
            this.itmAdminBudgetReport = @__ctrl;
            #line 48 "/te/timesheet/reports.aspx"
            ((global::System.Web.UI.UserControl)(@__ctrl)).InitializeAsUserControl(this.Page);
            
            #line default
            #line hidden
            #line 48 "/te/timesheet/reports.aspx"
            @__ctrl.ID = "itmAdminBudgetReport";
            
            #line default
            #line hidden
            #line 48 "/te/timesheet/reports.aspx"
            @__ctrl.Name = "Budget Reports";
            
            #line default
            #line hidden
            #line 48 "/te/timesheet/reports.aspx"
            @__ctrl.Description = "Reports on how much money is spent compared to the total budget of the project. <br " +
                "/><b>Note:</b>The actual money spent is calculated by multiplying the number of b" +
                "illable hours and the cost. Cost will be shown as 0 if the administrator has not" +
                " defined the cost for a particular period.";
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the last administrator item. Its Description is set to the empty string, unlike
        /// the other four.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::ASP.te_reportsitem_ascx __BuildControlitmAdminGeneralReport() {
            global::ASP.te_reportsitem_ascx @__ctrl;
            #line 54 "/te/timesheet/reports.aspx"
            @__ctrl = new global::ASP.te_reportsitem_ascx();
            
            #line default
            #line hidden
            this.itmAdminGeneralReport = @__ctrl;
            #line 54 "/te/timesheet/reports.aspx"
            ((global::System.Web.UI.UserControl)(@__ctrl)).InitializeAsUserControl(this.Page);
            
            #line default
            #line hidden
            #line 54 "/te/timesheet/reports.aspx"
            @__ctrl.ID = "itmAdminGeneralReport";
            
            #line default
            #line hidden
            #line 54 "/te/timesheet/reports.aspx"
            @__ctrl.Name = "Other Reports";
            
            #line default
            #line hidden
            #line 54 "/te/timesheet/reports.aspx"
            @__ctrl.Description = "";
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the localizable heading for the general section.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.Localize __BuildControlloc3() {
            global::System.Web.UI.WebControls.Localize @__ctrl;
            #line 58 "/te/timesheet/reports.aspx"
            @__ctrl = new global::System.Web.UI.WebControls.Localize();
            
            #line default
            #line hidden
            this.loc3 = @__ctrl;
            #line 58 "/te/timesheet/reports.aspx"
            @__ctrl.ID = "loc3";
            
            #line default
            #line hidden
            #line 58 "/te/timesheet/reports.aspx"
            @__ctrl.Text = "General Reports";
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the red label for the general section. The page's stylesheet skin is applied
        /// before the explicit properties, so the color, visibility and text set afterwards win
        /// over any skin values.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.Label __BuildControlgeneralErrorLabel() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            #line 64 "/te/timesheet/reports.aspx"
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            
            #line default
            #line hidden
            this.generalErrorLabel = @__ctrl;
            #line 64 "/te/timesheet/reports.aspx"
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line default
            #line hidden
            #line 64 "/te/timesheet/reports.aspx"
            @__ctrl.ID = "generalErrorLabel";
            
            #line default
            #line hidden
            #line 64 "/te/timesheet/reports.aspx"
            @__ctrl.ForeColor = System.Drawing.Color.Red;
            
            #line default
            #line hidden
            #line 64 "/te/timesheet/reports.aspx"
            // Hidden by default; its message shows only if other code sets Visible to true.
            @__ctrl.Visible = false;
            
            #line default
            #line hidden
            #line 64 "/te/timesheet/reports.aspx"
            @__ctrl.Text = "No report available or report only available for administrators";
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the single report item in the general section. It sits after the general error
        /// label inside the same nested table.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::ASP.te_reportsitem_ascx __BuildControlitmGeneralReport() {
            global::ASP.te_reportsitem_ascx @__ctrl;
            #line 69 "/te/timesheet/reports.aspx"
            @__ctrl = new global::ASP.te_reportsitem_ascx();
            
            #line default
            #line hidden
            this.itmGeneralReport = @__ctrl;
            #line 69 "/te/timesheet/reports.aspx"
            ((global::System.Web.UI.UserControl)(@__ctrl)).InitializeAsUserControl(this.Page);
            
            #line default
            #line hidden
            #line 69 "/te/timesheet/reports.aspx"
            @__ctrl.ID = "itmGeneralReport";
            
            #line default
            #line hidden
            #line 69 "/te/timesheet/reports.aspx"
            @__ctrl.Name = "General Reports";
            
            #line default
            #line hidden
            #line 69 "/te/timesheet/reports.aspx"
            @__ctrl.Description = "Contains general Reports developed by LorriLia.";
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the localizable heading for the custom section.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.Localize __BuildControlloc4() {
            global::System.Web.UI.WebControls.Localize @__ctrl;
            #line 74 "/te/timesheet/reports.aspx"
            @__ctrl = new global::System.Web.UI.WebControls.Localize();
            
            #line default
            #line hidden
            this.loc4 = @__ctrl;
            #line 74 "/te/timesheet/reports.aspx"
            @__ctrl.ID = "loc4";
            
            #line default
            #line hidden
            #line 74 "/te/timesheet/reports.aspx"
            @__ctrl.Text = "Custom Reports";
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the red label for the custom section. The skin is applied first, as for the
        /// general label, but this label sets neither Text nor Visible, so it stays visible with
        /// empty text unless other code fills it.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.Label __BuildControlcustomErrorLabel() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            #line 80 "/te/timesheet/reports.aspx"
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            
            #line default
            #line hidden
            this.customErrorLabel = @__ctrl;
            #line 80 "/te/timesheet/reports.aspx"
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line default
            #line hidden
            #line 80 "/te/timesheet/reports.aspx"
            @__ctrl.ID = "customErrorLabel";
            
            #line default
            #line hidden
            #line 80 "/te/timesheet/reports.aspx"
            @__ctrl.ForeColor = System.Drawing.Color.Red;
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the single report item in the custom section, with its member, ID, Name and
        /// Description set like the other items.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::ASP.te_reportsitem_ascx __BuildControlitmCustomReport() {
            global::ASP.te_reportsitem_ascx @__ctrl;
            #line 84 "/te/timesheet/reports.aspx"
            @__ctrl = new global::ASP.te_reportsitem_ascx();
            
            #line default
            #line hidden
            this.itmCustomReport = @__ctrl;
            #line 84 "/te/timesheet/reports.aspx"
            ((global::System.Web.UI.UserControl)(@__ctrl)).InitializeAsUserControl(this.Page);
            
            #line default
            #line hidden
            #line 84 "/te/timesheet/reports.aspx"
            @__ctrl.ID = "itmCustomReport";
            
            #line default
            #line hidden
            #line 84 "/te/timesheet/reports.aspx"
            @__ctrl.Name = "Custom Reports";
            
            #line default
            #line hidden
            #line 84 "/te/timesheet/reports.aspx"
            // After the description, the Text value is passed through IAttributeAccessor as a
            // plain attribute rather than a typed property, so it lands in the user control's
            // attribute collection.
            @__ctrl.Description = "Contains custom reports that are created by the LorriLia development team.";
            
            #line default
            #line hidden
            #line 84 "/te/timesheet/reports.aspx"
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("Text", "No report available or report only available for administrators");
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the form that holds all visible content and records it in ocform. Children are
        /// added in document order, alternating HTML literals with controls, and that order is the
        /// render order. The literals open and close the outer table and the three nested tables,
        /// so moving a control means moving the matching literal fragments with it.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.HtmlControls.HtmlForm __BuildControlocform() {
            global::System.Web.UI.HtmlControls.HtmlForm @__ctrl;
            #line 3 "/te/timesheet/reports.aspx"
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlForm();
            
            #line default
            #line hidden
            this.ocform = @__ctrl;
            #line 3 "/te/timesheet/reports.aspx"
            @__ctrl.ID = "ocform";
            
            #line default
            #line hidden
            #line 3 "/te/timesheet/reports.aspx"
            global::System.Web.UI.IParserAccessor __parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            
            #line default
            #line hidden
            #line 4 "/te/timesheet/reports.aspx"
            // Whitespace literals like this one keep the rendered markup laid out as in the page
            // source.
            __parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n    "));
            
            #line default
            #line hidden
            global::LorriLia.Component.Web.UI.OCScriptManager __ctrl1;
            // The script manager is the first control inside the form, ahead of the menu and all
            // report items.
            __ctrl1 = this.__BuildControlScriptManager1();
            
            #line 5 "/te/timesheet/reports.aspx"
            __parser.AddParsedSubObject(__ctrl1);
            
            #line default
            #line hidden
            #line 5 "/te/timesheet/reports.aspx"
            __parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n    "));
            
            #line default
            #line hidden
            global::ASP.te_timesheet_menus_ascx __ctrl2;
            // The menu follows the script manager and comes before the outer layout table.
            __ctrl2 = this.__BuildControlmenuup();
            
            #line 9 "/te/timesheet/reports.aspx"
            __parser.AddParsedSubObject(__ctrl2);
            
            #line default
            #line hidden
            #line 13 "/te/timesheet/reports.aspx"
            // Opens the outer layout table; the notification control goes into its first cell.
            __parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n    <table class=\"topgap\">\r\n        <tr>\r\n            <td>\r\n               " +
                    " "));
            
            #line default
            #line hidden
            global::ASP.usercontrol_notify_ascx __ctrl3;
            __ctrl3 = this.__BuildControlerror();
            
            #line 17 "/te/timesheet/reports.aspx"
            __parser.AddParsedSubObject(__ctrl3);
            
            #line default
            #line hidden
            #line 17 "/te/timesheet/reports.aspx"
            // Closes the notification cell and opens the cell that holds the bold administrator
            // heading.
            __parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n            </td>\r\n        </tr>\r\n        <tr>\r\n            <td>\r\n  " +
                    "              <b>\r\n                    "));
            
            #line default
            #line hidden
            global::System.Web.UI.WebControls.Localize __ctrl4;
            __ctrl4 = this.__BuildControlloc1();
            
            #line 22 "/te/timesheet/reports.aspx"
            __parser.AddParsedSubObject(__ctrl4);
            
            #line default
            #line hidden
            #line 22 "/te/timesheet/reports.aspx"
            // Closes the heading cell, adds two line breaks, and opens the full-width nested table
            // with no padding or spacing that holds the five administrator items.
            __parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("</b>\r\n                <br />\r\n                <br />\r\n            </" +
                    "td>\r\n        </tr>\r\n        <tr>\r\n            <td>\r\n          " +
                    "      <table style=\"width: 100%\" cellpadding=\"0\" cellspacing=\"0\">\r\n      " +
                    "              \r\n                    "));
            
            #line default
            #line hidden
            global::ASP.te_reportsitem_ascx __ctrl5;
            // The five administrator items are added in a fixed order (time, billing, utilization,
            // budget, general), each followed by a whitespace literal.
            __ctrl5 = this.__BuildControlitmAdminTimeReport();
            
            #line 30 "/te/timesheet/reports.aspx"
            __parser.AddParsedSubObject(__ctrl5);
            
            #line default
            #line hidden
            #line 30 "/te/timesheet/reports.aspx"
            __parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                    "));
            
            #line default
            #line hidden
            global::ASP.te_reportsitem_ascx __ctrl6;
            __ctrl6 = this.__BuildControlitmAdminBillingReport();
            
            #line 36 "/te/timesheet/reports.aspx"
            __parser.AddParsedSubObject(__ctrl6);
            
            #line default
            #line hidden
            #line 36 "/te/timesheet/reports.aspx"
            __parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                    "));
            
            #line default
            #line hidden
            global::ASP.te_reportsitem_ascx __ctrl7;
            __ctrl7 = this.__BuildControlitmAdminUtilizationReport();
            
            #line 42 "/te/timesheet/reports.aspx"
            __parser.AddParsedSubObject(__ctrl7);
            
            #line default
            #line hidden
            #line 42 "/te/timesheet/reports.aspx"
            __parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                    "));
            
            #line default
            #line hidden
            global::ASP.te_reportsitem_ascx __ctrl8;
            __ctrl8 = this.__BuildControlitmAdminBudgetReport();
            
            #line 48 "/te/timesheet/reports.aspx"
            __parser.AddParsedSubObject(__ctrl8);
            
            #line default
            #line hidden
            #line 48 "/te/timesheet/reports.aspx"
            __parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                    "));
            
            #line default
            #line hidden
            global::ASP.te_reportsitem_ascx __ctrl9;
            __ctrl9 = this.__BuildControlitmAdminGeneralReport();
            
            #line 54 "/te/timesheet/reports.aspx"
            __parser.AddParsedSubObject(__ctrl9);
            
            #line default
            #line hidden
            #line 54 "/te/timesheet/reports.aspx"
            // Closes the administrator table, adds a spacer row holding a non-breaking space, and
            // opens the bold heading cell for the general section.
            __parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                </table>\r\n            </td>\r\n        </tr>\r\n     " +
                    "   <tr>\r\n            <td>\r\n                &nbsp;\r\n            </td>\r\n" +
                    "        </tr>\r\n        <tr>\r\n            <td>\r\n                <b" +
                    ">\r\n                    "));
            
            #line default
            #line hidden
            global::System.Web.UI.WebControls.Localize __ctrl10;
            __ctrl10 = this.__BuildControlloc3();
            
            #line 58 "/te/timesheet/reports.aspx"
            __parser.AddParsedSubObject(__ctrl10);
            
            #line default
            #line hidden
            #line 58 "/te/timesheet/reports.aspx"
            // Closes the general heading and opens the nested table that holds the general label
            // and item.
            __parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("</b>\r\n                <br />\r\n                <br />\r\n            </" +
                    "td>\r\n        </tr>\r\n        <tr>\r\n            <td>\r\n          " +
                    "      <table style=\"width: 100%\" cellpadding=\"0\" cellspacing=\"0\">\r\n      " +
                    "              "));
            
            #line default
            #line hidden
            global::System.Web.UI.WebControls.Label __ctrl11;
            // The general error label goes in before the general report item, inside the same
            // nested table.
            __ctrl11 = this.__BuildControlgeneralErrorLabel();
            
            #line 64 "/te/timesheet/reports.aspx"
            __parser.AddParsedSubObject(__ctrl11);
            
            #line default
            #line hidden
            #line 64 "/te/timesheet/reports.aspx"
            __parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                    "));
            
            #line default
            #line hidden
            global::ASP.te_reportsitem_ascx __ctrl12;
            __ctrl12 = this.__BuildControlitmGeneralReport();
            
            #line 69 "/te/timesheet/reports.aspx"
            __parser.AddParsedSubObject(__ctrl12);
            
            #line default
            #line hidden
            #line 69 "/te/timesheet/reports.aspx"
            // Closes the general table, adds another spacer row, and opens the bold heading cell
            // for the custom section; this literal is identical to the one after the administrator
            // items.
            __parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                </table>\r\n            </td>\r\n        </tr>\r\n     " +
                    "   <tr>\r\n            <td>\r\n                &nbsp;\r\n            </td>\r\n" +
                    "        </tr>\r\n        <tr>\r\n            <td>\r\n                <b" +
                    ">\r\n                    "));
            
            #line default
            #line hidden
            global::System.Web.UI.WebControls.Localize __ctrl13;
            __ctrl13 = this.__BuildControlloc4();
            
            #line 74 "/te/timesheet/reports.aspx"
            __parser.AddParsedSubObject(__ctrl13);
            
            #line default
            #line hidden
            #line 74 "/te/timesheet/reports.aspx"
            __parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("</b>\r\n                <br />\r\n                <br />\r\n            </" +
                    "td>\r\n        </tr>\r\n        <tr>\r\n            <td>\r\n          " +
                    "      <table style=\"width: 100%\" cellpadding=\"0\" cellspacing=\"0\">\r\n      " +
                    "              "));
            
            #line default
            #line hidden
            global::System.Web.UI.WebControls.Label __ctrl14;
            // The custom error label goes in before the custom report item, mirroring the general
            // section.
            __ctrl14 = this.__BuildControlcustomErrorLabel();
            
            #line 80 "/te/timesheet/reports.aspx"
            __parser.AddParsedSubObject(__ctrl14);
            
            #line default
            #line hidden
            #line 80 "/te/timesheet/reports.aspx"
            __parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                    "));
            
            #line default
            #line hidden
            global::ASP.te_reportsitem_ascx __ctrl15;
            __ctrl15 = this.__BuildControlitmCustomReport();
            
            #line 84 "/te/timesheet/reports.aspx"
            __parser.AddParsedSubObject(__ctrl15);
            
            #line default
            #line hidden
            #line 84 "/te/timesheet/reports.aspx"
            // Closes the custom nested table, its row, and the outer layout table, ending the
            // form's content.
            __parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                </table>\r\n            </td>\r\n        </tr>\r\n   " +
                    " </table>\r\n    "));
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the body as a generic server control, records it in Body with the ID Body, and
        /// places the form as its only control between two whitespace literals.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.HtmlControls.HtmlGenericControl __BuildControlBody() {
            global::System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            #line 3 "/te/timesheet/reports.aspx"
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlGenericControl("body");
            
            #line default
            #line hidden
            #line 3 "/te/timesheet/reports.aspx"
            this.Body = @__ctrl;
            #line 3 "/te/timesheet/reports.aspx"
            @__ctrl.ID = "Body";
            
            #line default
            #line hidden
            #line 3 "/te/timesheet/reports.aspx"
            global::System.Web.UI.IParserAccessor __parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            
            #line default
            #line hidden
            #line 3 "/te/timesheet/reports.aspx"
            __parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n    "));
            
            #line default
            #line hidden
            global::System.Web.UI.HtmlControls.HtmlForm __ctrl1;
            // The form builder in turn builds every content control, so this one call creates all
            // of the body's contents.
            __ctrl1 = this.__BuildControlocform();
            
            #line 3 "/te/timesheet/reports.aspx"
            __parser.AddParsedSubObject(__ctrl1);
            
            #line default
            #line hidden
            #line 91 "/te/timesheet/reports.aspx"
            __parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n"));
            
            #line default
            #line hidden
            return @__ctrl;
        }

        /// <summary>
        /// Fills the page's own control collection in order: a literal with the DOCTYPE and opening
        /// html tag, the head, a line break, the body, and a literal closing the html tag. The head
        /// and body builders create their own children, so this call assembles the whole tree.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControlTree(te_timesheet_reports_aspx __ctrl) {
            #line 1 "/te/timesheet/reports.aspx"
            // Runs before any control is created, so any culture settings it applies are in place
            // when controls such as the Localize headings are built.
            this.InitializeCulture();
            
            #line default
            #line hidden
            #line 1 "/te/timesheet/reports.aspx"
            global::System.Web.UI.IParserAccessor __parser = ((global::System.Web.UI.IParserAccessor)(__ctrl));
            
            #line default
            #line hidden
            #line 1 "/te/timesheet/reports.aspx"
            // The DOCTYPE declares XHTML 1.1, and the html element carries the XHTML namespace.
            __parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n<!DOCTYPE html PUBLIC \"-//W3C//DTD XHTML 1.1//EN\" \"http://www.w3.org/TR/" +
                        "xhtml11/DTD/xhtml11.dtd\">\r\n<html xmlns=\"http://www.w3.org/1999/xhtml\">\r\n"));
            
            #line default
            #line hidden
            global::System.Web.UI.HtmlControls.HtmlHead __ctrl1;
            __ctrl1 = this.__BuildControlhead();
            
            #line 1 "/te/timesheet/reports.aspx"
            __parser.AddParsedSubObject(__ctrl1);
            
            #line default
            #line hidden
            #line 3 "/te/timesheet/reports.aspx"
            __parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n"));
            
            #line default
            #line hidden
            global::System.Web.UI.HtmlControls.HtmlGenericControl __ctrl2;
            __ctrl2 = this.__BuildControlBody();
            
            #line 3 "/te/timesheet/reports.aspx"
            __parser.AddParsedSubObject(__ctrl2);
            
            #line default
            #line hidden
            #line 94 "/te/timesheet/reports.aspx"
            __parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n</html>\r\n"));
            
            #line default
            #line hidden
        }
        
        #line default
        #line hidden
        /// <summary>
        /// Runs base initialization first, then builds the control tree, attaches the shared
        /// dependency list, and enables request validation. The static list is already filled at
        /// this point because the constructor, which runs earlier, builds it on first creation.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            #line 1 "/te/timesheet/reports.aspx"
            this.__BuildControlTree(this);
            
            #line default
            #line hidden
            #line 3 "/te/timesheet/reports.aspx"
            // Attaches the dependency list built once in the constructor to this instance, so
            // changes to those files can be tracked.
            this.AddWrappedFileDependencies(te_timesheet_reports_aspx.@__fileDependencies);
            
            #line default
            #line hidden
            #line 3 "/te/timesheet/reports.aspx"
            // Turns on request validation. Later reads of form, query string or cookie values are
            // checked for markup-like input, and HttpRequestValidationException is raised when
            // such input is found.
            this.Request.ValidateInput();
            
            #line default
            #line hidden
        }
        
        /// <summary>
        /// Returns a constant that identifies this page's control hierarchy to the page framework.
        /// Because it is a literal, every instance reports the same value.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        public override int GetTypeHashCode() {
            return -200481444;
        }
        
        #line default
        #line hidden
        /// <summary>
        /// Hands the request straight to the base page, which runs the page life cycle, including
        /// FrameworkInitialize.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        public override void ProcessRequest(System.Web.HttpContext context) {
            base.ProcessRequest(context);
        }
    }
}
namespace __ASP {
    /// <summary>
    /// Holds a single creation method for the reports page; the factory itself has no state.
    /// </summary>
    internal class FastObjectFactory_app_web_reports_aspx_eed61b4d {
        
        /// <summary>
        /// Private and empty, so no factory instance can be created from outside; its useful member
        /// is static.
        /// </summary>
        private FastObjectFactory_app_web_reports_aspx_eed61b4d() {
        }
        
        /// <summary>
        /// Returns a new page instance through a plain constructor call. It is private and static,
        /// so it can be reached only from within this class or by reflection.
        /// </summary>
        private static object Create_ASP_te_timesheet_reports_aspx() {
            return new ASP.te_timesheet_reports_aspx();
        }
    }
}
