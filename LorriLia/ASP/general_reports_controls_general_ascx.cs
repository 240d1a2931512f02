/*
 * Builds the fixed child-control tree of a report-settings form and exposes typed Profile and
 * application accessors. FrameworkInitialize calls __BuildControlTree, which calls the builders in
 * page order and puts each returned control between raw HTML fragments. Each builder first stores
 * its control in an inherited field, so code in the base class General can read and change the
 * controls, and the two drop-downs raise its handlers on postback. The form holds a notification
 * control, category and type lists, name, description, header and footer boxes, a paper list with
 * twelve sizes, and a hidden file-upload table. A second namespace holds a factory that creates
 * the control with its parameterless constructor.
 */
namespace ASP {
    using System;
    using System.Web.Profile;
    using System.Web;
    using System.Web.Caching;
    using System.Web.Security;
    using System.Web.SessionState;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    using System.IO;
    using LorriLia.General.Reports.Controls;

    
    /// <summary>
    /// User control whose layout is fixed here and whose behaviour (the selection-changed handlers
    /// and the control fields) is inherited from General.
    /// </summary>
    public class general_reports_controls_general_ascx : LorriLia.General.Reports.Controls.General {
        
        /// <summary>
        /// Static, so it is shared by every instance in the application domain; the constructor
        /// sets it on the first construction and it stays true afterwards.
        /// </summary>
        private static bool __initialized;
        
        /// <summary>
        /// Construction only records the virtual path; the child controls are built later, when
        /// FrameworkInitialize runs.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public general_reports_controls_general_ascx() {
            // Relative URLs and paths inside this control resolve against this folder, not against
            // the page that hosts it, so a move of the markup file needs this string changed to
            // match.
            this.AppRelativeVirtualPath = "~/General/Reports/Controls/General.ascx";
            // The check and the set run without a lock, so two first constructions at the same
            // moment may both enter; that only repeats the same assignment.
            if ((__initialized == false)) {
                __initialized = true;
            }
        }
        
        /// <summary>
        /// Casts the request's profile object to DefaultProfile; an InvalidCastException follows if
        /// a profile of another type is configured.
        /// </summary>
        protected System.Web.Profile.DefaultProfile Profile {
            get {
                return ((System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }
        
        /// <summary>
        /// Returning false turns off automatic wiring of handlers by method name (for example
        /// Page_Load), so every event this control needs must be subscribed explicitly, as the
        /// drop-down builders do.
        /// </summary>
        protected override bool SupportAutoEvents {
            get {
                return false;
            }
        }
        
        /// <summary>
        /// Gives typed access to the application object; the cast fails if the running application
        /// object is not global_asax.
        /// </summary>
        protected global_asax ApplicationInstance {
            get {
                return ((global_asax)(this.Context.ApplicationInstance));
            }
        }
        
        /// <summary>
        /// The nested notification control is placed at the top of the form, in a cell spanning
        /// both columns.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private usercontrol_notify_ascx __BuildControlnotifyMsg() {
            usercontrol_notify_ascx @__ctrl;
            @__ctrl = new usercontrol_notify_ascx();
            // The inherited field is set before the control is configured, so it refers to the
            // same object that goes into the tree.
            this.notifyMsg = @__ctrl;
            // Initialising with the hosting page lets the nested user control build its own
            // children and join the page before it is added here.
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "notifyMsg";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControlLabel1() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.Label1 = @__ctrl;
            // The page's style-sheet skin is applied before ID and Text, so the values set after
            // it override any the skin supplies.
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "Label1";
            @__ctrl.Text = "Report Category";
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the category list; it starts empty, so its items must be added by base-class
        /// code.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.DropDownList __BuildControldlCategory() {
            System.Web.UI.WebControls.DropDownList @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.DropDownList();
            this.dlCategory = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "dlCategory";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(250D, System.Web.UI.WebControls.UnitType.Pixel);
            // AutoPostBack submits the form as soon as the user changes the selection, which
            // raises SelectedIndexChanged on the server in the same request.
            @__ctrl.AutoPostBack = true;
            // Removing the handler before adding it keeps it subscribed only once if this builder
            // runs again on the same control; on a fresh control the removal has no effect.
            @__ctrl.SelectedIndexChanged -= new System.EventHandler(this.dlCategory_SelectedIndexChanged);
            @__ctrl.SelectedIndexChanged += new System.EventHandler(this.dlCategory_SelectedIndexChanged);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControlLabel2() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.Label2 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "Label2";
            @__ctrl.Text = "Report Type";
            return @__ctrl;
        }
        
        /// <summary>
        /// Same setup as the category list: 250 px wide, empty at build time, posting back on
        /// change to its own handler.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.DropDownList __BuildControldlTypeList() {
            System.Web.UI.WebControls.DropDownList @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.DropDownList();
            this.dlTypeList = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "dlTypeList";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(250D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.AutoPostBack = true;
            @__ctrl.SelectedIndexChanged -= new System.EventHandler(this.dlTypeList_SelectedIndexChanged);
            @__ctrl.SelectedIndexChanged += new System.EventHandler(this.dlTypeList_SelectedIndexChanged);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControlLabel3() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.Label3 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "Label3";
            @__ctrl.Text = "Report Name";
            return @__ctrl;
        }
        
        /// <summary>
        /// Single-line box for the report name; the "margin" class refers to the rule in the style
        /// block written at the top of the tree, adding a 3 px bottom margin.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox __BuildControlrname() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.rname = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "rname";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(250D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.CssClass = "margin";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControlLabel4() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.Label4 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "Label4";
            @__ctrl.Text = "Report Description";
            return @__ctrl;
        }
        
        /// <summary>
        /// Description box; Rows only takes effect because TextMode is MultiLine, giving a
        /// three-line text area.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox __BuildControlrdesc() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.rdesc = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "rdesc";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(250D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.Rows = 3;
            @__ctrl.TextMode = System.Web.UI.WebControls.TextBoxMode.MultiLine;
            @__ctrl.CssClass = "margin";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControlLabel5() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.Label5 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "Label5";
            @__ctrl.Text = "Report Header";
            return @__ctrl;
        }
        
