/*
 * Renders the time-tracking list page inside the "~/general/popup.master" master page.
 * FrameworkInitialize builds the whole control tree, which places a script manager and a layout
 * table in the master's "popupContent" placeholder. The table holds introductory text, two bold
 * hyperlinks, a grid of tracked-time rows and a footnote. Each grid row is filled during data
 * binding by handlers that evaluate row fields and call the base-class helpers SetDuration,
 * GetEditUrl and GetDeleteUrl. Static fields hold file dependencies that are built once by the
 * first constructed page and shared by every later instance.
 */
namespace ASP {
    
    
    /// <summary>
    /// IRequiresSessionState gives the handler read-write session access. IHttpHandler lets the
    /// page serve a request directly through ProcessRequest.
    /// </summary>
    public class general_tracktime_list_aspx : LorriLia.General.TrackTime.List, System.Web.SessionState.IRequiresSessionState, System.Web.IHttpHandler {
        
        /// <summary>
        /// Becomes true after the first constructor fills __fileDependencies, so later instances
        /// skip that work.
        /// </summary>
        private static bool __initialized;
        
        /// <summary>
        /// Handed to SetStringResourcePointer in FrameworkInitialize.
        /// CreateResourceBasedLiteralControl later reads literal markup from it.
        /// </summary>
        private static object __stringResource;
        
        /// <summary>
        /// Shared by every instance: it is built once in the constructor and registered with each
        /// page in FrameworkInitialize.
        /// </summary>
        private static object __fileDependencies;
        
        public general_tracktime_list_aspx() {
            // Set before any control is built, so "~/" paths can be resolved against this page
            // during tree building.
            this.AppRelativeVirtualPath = "~/General/TrackTime/list.aspx";
            // Only the first instance computes the dependency list. The list covers the page
            // markup, its master page and a user control.
            if ((ASP.general_tracktime_list_aspx.__initialized == false)) {
                string[] dependencies = new string[3];
                dependencies[0] = "~/General/TrackTime/list.aspx";
                dependencies[1] = "~/general/popup.master";
                dependencies[2] = "~/UserControl/FloMenu.ascx";
                // Converts the path array into the object form that AddWrappedFileDependencies
                // later accepts.
                ASP.general_tracktime_list_aspx.__fileDependencies = this.GetWrappedFileDependencies(dependencies);
                ASP.general_tracktime_list_aspx.__initialized = true;
            }
        }
        
