/*
 * Builds the control tree of the timesheet welcome page for each request. The tree is a head with
 * a title, a charset meta tag and resource text, then a body whose form holds a ZenreNoResource
 * control, a script manager, the menus user control, a four-row layout table and a modal window.
 * FrameworkInitialize drives the build: it points the page at the shared string resource, runs
 * __BuildControlTree down a chain of builder methods, and then registers the file dependencies
 * that the constructor cached once in static fields. Each builder creates its element, stores it
 * in the matching page field where one exists, sets attributes, and appends children in render
 * order through IParserAccessor. The image-map areas, links, check boxes, table and label are
 * exposed to the base page through those fields.
 */
namespace ASP
{
    using System.Web;
    using System.Web.Security;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    using System.Web.Profile;
    
    
    /// <summary>
    /// te_timesheet_timesheetwelcomescreen_aspx class.
    /// </summary>
    /// <remarks>
    /// Auto-generated class.
    /// </remarks>
    public class te_timesheet_timesheetwelcomescreen_aspx : global::LorriLia.TE.Timesheet.TimesheetWelcomeScreen, System.Web.SessionState.IRequiresSessionState, System.Web.IHttpHandler {
        
        /// <summary>
        /// Guard for the one-time setup in the constructor. The first instance sets it to true, so
        /// the dependency list is built once per type and later page instances reuse it. Nothing in
        /// this class sets it back to false.
        /// </summary>
        private static bool @__initialized;

        /// <summary>
        /// Passed to SetStringResourcePointer at offset 0 in FrameworkInitialize. The head builder
        /// later calls CreateResourceBasedLiteralControl, which reads its literal text from this
        /// resource, so the pointer has to be in place before the tree is built.
        /// </summary>
        private static object @__stringResource;

        /// <summary>
        /// Wrapped form of the three dependency paths. The constructor writes it once, guarded by
        /// __initialized, and FrameworkInitialize reads it for every request so that each page
        /// instance registers the same dependencies.
        /// </summary>
        private static object @__fileDependencies;

        /// <summary>
        /// Sets the app-relative path on every instance, but only the first instance fills the
        /// shared dependency list. That list holds three paths: the page itself, the timesheet
        /// Menus user control and the framework Buttonbar user control. GetWrappedFileDependencies
        /// wraps them, and the result is cached in __fileDependencies for reuse.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public te_timesheet_timesheetwelcomescreen_aspx() {
            string[] dependencies;
            // Paths that the framework resolves for this page, such as app-relative URLs and user
            // control locations, are based on this virtual path under ~/TE/Timesheet/.
            this.AppRelativeVirtualPath = "~/TE/Timesheet/TimesheetWelcomeScreen.aspx";
            if ((global::ASP.te_timesheet_timesheetwelcomescreen_aspx.@__initialized == false)) {
                // The array length has to match the number of entries written below it. Adding a
                // fourth dependency means raising the size to 4, or the extra index throws
                // IndexOutOfRangeException.
                dependencies = new string[3];
                dependencies[0] = "~/TE/Timesheet/TimesheetWelcomeScreen.aspx";
                dependencies[1] = "~/te/timesheet/Menus.ascx";
                dependencies[2] = "~/UserControl/Framework/Buttonbar.ascx";
                global::ASP.te_timesheet_timesheetwelcomescreen_aspx.@__fileDependencies = this.GetWrappedFileDependencies(dependencies);
                global::ASP.te_timesheet_timesheetwelcomescreen_aspx.@__initialized = true;
            }
        }

