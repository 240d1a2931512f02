/*
 * Builds the control tree of a month calendar user control: a fixed-width table whose single cell
 * holds a header row with left, month-year and right links, a row of day-name cells from a
 * repeater, and a data list of per-day links. FrameworkInitialize starts __BuildControlTree, which
 * descends through the __BuildControl methods. Each method creates a control, stores it in a
 * base-class field where one exists, and attaches it to its parent in the order the markup
 * renders. The repeater and data list build their item contents from template methods that run
 * once per item. Their text and URLs are filled in by DataBinding handlers that call the base
 * class's getDayFirstLetter and getDayClickUrl.
 */
using System;
using System.Web;
using System.Web.Caching;
using System.Web.Profile;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using LorriLia.Desktop.Calendar;

namespace ASP {
    public class MonthCalendar : LorriLia.Desktop.Calendar.MonthCalendar {
        
        /// <summary>
        /// Static, so it is shared by all instances; the constructor sets it on the first
        /// construction and nothing else in this class reads it.
        /// </summary>
        private static bool __initialized;
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public MonthCalendar() {
            // Records the app-relative path of the markup this class renders, which the framework
            // uses as the control's location.
            this.AppRelativeVirtualPath = "~/Desktop/Calendar/monthCalendar.ascx";
            if ((global::ASP.MonthCalendar.__initialized == false)) {
                global::ASP.MonthCalendar.__initialized = true;
            }
        }
        