        /// <summary>
        /// Throws InvalidCastException if the context's profile is not a DefaultProfile.
        /// </summary>
        protected System.Web.Profile.DefaultProfile Profile {
            get {
                return ((System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }
        
        /// <summary>
        /// Returning false means handlers such as Page_Load are not attached by method name. Any
        /// page event handling has to be wired explicitly.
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
        
        /// <summary>
        /// Assigning the ScriptManager1 field lets the rest of the class reach this instance.
        /// TemplateControl ties it to this page for resolving relative paths.
        /// </summary>
        private LorriLia.Component.Web.UI.OCScriptManager __BuildControlScriptManager1() {
            LorriLia.Component.Web.UI.OCScriptManager __ctrl;
            __ctrl = new LorriLia.Component.Web.UI.OCScriptManager();
            this.ScriptManager1 = __ctrl;
            __ctrl.TemplateControl = this;
            __ctrl.ID = "ScriptManager1";
            return __ctrl;
        }
        
        private System.Web.UI.WebControls.Localize __BuildControlloc21() {
            System.Web.UI.WebControls.Localize __ctrl;
            __ctrl = new System.Web.UI.WebControls.Localize();
            this.loc21 = __ctrl;
            __ctrl.ID = "loc21";
            // Line breaks and tabs are part of the text and render as-is, so the browser collapses
            // them as ordinary HTML whitespace.
            __ctrl.Text = "\r\n\t\t\t Use this screen to track time you have spent on the item. Note that the t" +
                "imes can\r\n\t\t\t be marked for keeping track on the usage. Marked times will not" +
                " appear on the LorriLia\r\n\t\t\t timesheet.\r\n                            ";
            return __ctrl;
        }
        
        private System.Web.UI.WebControls.HyperLink __BuildControlhypAddNew() {
            System.Web.UI.WebControls.HyperLink __ctrl;
            __ctrl = new System.Web.UI.WebControls.HyperLink();
            this.hypAddNew = __ctrl;
            // The skin is applied before Font.Bold and ID are set, so these explicit values
            // override anything the theme skin supplies.
            __ctrl.ApplyStyleSheetSkin(this);
            __ctrl.Font.Bold = true;
            __ctrl.ID = "hypAddNew";
            return __ctrl;
        }
        
        /// <summary>
        /// Built like hypAddNew, with the same skin-then-bold order. No NavigateUrl or Text is set
        /// here.
        /// </summary>
        private System.Web.UI.WebControls.HyperLink __BuildControlhypAdmin() {
            System.Web.UI.WebControls.HyperLink __ctrl;
            __ctrl = new System.Web.UI.WebControls.HyperLink();
            this.hypAdmin = __ctrl;
            __ctrl.ApplyStyleSheetSkin(this);
            __ctrl.Font.Bold = true;
            __ctrl.ID = "hypAdmin";
            return __ctrl;
        }
        
        private LorriLia.Component.Web.UI.OCGridBoundColumn __BuildControl__control8() {
            LorriLia.Component.Web.UI.OCGridBoundColumn __ctrl;
            __ctrl = new LorriLia.Component.Web.UI.OCGridBoundColumn();
            // Hidden from view, but it keeps TracktimeId as the first column in the grid's column
            // set.
            __ctrl.Visible = false;
            __ctrl.DataField = "TracktimeId";
            return __ctrl;
        }
        
        private LorriLia.Component.Web.UI.OCGridBoundColumn __BuildControl__control9() {
            LorriLia.Component.Web.UI.OCGridBoundColumn __ctrl;
            __ctrl = new LorriLia.Component.Web.UI.OCGridBoundColumn();
            __ctrl.DataField = "UserName";
            return __ctrl;
        }
        
        private LorriLia.Component.Web.UI.OCGridBoundColumn __BuildControl__control10() {
            LorriLia.Component.Web.UI.OCGridBoundColumn __ctrl;
            __ctrl = new LorriLia.Component.Web.UI.OCGridBoundColumn();
            __ctrl.DataField = "TrackDate";
            return __ctrl;
        }
        
        private System.Web.UI.WebControls.CheckBox __BuildControl__control13() {
            System.Web.UI.WebControls.CheckBox __ctrl;
            __ctrl = new System.Web.UI.WebControls.CheckBox();
            __ctrl.TemplateControl = this;
            __ctrl.ApplyStyleSheetSkin(this);
            __ctrl.ID = "CheckBox1";
            // Disabled so the user cannot toggle it. Its state comes only from the IsMarked value
            // during data binding.
            __ctrl.Enabled = false;
            __ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control13);
            return __ctrl;
        }
        
        /// <summary>
        /// Runs once per grid row during data binding, and Eval reads IsMarked from that row's data
        /// item. The value must be a boxed bool, because null or DBNull makes the unboxing cast
        /// throw.
        /// </summary>
        public void __DataBinding__control13(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.CheckBox __ctrl = ((System.Web.UI.WebControls.CheckBox)(sender));
            Telerik.Web.UI.GridItem Container = ((Telerik.Web.UI.GridItem)(__ctrl.BindingContainer));
            __ctrl.Checked = ((bool)(this.Eval("IsMarked")));
        }
        
        /// <summary>
        /// This template body is built once per row: a whitespace literal, the checkbox, then
        /// another whitespace literal. Each row gets its own copy, so the ID "CheckBox1" stays
        /// unique within that row's naming container.
        /// </summary>
        private void __BuildControl__control12(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                "));
            System.Web.UI.WebControls.CheckBox CheckBox1;
            CheckBox1 = this.__BuildControl__control13();
            __parser.AddParsedSubObject(CheckBox1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                            "));
        }
        
        private Telerik.Web.UI.GridTemplateColumn __BuildControl__control11() {
            Telerik.Web.UI.GridTemplateColumn __ctrl;
            __ctrl = new Telerik.Web.UI.GridTemplateColumn();
            // The grid calls __BuildControl__control12 each time it instantiates the item
            // template. The null second argument means no values are extracted back for two-way
            // binding.
            __ctrl.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control12), null);
            return __ctrl;
        }
        
        private System.Web.UI.DataBoundLiteralControl __BuildControl__control16() {
            System.Web.UI.DataBoundLiteralControl __ctrl;
            // Two static strings and one data-bound slot render in the order static 0, bound 0,
            // static 1.
            __ctrl = new System.Web.UI.DataBoundLiteralControl(2, 1);
            __ctrl.TemplateControl = this;
            __ctrl.SetStaticString(0, "\r\n                                                ");
            __ctrl.SetStaticString(1, "\r\n                                            ");
            __ctrl.DataBinding += new System.EventHandler(this.__DataBind__control16);
            return __ctrl;
        }
        
        /// <summary>
        /// Passes the raw Duration value of the row to SetDuration and writes the result into the
        /// single bound slot. If SetDuration returns null, Convert.ToString yields an empty string
        /// and the cell shows only whitespace.
        /// </summary>
        public void __DataBind__control16(object sender, System.EventArgs e) {
            System.Web.UI.DataBoundLiteralControl __ctrl = ((System.Web.UI.DataBoundLiteralControl)(sender));
            Telerik.Web.UI.GridItem Container = ((Telerik.Web.UI.GridItem)(__ctrl.BindingContainer));
            __ctrl.SetDataBoundString(0, System.Convert.ToString(this.SetDuration(this.Eval("Duration")), System.Globalization.CultureInfo.CurrentCulture));
        }
        
        private void __BuildControl__control15(System.Web.UI.Control __ctrl) {
            // The literal is created before the parser attaches it, and the template holds only
            // this one control.
            System.Web.UI.DataBoundLiteralControl __ctrl1 = this.__BuildControl__control16();
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(__ctrl1);
        }
        
        private Telerik.Web.UI.GridTemplateColumn __BuildControl__control14() {
            Telerik.Web.UI.GridTemplateColumn __ctrl;
            __ctrl = new Telerik.Web.UI.GridTemplateColumn();
            __ctrl.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control15), null);
            return __ctrl;
        }
        