        /// <summary>
        /// Typed view of the current request's profile. The cast targets DefaultProfile, so if the
        /// configured profile is of any other type, reading this property throws
        /// InvalidCastException.
        /// </summary>
        protected global::System.Web.Profile.DefaultProfile Profile
        {
            get
            {
                return ((global::System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }

        /// <summary>
        /// Returning false turns off name-based wiring of handlers such as Page_Load. Any lifecycle
        /// handler the base page needs has to be attached explicitly; a method relying only on its
        /// name is not called.
        /// </summary>
        protected override bool SupportAutoEvents
        {
            get
            {
                return false;
            }
        }

        /// <summary>
        /// Typed access to the running application object as global_asax. The cast throws
        /// InvalidCastException if the application instance is of another type.
        /// </summary>
        protected global::ASP.global_asax ApplicationInstance
        {
            get
            {
                return ((global::ASP.global_asax)(this.Context.ApplicationInstance));
            }
        }

        /// <summary>
        /// Creates the title element with no text or attributes of its own. It becomes the first
        /// child of the head.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTitle @__BuildControl__control3() {
            global::System.Web.UI.HtmlControls.HtmlTitle @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTitle();
            return @__ctrl;
        }

        /// <summary>
        /// HtmlMeta has no property for charset, so the value goes through IAttributeAccessor and
        /// renders as a plain charset="utf-8" attribute on the meta tag.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlMeta @__BuildControl__control4() {
            global::System.Web.UI.HtmlControls.HtmlMeta @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlMeta();
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("charset", "utf-8");
            return @__ctrl;
        }

        /// <summary>
        /// Builds the head element with tag name head and appends the title, then the meta tag,
        /// then a literal cut from the page's string resource. The order of the AddParsedSubObject
        /// calls is the order in which the children render inside the head.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlHead @__BuildControl__control2() {
            global::System.Web.UI.HtmlControls.HtmlHead @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlHead("head");
            global::System.Web.UI.HtmlControls.HtmlTitle @__ctrl1 = this.@__BuildControl__control3();
            System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            global::System.Web.UI.HtmlControls.HtmlMeta @__ctrl2 = this.@__BuildControl__control4();
            @__parser.AddParsedSubObject(@__ctrl2);
            // Takes 1031 bytes of the shared string resource starting at offset 0, with the
            // ASCII-only flag set to true. This read depends on SetStringResourcePointer having
            // already run in FrameworkInitialize.
            @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(0, 1031, true));
            return @__ctrl;
        }

        /// <summary>
        /// Creates the ZenreNoResource control and stores it in its page field before any other
        /// setup, so the base page gets this exact instance. It then sets IsWelcomeScreen to true.
        /// The form adds it as its first child, ahead of the script manager.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::LorriLia.CustomControl.ZenreNoResource @__BuildControlZenreNoResource1() {
            global::LorriLia.CustomControl.ZenreNoResource @__ctrl;
            @__ctrl = new global::LorriLia.CustomControl.ZenreNoResource();
            this.ZenreNoResource1 = @__ctrl;
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            // The style sheet skin is applied before the ID and the other properties are set, so
            // any value assigned explicitly afterwards overrides the matching skin value.
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "ZenreNoResource1";
            @__ctrl.IsWelcomeScreen = true;
            return @__ctrl;
        }

        /// <summary>
        /// Script reference identified by an embedded resource name in the Telerik.Web.UI assembly
        /// rather than by a file URL. It supplies the common core script.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.ScriptReference @__BuildControl__control6() {
            global::System.Web.UI.ScriptReference @__ctrl;
            @__ctrl = new global::System.Web.UI.ScriptReference();
            @__ctrl.Assembly = "Telerik.Web.UI";
            @__ctrl.Name = "Telerik.Web.UI.Common.Core.js";
            return @__ctrl;
        }

        /// <summary>
        /// Second embedded-resource reference from the same assembly, supplying the bundled jQuery
        /// script.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.ScriptReference @__BuildControl__control7() {
            global::System.Web.UI.ScriptReference @__ctrl;
            @__ctrl = new global::System.Web.UI.ScriptReference();
            @__ctrl.Assembly = "Telerik.Web.UI";
            @__ctrl.Name = "Telerik.Web.UI.Common.jQuery.js";
            return @__ctrl;
        }

        /// <summary>
        /// Fills the script manager's Scripts collection with the core reference first and the
        /// jQuery reference second. The collection keeps this order, so a reordering change has to
        /// be made here.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control5(global::System.Web.UI.ScriptReferenceCollection @__ctrl) {
            global::System.Web.UI.ScriptReference @__ctrl1 = this.@__BuildControl__control6();
            @__ctrl.Add(@__ctrl1);
            global::System.Web.UI.ScriptReference @__ctrl2 = this.@__BuildControl__control7();
            @__ctrl.Add(@__ctrl2);
        }

        /// <summary>
        /// Creates the page's script manager and stores it in ScriptManager1. It sets
        /// EnablePageMethods to true and fills the Scripts collection through
        /// __BuildControl__control5 by handing over that collection, not a new one. The form places
        /// it second, after ZenreNoResource and before the menus and the table.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::LorriLia.Component.Web.UI.OCScriptManager @__BuildControlScriptManager1() {
            global::LorriLia.Component.Web.UI.OCScriptManager @__ctrl;
            @__ctrl = new global::LorriLia.Component.Web.UI.OCScriptManager();
            this.ScriptManager1 = @__ctrl;
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__ctrl.ID = "ScriptManager1";
            @__ctrl.EnablePageMethods = true;
            this.@__BuildControl__control5(@__ctrl.Scripts);
            return @__ctrl;
        }

        /// <summary>
        /// Creates the timesheet menus user control and stores it in menuup.
        /// InitializeAsUserControl ties the control to this page and runs its own setup, which
        /// happens before its ID is assigned and before the form adds it as a child.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::ASP.te_timesheet_menus_ascx @__BuildControlmenuup() {
            global::ASP.te_timesheet_menus_ascx @__ctrl;
            @__ctrl = new global::ASP.te_timesheet_menus_ascx();
            this.menuup = @__ctrl;
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "menuup";
            return @__ctrl;
        }

        /// <summary>
        /// Link in the first table row, stored in hypList1. No NavigateUrl is set here. Its content
        /// is one literal holding an arrow icon and the text "Continue to Timesheet Inbox". The
        /// browser resolves the relative image path against the page URL, so from /TE/Timesheet/
        /// the two ../ steps climb to the application root's images folder.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.HyperLink @__BuildControlhypList1() {
            global::System.Web.UI.WebControls.HyperLink @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.HyperLink();
            this.hypList1 = @__ctrl;
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "hypList1";
            @__ctrl.CssClass = "continueToList rfdLoginControl";
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        <img src=\"../../images/icons/Medium/arrow-right-24.png\" /><span>Continue to" +
                        " Timesheet Inbox</span>\r\n                    "));
            return @__ctrl;
        }

        /// <summary>
        /// Check box beside the first link, stored in chkDontShow1. With AutoPostBack set to true,
        /// each tick or untick submits the form at once, so the server sees the change on that
        /// request. The 355px left margin comes from a raw style attribute, not from a skin.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.CheckBox @__BuildControlchkDontShow1() {
            global::System.Web.UI.WebControls.CheckBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.CheckBox();
            this.chkDontShow1 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "chkDontShow1";
            @__ctrl.Text = "Don\'t show next time";
            @__ctrl.AutoPostBack = true;
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("style", "margin-left:355px");
            return @__ctrl;
        }

        /// <summary>
        /// The single cell of the first row, with 5px padding on the top, bottom and left and none
        /// on the right. It holds whitespace, then hypList1, more whitespace, chkDontShow1 and
        /// closing whitespace, in that order.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control11() {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("style", "padding: 5px 0 5px 5px");
            System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
            global::System.Web.UI.WebControls.HyperLink @__ctrl1 = this.@__BuildControlhypList1();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
            global::System.Web.UI.WebControls.CheckBox @__ctrl2 = this.@__BuildControlchkDontShow1();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "));
            return @__ctrl;
        }

        /// <summary>
        /// Adds that one cell to the first row's cell collection; the row gets no other cells.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control10(global::System.Web.UI.HtmlControls.HtmlTableCellCollection @__ctrl) {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl1 = this.@__BuildControl__control11();
            @__ctrl.Add(@__ctrl1);
        }

        /// <summary>
        /// Creates the first table row and fills its cells in place through
        /// __BuildControl__control10.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableRow @__BuildControl__control9() {
            global::System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableRow();
            this.@__BuildControl__control10(@__ctrl.Cells);
            return @__ctrl;
        }

        /// <summary>
        /// One clickable rectangle of the welcome image map, built as a generic area element so it
        /// can carry a server ID and be reached through hypAddTimesheet. The coords are left, top,
        /// right and bottom. Here 19,78,141,129 cover x 19 to 141 and y 78 to 129, a box 122 by 51
        /// pixels in the top left. The title text is shown as the hover tooltip.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlGenericControl @__BuildControlhypAddTimesheet() {
            global::System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlGenericControl("area");
            this.hypAddTimesheet = @__ctrl;
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("shape", "rect");
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("title", "Add New Timesheet.");
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("coords", "19,78,141,129");
            @__ctrl.ID = "hypAddTimesheet";
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("target", "");
            return @__ctrl;
        }

        /// <summary>
        /// Export area at 551,26,672,78, a box 121 by 52 pixels near the top right of the image, so
        /// it sits above the left-column boxes in the same image.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlGenericControl @__BuildControlhypExport() {
            global::System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlGenericControl("area");
            this.hypExport = @__ctrl;
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("shape", "rect");
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("title", "Export Timesheet to csv file.");
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("coords", "551,26,672,78");
            @__ctrl.ID = "hypExport";
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("target", "");
            return @__ctrl;
        }

        /// <summary>
        /// Add Expenses area at 19,162,141,214. It has the same x span and height as the Add
        /// Timesheet box but starts 84 pixels lower (162 minus 78).
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlGenericControl @__BuildControlhypAddExpenses() {
            global::System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlGenericControl("area");
            this.hypAddExpenses = @__ctrl;
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("shape", "rect");
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("title", "Add New Expenses.");
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("coords", "19,162,141,214");
            @__ctrl.ID = "hypAddExpenses";
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("target", "");
            return @__ctrl;
        }

        /// <summary>
        /// Approvals area in the middle column at 332,123,454,175. The tooltip is joined from two
        /// string literals, so the split inside the word "routing" is only a line break in the
        /// source, not in the rendered text.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlGenericControl @__BuildControlhypApprovals() {
            global::System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlGenericControl("area");
            this.hypApprovals = @__ctrl;
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("shape", "rect");
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("title", "Timesheets can be routed to supervisor for approval. Manual and Automated routin" +
                    "g are supported.");
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("coords", "332,123,454,175");
            @__ctrl.ID = "hypApprovals";
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("target", "");
            return @__ctrl;
        }

        /// <summary>
        /// Time Off area at 19,245,141,297, the third box in the left column. The column steps down
        /// by 84 and then 83 pixels, from 78 to 162 to 245.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlGenericControl @__BuildControlhypTimeOff() {
            global::System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlGenericControl("area");
            this.hypTimeOff = @__ctrl;
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("shape", "rect");
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("title", "Enables Time Off request and Accruals.");
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("coords", "19,245,141,297");
            @__ctrl.ID = "hypTimeOff";
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("target", "");
            return @__ctrl;
        }

        /// <summary>
        /// Reports area, stored under the field name hypAddReprots as it stands, at
        /// 332,208,454,260. It is the middle-column box 85 pixels below Approvals (208 minus 123).
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlGenericControl @__BuildControlhypAddReprots() {
            global::System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlGenericControl("area");
            this.hypAddReprots = @__ctrl;
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("shape", "rect");
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("title", "Create, Edit and Share Reports.");
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("coords", "332,208,454,260");
            @__ctrl.ID = "hypAddReprots";
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("target", "");
            return @__ctrl;
        }

        /// <summary>
        /// Share Reports area at 552,208,673,260. It shares the vertical band 208 to 260 with the
        /// reports box to its left.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlGenericControl @__BuildControlhypShareReports() {
            global::System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlGenericControl("area");
            this.hypShareReports = @__ctrl;
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("shape", "rect");
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("title", "Share Reports Via Extranet. ");
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("coords", "552,208,673,260");
            @__ctrl.ID = "hypShareReports";
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("target", "");
            return @__ctrl;
        }

        /// <summary>
        /// Invoice area at 332,288,454,340 in the middle column, 80 pixels below the reports box.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlGenericControl @__BuildControlhypInvoice() {
            global::System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlGenericControl("area");
            this.hypInvoice = @__ctrl;
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("shape", "rect");
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("title", "Create and Send Invoices.");
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("coords", "332,288,454,340");
            @__ctrl.ID = "hypInvoice";
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("target", "");
            return @__ctrl;
        }

        /// <summary>
        /// Get Paid area at 552,288,674,340, on the same band as Invoice. The tooltip is again
        /// joined from two literals, split inside the word "Cards".
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlGenericControl @__BuildControlhypGetPaid() {
            global::System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlGenericControl("area");
            this.hypGetPaid = @__ctrl;
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("shape", "rect");
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("title", "Customers, upon receiving the invoice can pay online using Paypal or Credit Ca" +
                    "rds.");
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("coords", "552,288,674,340");
            @__ctrl.ID = "hypGetPaid";
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("target", "");
            return @__ctrl;
        }

        /// <summary>
        /// QuickBooks area at 32,355,129,419, a box 97 by 64 pixels. With target set to _blank,
        /// following this area opens a new browsing context instead of replacing the welcome page.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlGenericControl @__BuildControlhypQuickBooks() {
            global::System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlGenericControl("area");
            this.hypQuickBooks = @__ctrl;
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("shape", "rect");
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("title", "Synchronize with QuickBooks.");
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("coords", "32,355,129,419");
            @__ctrl.ID = "hypQuickBooks";
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("target", "_blank");
            return @__ctrl;
        }

        /// <summary>
        /// Peachtree area at 32,439,129,503, the same 97 by 64 size as the QuickBooks box and 84
        /// pixels below it. It also opens in a new browsing context.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlGenericControl @__BuildControlhypPeachTree() {
            global::System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlGenericControl("area");
            this.hypPeachTree = @__ctrl;
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("shape", "rect");
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("title", "Synchronize with Peachtree Accounting. Peachtree Accounting versions 2010 - " +
                    "2013 are supported.");
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("coords", "32,439,129,503");
            @__ctrl.ID = "hypPeachTree";
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("target", "_blank");
            return @__ctrl;
        }

        /// <summary>
        /// Accruals area at 430,402,563,481, a box 133 by 79 pixels. It is one of four equal-width
        /// boxes arranged two by two in the lower right.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlGenericControl @__BuildControlhypCalculateAccruals() {
            global::System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlGenericControl("area");
            this.hypCalculateAccruals = @__ctrl;
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("shape", "rect");
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("title", "Calculates Paid Time Off (PTO) Accruals.");
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("coords", "430,402,563,481");
            @__ctrl.ID = "hypCalculateAccruals";
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("target", "");
            return @__ctrl;
        }

        /// <summary>
        /// Rules area at 611,402,744,481, on the same band as the accruals box and 181 pixels to
        /// its right.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlGenericControl @__BuildControlhypAddRules() {
            global::System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlGenericControl("area");
            this.hypAddRules = @__ctrl;
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("shape", "rect");
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("title", "Edit Rules based on hours entered.");
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("coords", "611,402,744,481");
            @__ctrl.ID = "hypAddRules";
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("target", "");
            return @__ctrl;
        }

        /// <summary>
        /// Project allocation area at 430,494,563,573, directly below the accruals box with the
        /// same x span.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlGenericControl @__BuildControlhypAllocateProjects() {
            global::System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlGenericControl("area");
            this.hypAllocateProjects = @__ctrl;
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("shape", "rect");
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("title", "Allocation of Projects to Employees.");
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("coords", "430,494,563,573");
            @__ctrl.ID = "hypAllocateProjects";
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("target", "");
            return @__ctrl;
        }

        /// <summary>
        /// Roles area at 611,494,744,572, below the rules box with the same x span.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlGenericControl @__BuildControlhypManageRoles() {
            global::System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlGenericControl("area");
            this.hypManageRoles = @__ctrl;
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("shape", "rect");
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("title", "Creation of multiple Roles and Privileges.");
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("coords", "611,494,744,572");
            @__ctrl.ID = "hypManageRoles";
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("target", "");
            return @__ctrl;
        }

        /// <summary>
        /// First of four video areas along the bottom band, near y 677 to 757. This one covers
        /// 32,677,161,757 and opens in a new browsing context.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlGenericControl @__BuildControlhypTimesheetIntroVideo() {
            global::System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlGenericControl("area");
            this.hypTimesheetIntroVideo = @__ctrl;
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("shape", "rect");
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("title", "Timesheet Introduction Video.");
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("coords", "32,677,161,757");
            @__ctrl.ID = "hypTimesheetIntroVideo";
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("target", "_blank");
            return @__ctrl;
        }

        /// <summary>
        /// Video area at 229,677,358,756, which starts 197 pixels to the right of the previous
        /// video box. It opens in a new browsing context.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlGenericControl @__BuildControlhypUsingTimesheet() {
            global::System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlGenericControl("area");
            this.hypUsingTimesheet = @__ctrl;
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("shape", "rect");
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("title", "Video explains how to use the LorriLia Timesheet.");
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("coords", "229,677,358,756");
            @__ctrl.ID = "hypUsingTimesheet";
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("target", "_blank");
            return @__ctrl;
        }

        /// <summary>
        /// Video area at 428,678,557,757, which opens in a new browsing context.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlGenericControl @__BuildControlhypCustomizingTimesheet() {
            global::System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlGenericControl("area");
            this.hypCustomizingTimesheet = @__ctrl;
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("shape", "rect");
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("title", "Video explains how to customize LorriLia Timesheet.");
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("coords", "428,678,557,757");
            @__ctrl.ID = "hypCustomizingTimesheet";
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("target", "_blank");
            return @__ctrl;
        }

        /// <summary>
        /// Last video area at 625,678,755,757. Its right edge, 755, is the largest x of any area
        /// and stays inside the 800-pixel width given to the image.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlGenericControl @__BuildControlhypLorriLiaIntroVideo() {
            global::System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlGenericControl("area");
            this.hypLorriLiaIntroVideo = @__ctrl;
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("shape", "rect");
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("title", "Entire LorriLia product suite introductory video.");
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("coords", "625,678,755,757");
            @__ctrl.ID = "hypLorriLiaIntroVideo";
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("target", "_blank");
            return @__ctrl;
        }

        /// <summary>
        /// Cell of the second row holding the image map. The opening map tag with id and name
        /// TeWelcome is a literal, then the 19 area controls follow in order with whitespace
        /// between them, then a literal closes the map and adds the image. The image's usemap value
        /// #TeWelcome must match the map name, or clicks no longer reach the areas.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control14() {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    <map id=\"TeWelcome\" name=\"TeWelcome\">\r\n                        "));
            global::System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl1 = this.@__BuildControlhypAddTimesheet();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
            global::System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl2 = this.@__BuildControlhypExport();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
            global::System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl3 = this.@__BuildControlhypAddExpenses();
            @__parser.AddParsedSubObject(@__ctrl3);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
            global::System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl4 = this.@__BuildControlhypApprovals();
            @__parser.AddParsedSubObject(@__ctrl4);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
            global::System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl5 = this.@__BuildControlhypTimeOff();
            @__parser.AddParsedSubObject(@__ctrl5);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
            global::System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl6 = this.@__BuildControlhypAddReprots();
            @__parser.AddParsedSubObject(@__ctrl6);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
            global::System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl7 = this.@__BuildControlhypShareReports();
            @__parser.AddParsedSubObject(@__ctrl7);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
            global::System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl8 = this.@__BuildControlhypInvoice();
            @__parser.AddParsedSubObject(@__ctrl8);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
            global::System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl9 = this.@__BuildControlhypGetPaid();
            @__parser.AddParsedSubObject(@__ctrl9);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
            global::System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl10 = this.@__BuildControlhypQuickBooks();
            @__parser.AddParsedSubObject(@__ctrl10);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
            global::System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl11 = this.@__BuildControlhypPeachTree();
            @__parser.AddParsedSubObject(@__ctrl11);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
            global::System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl12 = this.@__BuildControlhypCalculateAccruals();
            @__parser.AddParsedSubObject(@__ctrl12);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
            global::System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl13 = this.@__BuildControlhypAddRules();
            @__parser.AddParsedSubObject(@__ctrl13);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
            global::System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl14 = this.@__BuildControlhypAllocateProjects();
            @__parser.AddParsedSubObject(@__ctrl14);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
            global::System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl15 = this.@__BuildControlhypManageRoles();
            @__parser.AddParsedSubObject(@__ctrl15);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
            global::System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl16 = this.@__BuildControlhypTimesheetIntroVideo();
            @__parser.AddParsedSubObject(@__ctrl16);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
            global::System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl17 = this.@__BuildControlhypUsingTimesheet();
            @__parser.AddParsedSubObject(@__ctrl17);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
            global::System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl18 = this.@__BuildControlhypCustomizingTimesheet();
            @__parser.AddParsedSubObject(@__ctrl18);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
            global::System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl19 = this.@__BuildControlhypLorriLiaIntroVideo();
            @__parser.AddParsedSubObject(@__ctrl19);
            // The area coordinates are measured on this image. The largest values, x 755 and y
            // 757, fall inside the 800 by 773 size written in its style. The ismap attribute is
            // emitted alongside usemap.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    </map>\r\n                    <img class=\"map\" src=\"../" +
                        "../images/WelcomeScreen/TEedited.png\" style=\"width: 800;\r\n                        height:" +
                        " 773; border: 0\" title=\"Image Map\" usemap=\"#TeWelcome\" ismap />\r\n                "));
            return @__ctrl;
        }

        /// <summary>
        /// Adds the image-map cell as the only cell of the second row.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control13(global::System.Web.UI.HtmlControls.HtmlTableCellCollection @__ctrl) {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl1 = this.@__BuildControl__control14();
            @__ctrl.Add(@__ctrl1);
        }

        /// <summary>
        /// Creates the second table row and fills its cells in place through
        /// __BuildControl__control13.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableRow @__BuildControl__control12() {
            global::System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableRow();
            this.@__BuildControl__control13(@__ctrl.Cells);
            return @__ctrl;
        }

        /// <summary>
        /// Second "Don't show next time" check box, stored in chkDontShow. It has the same text,
        /// AutoPostBack and 355px margin as chkDontShow1 but its own ID and field, so server code
        /// can tell which of the two posted back.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.CheckBox @__BuildControlchkDontShow() {
            global::System.Web.UI.WebControls.CheckBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.CheckBox();
            this.chkDontShow = @__ctrl;
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "chkDontShow";
            @__ctrl.Text = "Don\'t show next time";
            @__ctrl.AutoPostBack = true;
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("style", "margin-left:355px");
            return @__ctrl;
        }

        /// <summary>
        /// Link in the third row, stored in hypList2. It has the same classes, icon and text as
        /// hypList1. Unlike hypList1, it takes chkDontShow as a child after its literal, so the
        /// check box renders inside the link's markup rather than beside it.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.HyperLink @__BuildControlhypList2() {
            global::System.Web.UI.WebControls.HyperLink @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.HyperLink();
            this.hypList2 = @__ctrl;
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "hypList2";
            @__ctrl.CssClass = "continueToList rfdLoginControl";
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        <img src=\"../../images/icons/Medium/arrow-right-24.png\" /><spa" +
                        "n>Continue to Timesheet Inbox</span>\r\n                    "));
            global::System.Web.UI.WebControls.CheckBox @__ctrl1 = this.@__BuildControlchkDontShow();
            @__parser.AddParsedSubObject(@__ctrl1);
            return @__ctrl;
        }

        /// <summary>
        /// The single cell of the third row, padded like the first row's cell. It wraps only
        /// hypList2 between whitespace literals; the check box arrives nested inside that link.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control17() {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("style", "padding: 5px 0 5px 5px");
            System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
            global::System.Web.UI.WebControls.HyperLink @__ctrl1 = this.@__BuildControlhypList2();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "));
            return @__ctrl;
        }

        /// <summary>
        /// Adds that cell to the third row's cell collection.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control16(global::System.Web.UI.HtmlControls.HtmlTableCellCollection @__ctrl) {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl1 = this.@__BuildControl__control17();
            @__ctrl.Add(@__ctrl1);
        }

        /// <summary>
        /// Creates the third table row and fills its cells in place through
        /// __BuildControl__control16.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableRow @__BuildControl__control15() {
            global::System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableRow();
            this.@__BuildControl__control16(@__ctrl.Cells);
            return @__ctrl;
        }

        /// <summary>
        /// Spacer cell that holds only a non-breaking space, so the fourth row still renders with a
        /// line of height instead of collapsing as an empty cell.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control20() {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    &nbsp;\r\n                "));
            return @__ctrl;
        }

        /// <summary>
        /// Adds the spacer cell as the only cell of the fourth row.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control19(global::System.Web.UI.HtmlControls.HtmlTableCellCollection @__ctrl) {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl1 = this.@__BuildControl__control20();
            @__ctrl.Add(@__ctrl1);
        }

        /// <summary>
        /// Creates the fourth table row and fills its cells in place through
        /// __BuildControl__control19.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableRow @__BuildControl__control18() {
            global::System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableRow();
            this.@__BuildControl__control19(@__ctrl.Cells);
            return @__ctrl;
        }

        /// <summary>
        /// Fills the table's rows in render order: the first link with its check box, then the
        /// image map, then the second link with its nested check box, then the spacer. Moving a
        /// call here moves the row on the page.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control8(global::System.Web.UI.HtmlControls.HtmlTableRowCollection @__ctrl) {
            global::System.Web.UI.HtmlControls.HtmlTableRow @__ctrl1 = this.@__BuildControl__control9();
            @__ctrl.Add(@__ctrl1);
            global::System.Web.UI.HtmlControls.HtmlTableRow @__ctrl2 = this.@__BuildControl__control12();
            @__ctrl.Add(@__ctrl2);
            global::System.Web.UI.HtmlControls.HtmlTableRow @__ctrl3 = this.@__BuildControl__control15();
            @__ctrl.Add(@__ctrl3);
            global::System.Web.UI.HtmlControls.HtmlTableRow @__ctrl4 = this.@__BuildControl__control18();
            @__ctrl.Add(@__ctrl4);
        }

        /// <summary>
        /// Creates the layout table, stores it in tblCallList and gives it the topgap CSS class
        /// through a raw attribute. Its four rows are then filled through __BuildControl__control8.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTable @__BuildControltblCallList() {
            global::System.Web.UI.HtmlControls.HtmlTable @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTable();
            this.tblCallList = @__ctrl;
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "topgap");
            @__ctrl.ID = "tblCallList";
            this.@__BuildControl__control8(@__ctrl.Rows);
            return @__ctrl;
        }

        /// <summary>
        /// Red label with the message that the application is disabled by the administrator. It is
        /// built inside the window's template, so TemplateControl is set to this page to make paths
        /// and resources resolve against the page. lblMsg is reassigned each time the template is
        /// instantiated and points at the latest instance.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label @__BuildControllblMsg() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.lblMsg = @__ctrl;
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblMsg";
            @__ctrl.Text = "This application is disabled by your LorriLia Administrator.";
            @__ctrl.ForeColor = global::System.Drawing.Color.Red;
            return @__ctrl;
        }

        /// <summary>
        /// Template build method for the window's content. It receives the container the template
        /// is instantiated into and appends whitespace, lblMsg and closing whitespace to that
        /// container, not to the page.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control21(global::System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "));
            global::System.Web.UI.WebControls.Label @__ctrl1 = this.@__BuildControllblMsg();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            "));
        }

        /// <summary>
        /// Creates the modal window and stores it in RadWindowManager1. Its content goes through a
        /// CompiledTemplateBuilder around __BuildControl__control21, so the label is created only
        /// when the window instantiates its template, not during this build. The size is fixed at
        /// 500 by 160 pixels, and the status bar is hidden.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::LorriLia.Component.Web.UI.OCWindow @__BuildControlRadWindowManager1() {
            global::LorriLia.Component.Web.UI.OCWindow @__ctrl;
            @__ctrl = new global::LorriLia.Component.Web.UI.OCWindow();
            this.RadWindowManager1 = @__ctrl;
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ContentTemplate = new System.Web.UI.CompiledTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control21));
            @__ctrl.ID = "RadWindowManager1";
            @__ctrl.Modal = true;
            @__ctrl.VisibleStatusbar = false;
            @__ctrl.Height = new System.Web.UI.WebControls.Unit(160D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(500D, System.Web.UI.WebControls.UnitType.Pixel);
            return @__ctrl;
        }

        /// <summary>
        /// Creates the server form, stores it in form1 and appends its children in order:
        /// ZenreNoResource, the script manager, then a div holding the menus, the layout table and
        /// the modal window. The script manager therefore precedes every control placed after it in
        /// the form.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlForm @__BuildControlform1() {
            global::System.Web.UI.HtmlControls.HtmlForm @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlForm();
            this.form1 = @__ctrl;
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__ctrl.ID = "form1";
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n "));
            global::LorriLia.CustomControl.ZenreNoResource @__ctrl1 = this.@__BuildControlZenreNoResource1();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));
            global::LorriLia.Component.Web.UI.OCScriptManager @__ctrl2 = this.@__BuildControlScriptManager1();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    <div>\r\n        "));
            global::ASP.te_timesheet_menus_ascx @__ctrl3 = this.@__BuildControlmenuup();
            @__parser.AddParsedSubObject(@__ctrl3);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        "));
            global::System.Web.UI.HtmlControls.HtmlTable @__ctrl4 = this.@__BuildControltblCallList();
            @__parser.AddParsedSubObject(@__ctrl4);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        "));
            global::LorriLia.Component.Web.UI.OCWindow @__ctrl5 = this.@__BuildControlRadWindowManager1();
            @__parser.AddParsedSubObject(@__ctrl5);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    </div>\r\n    "));
            return @__ctrl;
        }

        /// <summary>
        /// Body element built as a generic control with the ID Body, so the base page can reach it
        /// through the Body field. Its only server child is the form, between whitespace literals.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlGenericControl @__BuildControlBody() {
            global::System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlGenericControl("body");
            this.Body = @__ctrl;
            @__ctrl.ID = "Body";
            System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));
            global::System.Web.UI.HtmlControls.HtmlForm @__ctrl1 = this.@__BuildControlform1();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
            return @__ctrl;
        }

        /// <summary>
        /// Builds the whole page tree. InitializeCulture runs first, so the culture is already set
        /// when the later controls are created. Literals then write the XHTML 1.1 doctype and the
        /// opening html tag, followed by the head, the body and the closing html tag, in that
        /// order.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlTree(global::ASP.te_timesheet_timesheetwelcomescreen_aspx @__ctrl) {
            this.InitializeCulture();
            System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n<!DOCTYPE html PUBLIC \"-//W3C//DTD XHTML 1.1//EN\" \"http://www.w3.org/TR/xh" +
                        "tml11/DTD/xhtml11.dtd\">\r\n"));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n<html xmlns=\"http://www.w3.org/1999/xhtml\">\r\n"));
            global::System.Web.UI.HtmlControls.HtmlHead @__ctrl1 = this.@__BuildControl__control2();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
            global::System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl2 = this.@__BuildControlBody();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n</html>\r\n"));
        }

        /// <summary>
        /// Per-request setup, with an order that matters. The base setup runs first. The string
        /// resource pointer is set before the tree is built, because the head reads its resource
        /// literal from it. The file dependencies are registered last, using the list the
        /// constructor cached.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            // Offset 0 means that resource reads such as the head's (0, 1031) slice count from the
            // start of the shared resource.
            this.SetStringResourcePointer(global::ASP.te_timesheet_timesheetwelcomescreen_aspx.@__stringResource, 0);
            this.@__BuildControlTree(this);
            this.AddWrappedFileDependencies(global::ASP.te_timesheet_timesheetwelcomescreen_aspx.@__fileDependencies);
        }

        /// <summary>
        /// Returns a fixed number that the page framework treats as this page type's identity, for
        /// example when it checks state posted back to the page. The value does not change between
        /// requests or instances.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override int GetTypeHashCode() {
            return 1194355243;
        }

        /// <summary>
        /// Passes the request straight to the base page, which runs the full page life cycle. The
        /// override lets the class serve as its own IHttpHandler entry point without changing how
        /// the base page handles the request.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override void ProcessRequest(global::System.Web.HttpContext context) {
            base.ProcessRequest(context);
        }
    }
}