        /// <summary>
        /// Header box, set up the same way as the description: 250 px wide, three lines, multi-line
        /// mode.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox __BuildControlrheader() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.rheader = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "rheader";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(250D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.Rows = 3;
            @__ctrl.TextMode = System.Web.UI.WebControls.TextBoxMode.MultiLine;
            @__ctrl.CssClass = "margin";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControlLabel6() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.Label6 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "Label6";
            @__ctrl.Text = "Report Footer";
            return @__ctrl;
        }
        
        /// <summary>
        /// Footer box; unlike the other boxes it is single-line and starts disabled.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox __BuildControlrfooter() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.rfooter = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "rfooter";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(250D, System.Web.UI.WebControls.UnitType.Pixel);
            // A disabled input is not sent by browsers when the form is submitted, so the user
            // cannot change the footer through this form unless code enables the box.
            @__ctrl.Enabled = false;
            @__ctrl.CssClass = "margin";
            return @__ctrl;
        }
        
        /// <summary>
        /// Despite its name this is the label for the paper-size list, not a field that holds an
        /// identifier.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControlpaperId() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.paperId = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "paperId";
            @__ctrl.Text = "Report Print Layout";
            return @__ctrl;
        }
        
        /// <summary>
        /// Each paper item shows a size in its Text and keeps the two numbers as "width,height" in
        /// its Value; for A4 the Value "8.27,11.69" gives width 8.27 and height 11.69 inches.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ListItem __BuildControl__control3() {
            System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ListItem();
            @__ctrl.Text = "A4 (8.27 x 11.69)";
            @__ctrl.Value = "8.27,11.69";
            return @__ctrl;
        }
        
        /// <summary>
        /// Landscape items swap the two numbers, so A4 Landscape gives width 11.69 and height 8.27;
        /// code reading Value must split on the comma and take the first part as width.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ListItem __BuildControl__control4() {
            System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ListItem();
            @__ctrl.Text = "A4 Landscape (11.69 x 8.27)";
            @__ctrl.Value = "11.69,8.27";
            return @__ctrl;
        }
        
        /// <summary>
        /// A5 portrait, 5.83 wide by 8.27 high; the pair uses the same order as the text shown to
        /// the user.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ListItem __BuildControl__control5() {
            System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ListItem();
            @__ctrl.Text = "A5 (5.83 x 8.27)";
            @__ctrl.Value = "5.83,8.27";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ListItem __BuildControl__control6() {
            System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ListItem();
            @__ctrl.Text = "A5 Landscape (8.27 x 5.83)";
            @__ctrl.Value = "8.27,5.83";
            return @__ctrl;
        }
        
        /// <summary>
        /// A6 portrait, 4.13 by 5.83; its landscape twin follows in the next builder.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ListItem __BuildControl__control7() {
            System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ListItem();
            @__ctrl.Text = "A6 (4.13 x 5.83)";
            @__ctrl.Value = "4.13,5.83";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ListItem __BuildControl__control8() {
            System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ListItem();
            @__ctrl.Text = "A6 Landscape (5.83 x 4.13)";
            @__ctrl.Value = "5.83,4.13";
            return @__ctrl;
        }
        
        /// <summary>
        /// B5 portrait, 7.17 by 10.12.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ListItem __BuildControl__control9() {
            System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ListItem();
            @__ctrl.Text = "B5 (7.17 x 10.12)";
            @__ctrl.Value = "7.17,10.12";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ListItem __BuildControl__control10() {
            System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ListItem();
            @__ctrl.Text = "B5 Landscape (10.12 x 7.17)";
            @__ctrl.Value = "10.12,7.17";
            return @__ctrl;
        }
        
        /// <summary>
        /// Legal uses whole and one-decimal numbers, so the Value "8.5,14" has no second decimal;
        /// parsing must not expect a fixed number of digits.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ListItem __BuildControl__control11() {
            System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ListItem();
            @__ctrl.Text = "Legal (8.5 x 14)";
            @__ctrl.Value = "8.5,14";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ListItem __BuildControl__control12() {
            System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ListItem();
            @__ctrl.Text = "Legal Landscape (14 x 8.5)";
            @__ctrl.Value = "14,8.5";
            return @__ctrl;
        }
        
        /// <summary>
        /// Letter portrait, 8.5 by 11; Letter Landscape follows and is the last item in the list.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ListItem __BuildControl__control13() {
            System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ListItem();
            @__ctrl.Text = "Letter (8.5 x 11)";
            @__ctrl.Value = "8.5,11";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ListItem __BuildControl__control14() {
            System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ListItem();
            @__ctrl.Text = "Letter Landscape (11 x 8.5)";
            @__ctrl.Value = "11,8.5";
            return @__ctrl;
        }
        
        /// <summary>
        /// Adds the twelve paper items in display order: each size in portrait, then landscape, for
        /// A4, A5, A6, B5, Legal and Letter.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control2(System.Web.UI.WebControls.ListItemCollection @__ctrl) {
            System.Web.UI.WebControls.ListItem @__ctrl1;
            // A4 portrait goes in first, so it is the item a drop-down list reports as selected
            // when no other selection has been made.
            @__ctrl1 = this.__BuildControl__control3();
            @__ctrl.Add(@__ctrl1);
            System.Web.UI.WebControls.ListItem @__ctrl2;
            @__ctrl2 = this.__BuildControl__control4();
            @__ctrl.Add(@__ctrl2);
            System.Web.UI.WebControls.ListItem @__ctrl3;
            @__ctrl3 = this.__BuildControl__control5();
            @__ctrl.Add(@__ctrl3);
            System.Web.UI.WebControls.ListItem @__ctrl4;
            @__ctrl4 = this.__BuildControl__control6();
            @__ctrl.Add(@__ctrl4);
            System.Web.UI.WebControls.ListItem @__ctrl5;
            @__ctrl5 = this.__BuildControl__control7();
            @__ctrl.Add(@__ctrl5);
            System.Web.UI.WebControls.ListItem @__ctrl6;
            @__ctrl6 = this.__BuildControl__control8();
            @__ctrl.Add(@__ctrl6);
            System.Web.UI.WebControls.ListItem @__ctrl7;
            @__ctrl7 = this.__BuildControl__control9();
            @__ctrl.Add(@__ctrl7);
            System.Web.UI.WebControls.ListItem @__ctrl8;
            @__ctrl8 = this.__BuildControl__control10();
            @__ctrl.Add(@__ctrl8);
            System.Web.UI.WebControls.ListItem @__ctrl9;
            @__ctrl9 = this.__BuildControl__control11();
            @__ctrl.Add(@__ctrl9);
            System.Web.UI.WebControls.ListItem @__ctrl10;
            @__ctrl10 = this.__BuildControl__control12();
            @__ctrl.Add(@__ctrl10);
            System.Web.UI.WebControls.ListItem @__ctrl11;
            @__ctrl11 = this.__BuildControl__control13();
            @__ctrl.Add(@__ctrl11);
            System.Web.UI.WebControls.ListItem @__ctrl12;
            @__ctrl12 = this.__BuildControl__control14();
            @__ctrl.Add(@__ctrl12);
        }
        
        /// <summary>
        /// Paper-size list; it has no AutoPostBack and no handler, so the choice only reaches the
        /// server with the next submission of the form.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.DropDownList __BuildControlddlPaper() {
            System.Web.UI.WebControls.DropDownList @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.DropDownList();
            this.ddlPaper = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "ddlPaper";
            // The items go straight into this list's own Items collection, so any code that
            // rebinds or clears the list replaces them.
            this.__BuildControl__control2(@__ctrl.Items);
            return @__ctrl;
        }
        
        /// <summary>
        /// The text is written out as HTML, so the bold tags render as bold text, not as visible
        /// tags.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Literal __BuildControlLiteral1() {
            System.Web.UI.WebControls.Literal @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Literal();
            this.Literal1 = @__ctrl;
            @__ctrl.ID = "Literal1";
            @__ctrl.Text = "<b>Select a file with \'.rdlc\' Extension:</b>";
            return @__ctrl;
        }
        
        /// <summary>
        /// Cell for the first row of the upload table: a nested table that holds the prompt asking
        /// for a file with the rdlc extension.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control18() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.IParserAccessor @__parser;
            @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            // The fragment opens a table, row, cell and inner table; the fragment added after the
            // Literal closes all of them, so the two must stay matched.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        <table style=\"vertical-align: top;\">\r\n" +
                        "                   <tr>\r\n                        <td style=\"vertical-align: to" +
                        "p; width:280px\">\r\n                        <table width=\"100%\"><tr><td >\r\n       " +
                        "             "));
            System.Web.UI.WebControls.Literal @__ctrl1;
            @__ctrl1 = this.__BuildControlLiteral1();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("<br />\r\n                </td></tr></table></td></tr></table>\r\n                "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Fills the first row's cell collection with its one cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control17(System.Web.UI.HtmlControls.HtmlTableCellCollection @__ctrl) {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl1;
            @__ctrl1 = this.__BuildControl__control18();
            @__ctrl.Add(@__ctrl1);
        }
        
        /// <summary>
        /// First row of the upload table, holding the prompt cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableRow __BuildControl__control16() {
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableRow();
            this.__BuildControl__control17(@__ctrl.Cells);
            return @__ctrl;
        }
        
        /// <summary>
        /// Localize control holding the "File:" caption beside the upload field.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Localize __BuildControlloc3() {
            System.Web.UI.WebControls.Localize @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Localize();
            this.loc3 = @__ctrl;
            @__ctrl.ID = "loc3";
            @__ctrl.Text = "File:";
            return @__ctrl;
        }
        
        /// <summary>
        /// Cell holding the "File:" caption; it has an ID and a field, so base-class code can reach
        /// it.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControlTd1() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            this.Td1 = @__ctrl;
            @__ctrl.ID = "Td1";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("style", "white-space: nowrap");
            System.Web.UI.IParserAccessor @__parser;
            @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
            System.Web.UI.WebControls.Localize @__ctrl1;
            @__ctrl1 = this.__BuildControlloc3();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
            return @__ctrl;
        }
        
        /// <summary>
        /// The upload input; it sits inside fileUploadRow, which starts hidden, so it is not
        /// rendered and cannot post a file until that table is made visible.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.FileUpload __BuildControlfileUpload() {
            System.Web.UI.WebControls.FileUpload @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.FileUpload();
            this.fileUpload = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "fileUpload";
            return @__ctrl;
        }
        
        /// <summary>
        /// Second-row cell: a nested table at 60% width whose one row holds the caption cell and a
        /// plain cell with the upload input.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control21() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.IParserAccessor @__parser;
            @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            <table cellpadding=\"2\" cellspacing=\"2\" style=\"width: 60%\">\r\n  " +
                        "              <tr>\r\n                    "));
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl1;
            @__ctrl1 = this.__BuildControlTd1();
            @__parser.AddParsedSubObject(@__ctrl1);
            // Opens the plain cell that wraps the upload input; the next fragment closes it along
            // with the row and the nested table.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    <td >\r\n                    "));
            System.Web.UI.WebControls.FileUpload @__ctrl2;
            @__ctrl2 = this.__BuildControlfileUpload();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    </td>\r\n                </tr>\r\n            </table>\r\n    "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Fills the second row's cell collection with its one cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control20(System.Web.UI.HtmlControls.HtmlTableCellCollection @__ctrl) {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl1;
            @__ctrl1 = this.__BuildControl__control21();
            @__ctrl.Add(@__ctrl1);
        }
        
        /// <summary>
        /// Second row of the upload table, holding the caption and the input.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableRow __BuildControl__control19() {
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableRow();
            this.__BuildControl__control20(@__ctrl.Cells);
            return @__ctrl;
        }
        
        /// <summary>
        /// Adds the two rows in order: the prompt above, then the caption with the upload input.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control15(System.Web.UI.HtmlControls.HtmlTableRowCollection @__ctrl) {
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl1;
            @__ctrl1 = this.__BuildControl__control16();
            @__ctrl.Add(@__ctrl1);
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl2;
            @__ctrl2 = this.__BuildControl__control19();
            @__ctrl.Add(@__ctrl2);
        }
        
        /// <summary>
        /// Table holding the upload prompt and input, placed after the main form table, outside the
        /// fieldset.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTable __BuildControlfileUploadRow() {
            System.Web.UI.HtmlControls.HtmlTable @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTable();
            this.fileUploadRow = @__ctrl;
            @__ctrl.ID = "fileUploadRow";
            // A server control with Visible false renders no HTML at all, so the prompt and upload
            // input are missing from the page until code sets Visible to true.
            @__ctrl.Visible = false;
            this.__BuildControl__control15(@__ctrl.Rows);
            return @__ctrl;
        }
        
        /// <summary>
        /// Adds every child in markup order; rendering follows this order, and because a tag is
        /// often opened in one literal fragment and closed in a later one, moving or removing one
        /// call breaks the HTML nesting.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControlTree(general_reports_controls_general_ascx @__ctrl) {
            System.Web.UI.IParserAccessor @__parser;
            @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            // Defines the "margin" rule used by the text boxes, then opens the outer table and the
            // cell spanning two columns for the notification control.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n<style>\r\n    .margin{\r\n        margin-bottom: 3px !important;\r\n    }\r\n<" +
                        "/style>\r\n<table>\r\n    <tr>\r\n\t\t\t<td colspan=\"2\">\r\n\t\t\t "));
            usercontrol_notify_ascx @__ctrl1;
            @__ctrl1 = this.__BuildControlnotifyMsg();
            @__parser.AddParsedSubObject(@__ctrl1);
            // Closes the notification row and opens the fieldset and inner table that hold the
            // labelled fields, one label and one input per row.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t\t\t</td>\r\n\t\t </tr>\r\n    <tr>\r\n        <td>\r\n            <fieldset class=\"i" +
                        "nputForm w-100\">\r\n            <table>\r\n                <tr>\r\n                " +
                        "    <td>\r\n                        "));
            System.Web.UI.WebControls.Label @__ctrl2;
            @__ctrl2 = this.__BuildControlLabel1();
            @__parser.AddParsedSubObject(@__ctrl2);
            // Each label fragment ends a cell and starts the next, so each label sits in the left
            // column and its input in the right.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("</td>\r\n                    <td>\r\n                        "));
            System.Web.UI.WebControls.DropDownList @__ctrl3;
            @__ctrl3 = this.__BuildControldlCategory();
            @__parser.AddParsedSubObject(@__ctrl3);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    </td>\r\n                </tr>\r\n\r\n                <tr>\r\n         " +
                        "           <td>\r\n                        "));
            System.Web.UI.WebControls.Label @__ctrl4;
            @__ctrl4 = this.__BuildControlLabel2();
            @__parser.AddParsedSubObject(@__ctrl4);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("</td>\r\n                    <td>\r\n                        "));
            System.Web.UI.WebControls.DropDownList @__ctrl5;
            @__ctrl5 = this.__BuildControldlTypeList();
            @__parser.AddParsedSubObject(@__ctrl5);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    </td>\r\n                </tr>\r\n\r\n                <tr>\r\n       " +
                        "             <td>\r\n                        "));
            System.Web.UI.WebControls.Label @__ctrl6;
            @__ctrl6 = this.__BuildControlLabel3();
            @__parser.AddParsedSubObject(@__ctrl6);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("</td>\r\n                    <td>\r\n                        "));
            System.Web.UI.WebControls.TextBox @__ctrl7;
            @__ctrl7 = this.__BuildControlrname();
            @__parser.AddParsedSubObject(@__ctrl7);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("</td>\r\n                </tr>\r\n\r\n                <tr>\r\n                    <td>\r\n      " +
                        "                  "));
            System.Web.UI.WebControls.Label @__ctrl8;
            @__ctrl8 = this.__BuildControlLabel4();
            @__parser.AddParsedSubObject(@__ctrl8);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("</td>\r\n                    <td>\r\n                        "));
            System.Web.UI.WebControls.TextBox @__ctrl9;
            @__ctrl9 = this.__BuildControlrdesc();
            @__parser.AddParsedSubObject(@__ctrl9);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("</td>\r\n                </tr>\r\n\r\n                <tr>\r\n                    <td>\r\n  " +
                        "                      "));
            System.Web.UI.WebControls.Label @__ctrl10;
            @__ctrl10 = this.__BuildControlLabel5();
            @__parser.AddParsedSubObject(@__ctrl10);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("</td>\r\n                    <td>\r\n                        "));
            System.Web.UI.WebControls.TextBox @__ctrl11;
            @__ctrl11 = this.__BuildControlrheader();
            @__parser.AddParsedSubObject(@__ctrl11);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("</td>\r\n                </tr>\r\n\r\n                <tr>\r\n                    <td" +
                        ">\r\n                        "));
            System.Web.UI.WebControls.Label @__ctrl12;
            @__ctrl12 = this.__BuildControlLabel6();
            @__parser.AddParsedSubObject(@__ctrl12);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("</td>\r\n                    <td>\r\n                        "));
            System.Web.UI.WebControls.TextBox @__ctrl13;
            @__ctrl13 = this.__BuildControlrfooter();
            @__parser.AddParsedSubObject(@__ctrl13);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("</td>\r\n                </tr>\r\n                <tr>\r\n                    <td" +
                        ">\r\n                        "));
            System.Web.UI.WebControls.Label @__ctrl14;
            @__ctrl14 = this.__BuildControlpaperId();
            @__parser.AddParsedSubObject(@__ctrl14);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("</td>\r\n                    <td>\r\n                        "));
            System.Web.UI.WebControls.DropDownList @__ctrl15;
            @__ctrl15 = this.__BuildControlddlPaper();
            @__parser.AddParsedSubObject(@__ctrl15);
            // Closes the inner table, the fieldset and the outer table; the upload table added
            // next therefore renders below the whole form.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    </td>\r\n                </tr>\r\n            </table>\r\n      " +
                        "          </fieldset>\r\n        </td>\r\n    </tr>\r\n    </table>\r\n    \r\n"));
            System.Web.UI.HtmlControls.HtmlTable @__ctrl16;
            @__ctrl16 = this.__BuildControlfileUploadRow();
            @__parser.AddParsedSubObject(@__ctrl16);
            // Trailing line break after the upload table, kept as a literal child like the other
            // fragments.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
        }
        
        /// <summary>
        /// Base initialisation runs first, then the tree is built, so every control field is set
        /// before the control's own lifecycle events and the inherited handlers run.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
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
    
    
    /// <summary>
    /// Creates the control without reflection; the private constructor means the class is never
    /// instantiated, and its one member is static.
    /// </summary>
    internal class FastObjectFactory_app_web_general_ascx_ca9a8d23 {
        
        private FastObjectFactory_app_web_general_ascx_ca9a8d23() {
        }
        
        /// <summary>
        /// Each call returns a new control built with the parameterless constructor, which sets its
        /// virtual path; the child tree is built later, when FrameworkInitialize runs.
        /// </summary>
        private static object Create_ASP_general_reports_controls_general_ascx() {
            ASP.general_reports_controls_general_ascx @__obj;
            @__obj = new ASP.general_reports_controls_general_ascx();
            return @__obj;
        }
    }
}