        /// <summary>
        /// Hard cast: if the current context's profile is not a DefaultProfile, reading this
        /// property throws InvalidCastException.
        /// </summary>
        protected global::System.Web.Profile.DefaultProfile Profile {
            get {
                return ((global::System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }

        /// <summary>
        /// Returning false turns off name-based wiring of lifecycle handlers such as Page_Load, so
        /// any handler must be attached explicitly, as the DataBinding handlers below are.
        /// </summary>
        protected override bool SupportAutoEvents {
            get {
                return false;
            }
        }

        /// <summary>
        /// Hard cast of the running application object; it throws if the application instance is
        /// not the global_asax type.
        /// </summary>
        protected global::ASP.global_asax ApplicationInstance {
            get {
                return ((global::ASP.global_asax)(this.Context.ApplicationInstance));
            }
        }
        
        /// <summary>
        /// The field is assigned before any property is set, so the base class sees the same
        /// instance that goes into the tree. The skin is applied first so that the properties set
        /// afterwards override skin values. With view state off, any Text or NavigateUrl the base
        /// class sets is not kept across postbacks and must be set again on every request.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.HyperLink __BuildControlhypLeftArrow() {
            global::System.Web.UI.WebControls.HyperLink @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.HyperLink();
            this.hypLeftArrow = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "hypLeftArrow";
            @__ctrl.EnableViewState = false;
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.HyperLink __BuildControlhypMonthYear() {
            global::System.Web.UI.WebControls.HyperLink @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.HyperLink();
            this.hypMonthYear = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "hypMonthYear";
            // Set after ApplyStyleSheetSkin, so bold wins even if the theme skin says otherwise.
            @__ctrl.Font.Bold = true;
            @__ctrl.EnableViewState = false;
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.HyperLink __BuildControlhypRightArrow() {
            global::System.Web.UI.WebControls.HyperLink @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.HyperLink();
            this.hypRightArrow = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "hypRightArrow";
            @__ctrl.EnableViewState = false;
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.DataBoundLiteralControl __BuildControl__control8() {
            global::System.Web.UI.DataBoundLiteralControl @__ctrl;
            // Two static slots and one bound slot: static slot 1 holds the trailing whitespace,
            // and bound slot 0 receives the day text when the control is data bound.
            @__ctrl = new global::System.Web.UI.DataBoundLiteralControl(2, 1);
            @__ctrl.SetStaticString(1, "\r\n\t\t\t\t\t\t\t");
            @__ctrl.DataBinding += new global::System.EventHandler(this.__DataBind__control8);
            return @__ctrl;
        }
        
        /// <summary>
        /// Runs when the repeater item is data bound, once per item, and writes the day text into
        /// bound slot 0 of the literal.
        /// </summary>
        public void __DataBind__control8(object sender, System.EventArgs e) {
            global::System.Web.UI.DataBoundLiteralControl @__ctrl;
            @__ctrl = ((global::System.Web.UI.DataBoundLiteralControl)(sender));
            // The cast throws if this literal is bound anywhere other than inside a RepeaterItem.
            global::System.Web.UI.WebControls.RepeaterItem Container = ((global::System.Web.UI.WebControls.RepeaterItem)(@__ctrl.BindingContainer));
            // Eval reads the "Dt" field of the item currently being bound. The base class's
            // getDayFirstLetter turns it into the label, which is converted to a string using the
            // current culture.
            @__ctrl.SetDataBoundString(0, Convert.ToString(getDayFirstLetter(Eval("Dt")), global::System.Globalization.CultureInfo.CurrentCulture));
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control7() {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            // One cell per repeater item. The ID tdHeader repeats in every item, but each
            // RepeaterItem is its own naming container, so the generated client IDs differ.
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "tdHeader";
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "gray2");
            // One seventh of the row per weekday column: 100 / 7 ≈ 14.28, and 7 × 14.28% = 99.96%,
            // just under full width.
            @__ctrl.Width = "14.28%";
            global::System.Web.UI.DataBoundLiteralControl @__ctrl1;
            @__ctrl1 = this.__BuildControl__control8();
            global::System.Web.UI.IParserAccessor @__parser;
            @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            return @__ctrl;
        }
        
        /// <summary>
        /// Item template of the repeater. It is called once per data item with that item as the
        /// container, so each item gets its own fresh cell surrounded by whitespace literals.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control6(global::System.Web.UI.Control __ctrl) {
            global::System.Web.UI.IParserAccessor @__parser;
            @__parser = ((global::System.Web.UI.IParserAccessor)(__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n\t\t\t\t\t\t\t"));
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl1;
            @__ctrl1 = this.__BuildControl__control7();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n\t\t\t\t\t\t"));
        }
        
        /// <summary>
        /// Only an ItemTemplate is set, with no header, footer or separator, and the repeater sits
        /// inside a &lt;tr&gt;. Each data item therefore becomes one column of the day-name row.
        /// Nothing here sets a data source, so the row stays empty until a source is assigned and
        /// DataBind runs.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Repeater __BuildControlrptDayNameList() {
            global::System.Web.UI.WebControls.Repeater @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Repeater();
            this.rptDayNameList = @__ctrl;
            @__ctrl.ItemTemplate = new global::System.Web.UI.CompiledTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.__BuildControl__control6));
            @__ctrl.ID = "rptDayNameList";
            @__ctrl.EnableViewState = false;
            return @__ctrl;
        }
        
        /// <summary>
        /// One link per data list item, so it is not stored in a field; code reaches it through
        /// FindControl("hypDLI") on the item.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.HyperLink __BuildControl__control11() {
            global::System.Web.UI.WebControls.HyperLink @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.HyperLink();
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "hypDLI";
            @__ctrl.EnableViewState = false;
            // NavigateUrl is left unset until data binding runs this handler.
            @__ctrl.DataBinding += new global::System.EventHandler(this.__DataBinding__control11);
            return @__ctrl;
        }
        
        /// <summary>
        /// Sets the day link's target from the item being bound: Eval reads its "Id",
        /// getDayClickUrl maps that to a URL, and the result is converted to a string using the
        /// current culture.
        /// </summary>
        public void __DataBinding__control11(object sender, System.EventArgs e) {
            global::System.Web.UI.WebControls.HyperLink @__ctrl;
            @__ctrl = ((global::System.Web.UI.WebControls.HyperLink)(sender));
            // The cast throws if the link is bound anywhere other than inside a DataListItem.
            global::System.Web.UI.WebControls.DataListItem Container = ((global::System.Web.UI.WebControls.DataListItem)(@__ctrl.BindingContainer));
            @__ctrl.NavigateUrl = Convert.ToString(getDayClickUrl(Eval("Id")), global::System.Globalization.CultureInfo.CurrentCulture);
        }
        
        /// <summary>
        /// Wraps the day link in a &lt;tt&gt; element with ID tdcell, repeated per data list item
        /// under that item's naming container.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlGenericControl __BuildControl__control10() {
            global::System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlGenericControl("tt");
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "tdcell";
            global::System.Web.UI.IParserAccessor @__parser;
            @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n\t\t\t\t\t"));
            global::System.Web.UI.WebControls.HyperLink __ctrl2;
            __ctrl2 = this.__BuildControl__control11();
            @__parser.AddParsedSubObject(__ctrl2);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n\t\t\t\t\t"));
            return @__ctrl;
        }
        
        /// <summary>
        /// Item template of the data list. It runs once per item and places the &lt;tt&gt; wrapper
        /// between two whitespace literals.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control9(global::System.Web.UI.Control __ctrl) {
            global::System.Web.UI.IParserAccessor @__parser;
            @__parser = ((global::System.Web.UI.IParserAccessor)(__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n\t\t\t\t\t"));
            global::System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl1;
            @__ctrl1 = this.__BuildControl__control10();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n\t\t\t\t"));
        }
        
        /// <summary>
        /// Applied to the data list's ItemStyle, so every item cell gets the light-m3 CSS class.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control12(global::System.Web.UI.WebControls.TableItemStyle __ctrl) {
            __ctrl.CssClass = "light-m3";
        }
        
        /// <summary>
        /// The field is set before configuration, as for the links. With view state off, the data
        /// list's items are not restored on postback and must be bound again on each request for
        /// days to render. Cell spacing 2 and padding 0 match the nested header table above it.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.DataList __BuildControldtlSMC() {
            global::System.Web.UI.WebControls.DataList @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.DataList();
            this.dtlSMC = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ItemTemplate = new global::System.Web.UI.CompiledTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.__BuildControl__control9));
            @__ctrl.ID = "dtlSMC";
            @__ctrl.BorderStyle = System.Web.UI.WebControls.BorderStyle.None;
            @__ctrl.CellPadding = 0;
            @__ctrl.CellSpacing = 2;
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("style", "width:100%");
            @__ctrl.EnableViewState = false;
            // Item style is configured after the template and attributes are set; its class
            // applies to every item cell when the list renders.
            this.__BuildControl__control12(@__ctrl.ItemStyle);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the one table cell that holds everything. The first literal opens a nested table
        /// whose first row has a seven-column header cell. The left arrow, month-year link and
        /// right arrow follow, separated by two non-breaking spaces each. A literal then closes
        /// that row and opens a second row for the repeater's day-name cells. The nested table is
        /// then closed, and the day data list is added after it, still inside the same cell. Render
        /// order is exactly the AddParsedSubObject order.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TableCell __BuildControl__control5() {
            global::System.Web.UI.WebControls.TableCell @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TableCell();
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("bgcolor", "#FFFFFF");
            global::System.Web.UI.IParserAccessor @__parser;
            @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n\t\t\t<table border=\"0\" cellpadding=\"0\" cellspacing=\"2\" style=\"width:100%\">\r\n\t\t\t" +
                        "\t<tr bgcolor=\"#CCCCCC\">\r\n\t\t\t\t\t<td colspan=\"7\" class=\"clear-m2\">\r\n\t\t\t\t\t\t"));
            global::System.Web.UI.WebControls.HyperLink @__ctrl1;
            @__ctrl1 = this.__BuildControlhypLeftArrow();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n\t\t\t\t\t\t&nbsp;&nbsp;\r\n\t\t\t\t\t\t"));
            global::System.Web.UI.WebControls.HyperLink @__ctrl2;
            @__ctrl2 = this.__BuildControlhypMonthYear();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n\t\t\t\t\t\t&nbsp;&nbsp;\r\n\t\t\t\t\t\t"));
            global::System.Web.UI.WebControls.HyperLink @__ctrl3;
            @__ctrl3 = this.__BuildControlhypRightArrow();
            @__parser.AddParsedSubObject(@__ctrl3);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n\t\t\t\t\t</td>\r\n\t\t\t\t</tr>\r\n\t\t\t\t<tr>\r\n\t\t\t\t\t"));
            global::System.Web.UI.WebControls.Repeater @__ctrl4;
            @__ctrl4 = this.__BuildControlrptDayNameList();
            @__parser.AddParsedSubObject(@__ctrl4);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n\t\t\t\t</tr>\r\n\t\t\t</table>\r\n\t\t\t"));
            global::System.Web.UI.WebControls.DataList @__ctrl5;
            @__ctrl5 = this.__BuildControldtlSMC();
            @__parser.AddParsedSubObject(@__ctrl5);
            return @__ctrl;
        }
        
        /// <summary>
        /// Fills the row's cell collection with its single cell.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control4(global::System.Web.UI.WebControls.TableCellCollection __ctrl) {
            global::System.Web.UI.WebControls.TableCell @__ctrl1;
            @__ctrl1 = this.__BuildControl__control5();
            __ctrl.Add(@__ctrl1);
        }
        
        /// <summary>
        /// The only row of the outer table; its cells come from __BuildControl__control4.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TableRow __BuildControl__control3() {
            global::System.Web.UI.WebControls.TableRow @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TableRow();
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            this.__BuildControl__control4(@__ctrl.Cells);
            return @__ctrl;
        }
        
        /// <summary>
        /// Adds that single row to the outer table's rows.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control2(global::System.Web.UI.WebControls.TableRowCollection __ctrl) {
            global::System.Web.UI.WebControls.TableRow @__ctrl1;
            @__ctrl1 = this.__BuildControl__control3();
            __ctrl.Add(@__ctrl1);
        }
        
        /// <summary>
        /// Outer table of the calendar. The field is set first, the fixed 176px width and zero
        /// border are applied as raw attributes, and the one row is added last.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Table __BuildControlmonthTable() {
            global::System.Web.UI.WebControls.Table @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Table();
            this.monthTable = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "monthTable";
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("border", "0");
            @__ctrl.CellPadding = 2;
            @__ctrl.CellSpacing = 0;
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("style", "width:176px");
            this.__BuildControl__control2(@__ctrl.Rows);
            return @__ctrl;
        }
        
        /// <summary>
        /// Adds the month table and then a trailing newline literal as this control's only
        /// children.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControlTree(global::ASP.MonthCalendar __ctrl) {
            global::System.Web.UI.WebControls.Table @__ctrl1;
            @__ctrl1 = this.__BuildControlmonthTable();
            global::System.Web.UI.IParserAccessor @__parser;
            @__parser = ((global::System.Web.UI.IParserAccessor)(__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n"));
        }
        
        /// <summary>
        /// The base initialization runs first, then the whole child tree is built. The base-class
        /// fields assigned in the build methods stay null until this method has run.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.__BuildControlTree(this);
        }
    }
}

namespace __ASP {
    using System;
    using System.Web;
    using System.Web.Security;
    using System.Web.UI;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    using System.Web.UI.HtmlControls;
    
    
    // Factory to avoid using reflection when creating UserControls and Pages
    internal class FastObjectFactory_app_web_monthcalendar_ascx_f6003330 {
        
        /// <summary>
        /// Private and empty, so the factory class is never instantiated and only its static method
        /// is meant to be called.
        /// </summary>
        private FastObjectFactory_app_web_monthcalendar_ascx_f6003330() {
        }
        
        /// <summary>
        /// Each call returns a fresh control with no shared state other than the static
        /// __initialized flag.
        /// </summary>
        private static object Create_ASP_MonthCalendar() {
            return new ASP.MonthCalendar();
        }
    }
}