        private LorriLia.Component.Web.UI.OCGridBoundColumn __BuildControl__control17() {
            LorriLia.Component.Web.UI.OCGridBoundColumn __ctrl;
            __ctrl = new LorriLia.Component.Web.UI.OCGridBoundColumn();
            __ctrl.DataField = "Notes";
            return __ctrl;
        }
        
        private LorriLia.Component.Web.UI.OCGridBoundColumn __BuildControl__control18() {
            LorriLia.Component.Web.UI.OCGridBoundColumn __ctrl;
            __ctrl = new LorriLia.Component.Web.UI.OCGridBoundColumn();
            __ctrl.DataField = "Udf1";
            return __ctrl;
        }
        
        private LorriLia.Component.Web.UI.OCGridBoundColumn __BuildControl__control19() {
            LorriLia.Component.Web.UI.OCGridBoundColumn __ctrl;
            __ctrl = new LorriLia.Component.Web.UI.OCGridBoundColumn();
            __ctrl.DataField = "Udf2";
            return __ctrl;
        }
        
        private System.Web.UI.WebControls.HyperLink __BuildControl__control22() {
            System.Web.UI.WebControls.HyperLink __ctrl;
            __ctrl = new System.Web.UI.WebControls.HyperLink();
            __ctrl.TemplateControl = this;
            __ctrl.ApplyStyleSheetSkin(this);
            __ctrl.ID = "hypEdit";
            __ctrl.ToolTip = "Edit this item";
            // NavigateUrl is assigned in the binding handler, so it is only set once the grid
            // binds a row.
            __ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control22);
            return __ctrl;
        }
        
        /// <summary>
        /// Builds the edit link for a row from its TracktimeId through GetEditUrl. A null result
        /// becomes an empty NavigateUrl, and a HyperLink with no URL renders without an href.
        /// </summary>
        public void __DataBinding__control22(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.HyperLink __ctrl = ((System.Web.UI.WebControls.HyperLink)(sender));
            Telerik.Web.UI.GridItem Container = ((Telerik.Web.UI.GridItem)(__ctrl.BindingContainer));
            __ctrl.NavigateUrl = System.Convert.ToString(this.GetEditUrl(this.Eval("TracktimeId")), System.Globalization.CultureInfo.CurrentCulture);
        }
        
        private System.Web.UI.WebControls.HyperLink __BuildControl__control23() {
            System.Web.UI.WebControls.HyperLink __ctrl;
            __ctrl = new System.Web.UI.WebControls.HyperLink();
            __ctrl.TemplateControl = this;
            __ctrl.ApplyStyleSheetSkin(this);
            __ctrl.ID = "hypDelete";
            __ctrl.ToolTip = "Delete this item";
            __ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control23);
            return __ctrl;
        }
        
        /// <summary>
        /// Mirrors the edit handler, taking the URL from GetDeleteUrl for the same TracktimeId.
        /// </summary>
        public void __DataBinding__control23(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.HyperLink __ctrl = ((System.Web.UI.WebControls.HyperLink)(sender));
            Telerik.Web.UI.GridItem Container = ((Telerik.Web.UI.GridItem)(__ctrl.BindingContainer));
            __ctrl.NavigateUrl = System.Convert.ToString(this.GetDeleteUrl(this.Eval("TracktimeId")), System.Globalization.CultureInfo.CurrentCulture);
        }
        
        private void __BuildControl__control21(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                "));
            System.Web.UI.WebControls.HyperLink hypEdit;
            hypEdit = this.__BuildControl__control22();
            __parser.AddParsedSubObject(hypEdit);
            // A non-breaking space separates the edit and delete links so they never sit flush or
            // wrap apart.
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                &nbsp;\r\n                                    " +
                            "            "));
            System.Web.UI.WebControls.HyperLink hypDelete;
            hypDelete = this.__BuildControl__control23();
            __parser.AddParsedSubObject(hypDelete);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                            "));
        }
        
        private Telerik.Web.UI.GridTemplateColumn __BuildControl__control20() {
            Telerik.Web.UI.GridTemplateColumn __ctrl;
            __ctrl = new Telerik.Web.UI.GridTemplateColumn();
            __ctrl.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control21), null);
            return __ctrl;
        }
        
        /// <summary>
        /// The order of the Add calls sets the left-to-right column order. That order is hidden
        /// TracktimeId, UserName, TrackDate, the IsMarked checkbox, Duration, Notes, Udf1, Udf2,
        /// then the edit and delete links. Reordering these calls reorders the grid.
        /// </summary>
        private void __BuildControl__control7(Telerik.Web.UI.GridColumnCollection __ctrl) {
            LorriLia.Component.Web.UI.OCGridBoundColumn __ctrl1 = this.__BuildControl__control8();
            __ctrl.Add(__ctrl1);
            LorriLia.Component.Web.UI.OCGridBoundColumn __ctrl2 = this.__BuildControl__control9();
            __ctrl.Add(__ctrl2);
            LorriLia.Component.Web.UI.OCGridBoundColumn __ctrl3 = this.__BuildControl__control10();
            __ctrl.Add(__ctrl3);
            Telerik.Web.UI.GridTemplateColumn __ctrl4 = this.__BuildControl__control11();
            __ctrl.Add(__ctrl4);
            Telerik.Web.UI.GridTemplateColumn __ctrl5 = this.__BuildControl__control14();
            __ctrl.Add(__ctrl5);
            LorriLia.Component.Web.UI.OCGridBoundColumn __ctrl6 = this.__BuildControl__control17();
            __ctrl.Add(__ctrl6);
            LorriLia.Component.Web.UI.OCGridBoundColumn __ctrl7 = this.__BuildControl__control18();
            __ctrl.Add(__ctrl7);
            LorriLia.Component.Web.UI.OCGridBoundColumn __ctrl8 = this.__BuildControl__control19();
            __ctrl.Add(__ctrl8);
            Telerik.Web.UI.GridTemplateColumn __ctrl9 = this.__BuildControl__control20();
            __ctrl.Add(__ctrl9);
        }
        
        private void __BuildControl__control6(Telerik.Web.UI.GridTableView __ctrl) {
            // Columns go on the master table view, the grid's top-level table. No detail tables
            // are defined.
            this.__BuildControl__control7(__ctrl.Columns);
        }
        
        private LorriLia.Component.Web.UI.OCGrid __BuildControlgrdTracktime() {
            LorriLia.Component.Web.UI.OCGrid __ctrl;
            __ctrl = new LorriLia.Component.Web.UI.OCGrid();
            // The grdTracktime field is assigned before the columns are built, and the skin is
            // applied before the ID and columns are set.
            this.grdTracktime = __ctrl;
            __ctrl.ApplyStyleSheetSkin(this);
            __ctrl.ID = "grdTracktime";
            this.__BuildControl__control6(__ctrl.MasterTableView);
            return __ctrl;
        }
        
        private System.Web.UI.WebControls.Localize __BuildControlloc22() {
            System.Web.UI.WebControls.Localize __ctrl;
            __ctrl = new System.Web.UI.WebControls.Localize();
            this.loc22 = __ctrl;
            __ctrl.ID = "loc22";
            __ctrl.Text = "* Marked items are not shown in the timesheet checklist screen.";
            return __ctrl;
        }
        
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control5() {
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl;
            __ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            // Static markup and controls are added in document order, so each control's position
            // in the output depends on the order of these AddParsedSubObject calls.
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                <table style=\"width: 100%\" cellspacing=\"2\" cellpadding=\"2\" " +
                        "border=\"0\">\r\n                    <tr>\r\n                        <td class=\"cl" +
                        "ear-s1\" colspan=\"2\">\r\n                            "));
            System.Web.UI.WebControls.Localize loc21;
            loc21 = this.__BuildControlloc21();
            __parser.AddParsedSubObject(loc21);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        </td>\r\n                    </tr>\r\n          " +
                        "          <tr>\r\n                        <td>\r\n                        " +
                        "    "));
            System.Web.UI.WebControls.HyperLink hypAddNew;
            hypAddNew = this.__BuildControlhypAddNew();
            __parser.AddParsedSubObject(hypAddNew);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        </td>\r\n                        <td>\r\n        " +
                        "                    "));
            System.Web.UI.WebControls.HyperLink hypAdmin;
            hypAdmin = this.__BuildControlhypAdmin();
            __parser.AddParsedSubObject(hypAdmin);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        </td>\r\n                    </tr>\r\n          " +
                        "          <tr>\r\n                        <td colspan=\"2\">\r\n               " +
                        "             "));
            LorriLia.Component.Web.UI.OCGrid grdTracktime;
            grdTracktime = this.__BuildControlgrdTracktime();
            __parser.AddParsedSubObject(grdTracktime);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        </td>\r\n                    </tr>\r\n          " +
                        "          <tr>\r\n                        <td class=\"clear-s1\" colspan=\"2\">" +
                        "\r\n                            "));
            System.Web.UI.WebControls.Localize loc22;
            loc22 = this.__BuildControlloc22();
            __parser.AddParsedSubObject(loc22);
            // Emits the closing markup from the shared string resource set in FrameworkInitialize.
            // The first two numbers give the offset and length to read, and the true flag marks
            // the text as ASCII-only.
            __parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(0, 282, true));
            return __ctrl;
        }
        
        private void __BuildControl__control4(System.Web.UI.HtmlControls.HtmlTableCellCollection __ctrl) {
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl1 = this.__BuildControl__control5();
            // The single cell is the only entry, so the layout is one table with one row holding
            // one cell.
            __ctrl.Add(__ctrl1);
        }
        
        private System.Web.UI.HtmlControls.HtmlTableRow __BuildControl__control3() {
            System.Web.UI.HtmlControls.HtmlTableRow __ctrl;
            __ctrl = new System.Web.UI.HtmlControls.HtmlTableRow();
            this.__BuildControl__control4(__ctrl.Cells);
            return __ctrl;
        }
        
        private void __BuildControl__control2(System.Web.UI.HtmlControls.HtmlTableRowCollection __ctrl) {
            System.Web.UI.HtmlControls.HtmlTableRow __ctrl1 = this.__BuildControl__control3();
            // The row collection likewise receives exactly one row.
            __ctrl.Add(__ctrl1);
        }
        
        private System.Web.UI.HtmlControls.HtmlTable __BuildControltblTop() {
            System.Web.UI.HtmlControls.HtmlTable __ctrl;
            __ctrl = new System.Web.UI.HtmlControls.HtmlTable();
            this.tblTop = __ctrl;
            __ctrl.TemplateControl = this;
            __ctrl.ID = "tblTop";
            // Style and class go through the Attributes collection, while padding, spacing and
            // border use HtmlTable's typed properties.
            __ctrl.Attributes["style"] = "width: 90%";
            __ctrl.CellPadding = 4;
            __ctrl.CellSpacing = 0;
            __ctrl.Border = 0;
            __ctrl.Attributes["class"] = "topgap";
            this.__BuildControl__control2(__ctrl.Rows);
            return __ctrl;
        }
        
        /// <summary>
        /// Body of the "popupContent" template, run when the master page instantiates its content.
        /// The script manager is added before the layout table.
        /// </summary>
        private void __BuildControlcont(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));
            LorriLia.Component.Web.UI.OCScriptManager ScriptManager1;
            ScriptManager1 = this.__BuildControlScriptManager1();
            __parser.AddParsedSubObject(ScriptManager1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));
            System.Web.UI.HtmlControls.HtmlTable tblTop;
            tblTop = this.__BuildControltblTop();
            __parser.AddParsedSubObject(tblTop);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
        }
        
        private void __BuildControlTree(general_tracktime_list_aspx __ctrl) {
            // The master page file is set before the content template is registered, and
            // InitializeCulture runs before any content is built.
            __ctrl.MasterPageFile = "~/general/popup.master";
            this.InitializeCulture();
            // The master page places this template into its placeholder with the matching name.
            this.AddContentTemplate("popupContent", new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControlcont)));
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            // The page contributes only this newline directly; all visible content arrives through
            // the content template.
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
        }
        
        protected override void FrameworkInitialize() {
            // The string resource pointer must be set before the tree is built, because
            // CreateResourceBasedLiteralControl reads from it. Dependencies are attached
            // afterwards.
            base.FrameworkInitialize();
            this.SetStringResourcePointer(ASP.general_tracktime_list_aspx.__stringResource, 0);
            this.__BuildControlTree(this);
            this.AddWrappedFileDependencies(ASP.general_tracktime_list_aspx.__fileDependencies);
            // Turns on request validation, so form, query-string and cookie values are checked
            // when they are first read.
            this.Request.ValidateInput();
        }
        
        public override int GetTypeHashCode() {
            // Returns a fixed value that is identical for every instance.
            return 940254705;
        }
        
        public override void ProcessRequest(System.Web.HttpContext context) {
            // Delegates to Page.ProcessRequest, which runs the full page life cycle for the
            // request.
            base.ProcessRequest(context);
        }
    }
}
namespace __ASP {
    using System;
    
    
    internal class FastObjectFactory_app_web_list_aspx_eb8e1f72 {
        
        /// <summary>
        /// The private constructor means this class is never instantiated; only its static member
        /// is used.
        /// </summary>
        private FastObjectFactory_app_web_list_aspx_eb8e1f72() {
        }

        /// <summary>
        /// Each call returns a new page. The constructor still performs the one-time dependency
        /// setup if no earlier instance has done it.
        /// </summary>
        private static object Create_ASP_general_tracktime_list_aspx() {
            return new ASP.general_tracktime_list_aspx();
        }
    }
}
