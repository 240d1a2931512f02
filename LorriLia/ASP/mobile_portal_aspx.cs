/*
 * Builds the mobile portal start page as a fixed tree of controls and literal markup, then relies
 * on the LorriLia.Mobile.Portal base class for data and event handling. The constructor records
 * the page's virtual path and, once per process, a static list of the markup files the page
 * depends on. FrameworkInitialize then builds the tree through __BuildControlTree, which nests
 * form1, and form1 calls one small builder per named control. Each builder creates its control,
 * stores it in the matching base-class field, sets its ID and returns it for insertion. The order
 * of the AddParsedSubObject calls is the order in which the HTML is rendered.
 */
namespace ASP {
    using System.Resources;
    using System.Web;
    using System.Web.Hosting;
    using System.Web.Profile;
    using System.Web.Security;
    using System.Web.SessionState;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;

    /// <summary>
    /// Page class for the mobile portal. It adds nothing to the LorriLia.Mobile.Portal base except
    /// building the control tree, so behaviour such as filling ddlOrg and litUser comes from the
    /// base class.
    /// </summary>
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class mobile_portal_aspx : LorriLia.Mobile.Portal, System.Web.SessionState.IRequiresSessionState, System.Web.IHttpHandler {
        
        // Fields
        private static bool __initialized;
        
        /// <summary>
        /// Shared by every instance of the page: the first constructor fills it, and
        /// FrameworkInitialize reads it on each request to register the same dependency list.
        /// </summary>
        private static object __fileDependencies;

        // Methods
        [System.Diagnostics.DebuggerNonUserCode()]
        public mobile_portal_aspx() {
            // Set on every instance, before the static check, because the value belongs to the
            // instance while the dependency list is shared.
            this.AppRelativeVirtualPath = "~/Mobile/Portal.aspx";
            // Only the first construction in the process builds the list; later instances find the
            // flag set and reuse the stored list.
            if ((mobile_portal_aspx.__initialized == false)) {
                // The array length must match the entries written below: one for the page itself
                // and six for user-control files.
                string[] fileDependencies = new string[7];
                fileDependencies[0] = "~/Mobile/Portal.aspx";
                fileDependencies[1] = "~/Mobile/control/footer.ascx";
                fileDependencies[2] = "~/Mobile/control/header.ascx";
                fileDependencies[3] = "~/Mobile/control/headpart.ascx";
                fileDependencies[4] = "~/mobile/control/leftPanel.ascx";
                fileDependencies[5] = "~/mobile/control/logout.ascx";
                fileDependencies[6] = "~/mobile/control/photoattach.ascx";
                // Converts the virtual paths into the object form that AddWrappedFileDependencies
                // accepts later, so the conversion runs once rather than once per request.
                mobile_portal_aspx.__fileDependencies = this.GetWrappedFileDependencies(fileDependencies);
                // The flag is set only after the list is stored, so an instance that sees true
                // also finds __fileDependencies filled.
                mobile_portal_aspx.__initialized = true;
            }
            // ScriptTimeout is measured in seconds. 30,000,000 / 86,400 is about 347, so a request
            // on this page may run for roughly 347 days before the timeout applies.
            this.Server.ScriptTimeout = 30000000;
        }
        
        /// <summary>
        /// Casts the context profile to DefaultProfile. If the configured profile is of another
        /// type, the cast throws InvalidCastException when the property is read.
        /// </summary>
        protected DefaultProfile Profile {
            get {
                return ((DefaultProfile)(this.Context.Profile));
            }
        }
        
        /// <summary>
        /// Casts the running application object to global_asax. As with Profile, a different
        /// application type causes a cast failure on access.
        /// </summary>
        protected global_asax ApplicationInstance {
            get {
                return ((global_asax)(this.Context.ApplicationInstance));
            }
        }
        
        /// <summary>
        /// Creates the header user control. It gets no field and no ID, so code can reach it only
        /// through the control tree. InitializeAsUserControl binds it to this page before it is
        /// inserted between the html and body markup.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private mobile_control_header_ascx @__BuildControl__control2() {
            mobile_control_header_ascx @__ctrl;
            @__ctrl = new mobile_control_header_ascx();
            ((System.Web.UI.UserControl)(@__ctrl)).InitializeAsUserControl(this.Page);
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the script manager with default settings and no ID. form1 inserts it as its
        /// first child, ahead of every other form control.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private LorriLia.Component.Web.UI.OCScriptManager @__BuildControl__control3() {
            LorriLia.Component.Web.UI.OCScriptManager @__ctrl;
            @__ctrl = new LorriLia.Component.Web.UI.OCScriptManager();
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the headPart user control and stores it in the base-class field, so the base
        /// class can reach it after the tree is built.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private mobile_control_headpart_ascx @__BuildControlheadPart() {
            mobile_control_headpart_ascx @__ctrl;
            @__ctrl = new mobile_control_headpart_ascx();
            // The field is assigned before initialization and before the ID is set; all three
            // steps finish before the control is returned to form1.
            this.headPart = @__ctrl;
            ((System.Web.UI.UserControl)(@__ctrl)).InitializeAsUserControl(this.Page);
            @__ctrl.ID = "headPart";
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the organisation drop-down whose items the base class supplies. The builder sets
        /// only presentation and postback behaviour.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.DropDownList @__BuildControlddlOrg() {
            System.Web.UI.WebControls.DropDownList @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.DropDownList();
            this.ddlOrg = @__ctrl;
            // The skin is applied before the explicit settings below, so those settings take
            // precedence over any skin values for the same properties.
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "ddlOrg";
            // Changing the selection posts the form back immediately, so the base class can react
            // on the server without a separate submit button.
            @__ctrl.AutoPostBack = true;
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("data-mini", "true");
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("data-inline", "true");
            // View state keeps the list items and selection across the automatic postbacks, so the
            // base class does not have to rebuild them on each postback.
            @__ctrl.EnableViewState = true;
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the first navigation tile. It navigates through an onclick handler and sets no
        /// href, and the relative URL resolves against the page's folder, ~/Mobile/. The builders
        /// for li1 and A2 through A9 follow the same steps with a different target, icon and label.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlAnchor @__BuildControlA1() {
            System.Web.UI.HtmlControls.HtmlAnchor @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlAnchor();
            this.A1 = @__ctrl;
            @__ctrl.ID = "A1";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("onclick", "location.href=\'Calendar/calendar.aspx\'");
            System.Web.UI.IParserAccessor @__parser;
            @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            // The anchor's only child is this fixed markup: an icon element, a line break and the
            // tile's label inside a flex-item div, which the page's CSS sizes to 100px high.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    <div class=\"flex-item\">\r\n                        <i class=\"z" +
                        "mdi zmdi-calendar-alt zmd-3x\"></i>\r\n                        <br />\r\n                        Calend" +
                        "ar\r\n                    </div>\r\n                "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Same tile pattern as A1, stored in the li1 field. Its target passes mid=2 as a
        /// query-string value, unchanged, to Metabase/list.aspx.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlAnchor @__BuildControlli1() {
            System.Web.UI.HtmlControls.HtmlAnchor @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlAnchor();
            this.li1 = @__ctrl;
            @__ctrl.ID = "li1";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("onclick", "location.href=\'Metabase/list.aspx?mid=2\'");
            System.Web.UI.IParserAccessor @__parser;
            @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    <div class=\"flex-item\">\r\n                        <i class=\"z" +
                        "mdi zmdi-account-box-phone zmd-3x\"></i>\r\n                        <br />\r\n                        Cont" +
                        "acts\r\n                    </div>\r\n                "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Tile pointing to the same list page as li1 with mid=11. Only the query value and the
        /// label differ from the li1 tile.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlAnchor @__BuildControlA2() {
            System.Web.UI.HtmlControls.HtmlAnchor @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlAnchor();
            this.A2 = @__ctrl;
            @__ctrl.ID = "A2";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("onclick", "location.href=\'Metabase/list.aspx?mid=11\'");
            System.Web.UI.IParserAccessor @__parser;
            @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    <div class=\"flex-item\">\r\n                        <i class=\"z" +
                        "mdi zmdi-account-box-mail zmd-3x\"></i>\r\n                        <br />\r\n                        Acco" +
                        "unts\r\n                    </div>\r\n                "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Tile for the list page with mid=12. The URL spells the folder as MetaBase, and it is
        /// sent to the browser exactly as written.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlAnchor @__BuildControlA3() {
            System.Web.UI.HtmlControls.HtmlAnchor @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlAnchor();
            this.A3 = @__ctrl;
            @__ctrl.ID = "A3";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("onclick", "location.href=\'MetaBase/list.aspx?mid=12\'");
            System.Web.UI.IParserAccessor @__parser;
            @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    <div class=\"flex-item\">\r\n                        <i class=\"z" +
                        "mdi zmdi-accounts-add zmd-3x\"></i>\r\n                        <br />\r\n                        Oppo" +
                        "rtunities\r\n                    </div>\r\n                "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Tile for the list page with mid=14. It otherwise matches A3.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlAnchor @__BuildControlA4() {
            System.Web.UI.HtmlControls.HtmlAnchor @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlAnchor();
            this.A4 = @__ctrl;
            @__ctrl.ID = "A4";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("onclick", "location.href=\'MetaBase/list.aspx?mid=14\'");
            System.Web.UI.IParserAccessor @__parser;
            @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    <div class=\"flex-item\">\r\n                        <i class=\"z" +
                        "mdi zmdi-accounts-list-alt zmd-3x\"></i>\r\n                        <br />\r\n                        Camp" +
                        "aigns\r\n                    </div>\r\n                "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Tile for the timesheet list. Like A6 through A9, it appends a bare refresh query key
        /// that the target page receives as written.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlAnchor @__BuildControlA5() {
            System.Web.UI.HtmlControls.HtmlAnchor @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlAnchor();
            this.A5 = @__ctrl;
            @__ctrl.ID = "A5";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("onclick", "location.href=\'Timesheet/Timesheets.aspx?refresh\'");
            System.Web.UI.IParserAccessor @__parser;
            @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    <div class=\"flex-item\">\r\n                        <i class=\"z" +
                        "mdi zmdi-alarm-check zmd-3x\"></i>\r\n                        <br />\r\n                        Timesh" +
                        "eet\r\n                    </div>\r\n                "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Tile for the expense list. It follows the same pattern and refresh query as A5.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlAnchor @__BuildControlA6() {
            System.Web.UI.HtmlControls.HtmlAnchor @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlAnchor();
            this.A6 = @__ctrl;
            @__ctrl.ID = "A6";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("onclick", "location.href=\'Expense/Expenses.aspx?refresh\'");
            System.Web.UI.IParserAccessor @__parser;
            @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    <div class=\"flex-item\">\r\n                        <i class=\"z" +
                        "mdi zmdi-money zmd-3x\"></i>\r\n                        <br />\r\n                        Expe" +
                        "nse\r\n                    </div>\r\n                "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Tile for the task list. It follows the same pattern and refresh query as A5.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlAnchor @__BuildControlA7() {
            System.Web.UI.HtmlControls.HtmlAnchor @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlAnchor();
            this.A7 = @__ctrl;
            @__ctrl.ID = "A7";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("onclick", "location.href=\'Tasks/TaskList.aspx?refresh\'");
            System.Web.UI.IParserAccessor @__parser;
            @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    <div class=\"flex-item\">\r\n                        <i class=\"z" +
                        "mdi zmdi-group-work zmd-3x\"></i>\r\n                        <br />\r\n                        Tasks" +
                        "\r\n                    </div>\r\n                "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Tile for the notebook list. It follows the same pattern and refresh query as A5.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlAnchor @__BuildControlA8() {
            System.Web.UI.HtmlControls.HtmlAnchor @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlAnchor();
            this.A8 = @__ctrl;
            @__ctrl.ID = "A8";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("onclick", "location.href=\'Notes/NoteBooks.aspx?refresh\'");
            System.Web.UI.IParserAccessor @__parser;
            @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    <div class=\"flex-item\">\r\n                        <i class=\"z" +
                        "mdi zmdi-file-text zmd-3x\"></i>\r\n                        <br />\r\n                        Notes" +
                        "\r\n                    </div>\r\n                "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Tile for the tracker project list. It is the last of the nine tiles, and the last one
        /// before the placeholder anchors.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlAnchor @__BuildControlA9() {
            System.Web.UI.HtmlControls.HtmlAnchor @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlAnchor();
            this.A9 = @__ctrl;
            @__ctrl.ID = "A9";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("onclick", "location.href=\'Tracker/TrackerProjectList.aspx?refresh\'");
            System.Web.UI.IParserAccessor @__parser;
            @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    <div class=\"flex-item\">\r\n                        <i class=\"z" +
                        "mdi zmdi-alert-polygon zmd-3x\"></i>\r\n                        <br />\r\n                        Issu" +
                        "e Tracker\r\n                    </div>\r\n                "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the Literal that form1 places between the brackets of the log-off link. A
        /// Literal renders only its text, with no wrapping element.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Literal @__BuildControllitUser() {
            System.Web.UI.WebControls.Literal @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Literal();
            this.litUser = @__ctrl;
            @__ctrl.ID = "litUser";
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the footer user control. Like the header, it is bound to the page but gets no
        /// field or ID.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private mobile_control_footer_ascx @__BuildControl__control4() {
            mobile_control_footer_ascx @__ctrl;
            @__ctrl = new mobile_control_footer_ascx();
            ((System.Web.UI.UserControl)(@__ctrl)).InitializeAsUserControl(this.Page);
            return @__ctrl;
        }
        
        /// <summary>
        /// Assembles the whole form: alternating literal markup and built controls, added in
        /// exactly the order they must appear in the HTML.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlForm @__BuildControlform1() {
            System.Web.UI.HtmlControls.HtmlForm @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlForm();
            this.form1 = @__ctrl;
            @__ctrl.ID = "form1";
            System.Web.UI.IParserAccessor @__parser;
            @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            // Whitespace and markup between controls are kept as LiteralControl children, so the
            // rendered HTML matches the page layout.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        "));
            LorriLia.Component.Web.UI.OCScriptManager @__ctrl1;
            // The script manager is added before the page div and every other control in the form.
            @__ctrl1 = this.@__BuildControl__control3();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        <div data-role=\"page\">\r\n             "));
            mobile_control_headpart_ascx @__ctrl2;
            // headPart is the first control inside the page div, above the organisation selector.
            @__ctrl2 = this.@__BuildControlheadPart();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            <div class=\"flex-container\" style=\"max-height: 50px;\">\r\n                <" +
                        "div data-role=\"fieldcontain\">\r\n                    <span>\r\n                        "));
            System.Web.UI.WebControls.DropDownList @__ctrl3;
            // The drop-down sits in its own flex container capped at 50px high, above the tile
            // grid.
            @__ctrl3 = this.@__BuildControlddlOrg();
            @__parser.AddParsedSubObject(@__ctrl3);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    </span>\r\n                </div>\r\n            </div>\r\n\r\n        " +
                        "    <div class=\"flex-container\">\r\n                "));
            System.Web.UI.HtmlControls.HtmlAnchor @__ctrl4;
            // The tiles are added in the order A1, li1, A2 through A9. That is the order in which
            // they render, left to right and row by row.
            @__ctrl4 = this.@__BuildControlA1();
            @__parser.AddParsedSubObject(@__ctrl4);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "));
            System.Web.UI.HtmlControls.HtmlAnchor @__ctrl5;
            @__ctrl5 = this.@__BuildControlli1();
            @__parser.AddParsedSubObject(@__ctrl5);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "));
            System.Web.UI.HtmlControls.HtmlAnchor @__ctrl6;
            @__ctrl6 = this.@__BuildControlA2();
            @__parser.AddParsedSubObject(@__ctrl6);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "));
            System.Web.UI.HtmlControls.HtmlAnchor @__ctrl7;
            @__ctrl7 = this.@__BuildControlA3();
            @__parser.AddParsedSubObject(@__ctrl7);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "));
            System.Web.UI.HtmlControls.HtmlAnchor @__ctrl8;
            @__ctrl8 = this.@__BuildControlA4();
            @__parser.AddParsedSubObject(@__ctrl8);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "));
            System.Web.UI.HtmlControls.HtmlAnchor @__ctrl9;
            @__ctrl9 = this.@__BuildControlA5();
            @__parser.AddParsedSubObject(@__ctrl9);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "));
            System.Web.UI.HtmlControls.HtmlAnchor @__ctrl10;
            @__ctrl10 = this.@__BuildControlA6();
            @__parser.AddParsedSubObject(@__ctrl10);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "));
            System.Web.UI.HtmlControls.HtmlAnchor @__ctrl11;
            @__ctrl11 = this.@__BuildControlA7();
            @__parser.AddParsedSubObject(@__ctrl11);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "));
            System.Web.UI.HtmlControls.HtmlAnchor @__ctrl12;
            @__ctrl12 = this.@__BuildControlA8();
            @__parser.AddParsedSubObject(@__ctrl12);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "));
            System.Web.UI.HtmlControls.HtmlAnchor @__ctrl13;
            @__ctrl13 = this.@__BuildControlA9();
            @__parser.AddParsedSubObject(@__ctrl13);
            // Two non-clickable anchors follow the tiles. pointer-events: none and cursor: default
            // make them ignore taps. The footer div is then opened with display: none, so it is
            // hidden on load.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                <a href=\"#\" style=\"pointer-events: none; cursor: default;\">\r\n              " +
                        "      <div class=\"flex-item\"></div>\r\n                </a>\r\n                <a hre" +
                        "f=\"#\" style=\"pointer-events: none; cursor: default;\">\r\n                    <div cla" +
                        "ss=\"flex-item\"></div>\r\n                </a>\r\n            </div>\r\n        </div>" +
                        "\r\n        <div data-role=\"footer\" style=\"position: fixed; bottom: 0px; display: none\">" +
                        "\r\n            <span class=\"padding\"><b>Actions</b></span>\r\n            <div>\r\n       " +
                        "         <a href=\"sessionover.aspx\" data-role=\"button\" class=\"t-left\"\r\n               " +
                        "     data-mini=\"true\" data-icon=\"arrow-r\" data-iconpos=\"right\">\r\n                    " +
                        "<img alt=\"forms\" src=\"images/16/logoff.gif\" class=\"position\" />\r\n                  " +
                        "  <span class=\"logmargin\">Log Off&nbsp;&nbsp;[&nbsp;"));
            System.Web.UI.WebControls.Literal @__ctrl14;
            // The user literal is inserted inside the log-off link text, so the output reads Log
            // Off [ text ].
            @__ctrl14 = this.@__BuildControllitUser();
            @__parser.AddParsedSubObject(@__ctrl14);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        ] </span></a>\r\n            </div>\r\n\r\n            "));
            mobile_control_footer_ascx @__ctrl15;
            // The footer user control is the last control inside the hidden footer div.
            @__ctrl15 = this.@__BuildControl__control4();
            @__parser.AddParsedSubObject(@__ctrl15);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        </div>\r\n    "));
            // Returns the form with every child attached, so __BuildControlTree can insert it as a
            // single node.
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControlTree(mobile_portal_aspx @__ctrl) {
            // Turns on the integrity check for this page's view state before any control is added.
            @__ctrl.EnableViewStateMac = true;
            // Called before any control is built, giving the page a chance to set culture before
            // the tree exists.
            this.InitializeCulture();
            System.Web.UI.IParserAccessor @__parser;
            @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            // The header control follows this literal directly, so whatever it renders lands
            // between the opening html tag and body.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n<!DOCTYPE html>\r\n<html xmlns=\"http://www.w3.org/1999/xhtml\" id=\"no-fouc\">\r\n"));
            mobile_control_header_ascx @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control2();
            @__parser.AddParsedSubObject(@__ctrl1);
            // Each tile anchor is 30% wide in a wrapping flex row. Three tiles take 90% and a
            // fourth would need 120%, so the grid shows three tiles per row with space-around
            // spreading them. a:empty hides anchors with no content at all.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n<body>\r\n\r\n    <style>\r\n        .flex-container {\r\n            padding: 0" +
                        ";\r\n            margin: 0;\r\n            list-style: none;\r\n            display: -w" +
                        "ebkit-box;\r\n            display: -moz-box;\r\n            display: -ms-flexbox;\r\n     " +
                        "       display: -webkit-flex;\r\n            display: flex;\r\n            -webkit-flex" +
                        "-flow: wrap;\r\n            justify-content: space-around;\r\n        }\r\n\r\n        .flex" +
                        "-item {\r\n            position: static;\r\n            padding: 5px;\r\n            heig" +
                        "ht: 100px;\r\n            margin-top: 10px;\r\n            font-size: 1em;\r\n            " +
                        "text-align: center;\r\n        }\r\n\r\n        .flex-container > a {\r\n            width: " +
                        "30%;\r\n            max-width: 30%;\r\n            text-decoration: none\r\n        }\r\n\r\n " +
                        "       a:empty {\r\n            display: none;\r\n        }\r\n    </style>\r\n\r\n    "));
            System.Web.UI.HtmlControls.HtmlForm @__ctrl2;
            // The form is appended after the style block, so the styles precede all form content
            // in the body.
            @__ctrl2 = this.@__BuildControlform1();
            @__parser.AddParsedSubObject(@__ctrl2);
            // Closes body and html after the form. Nothing else is added to the page afterwards.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n</body>\r\n</html>\r\n"));
        }
        
        /// <summary>
        /// Runs for each request's page instance. It builds the tree, then registers the dependency
        /// list that the constructor stored in the static field.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        protected override void FrameworkInitialize() {
            // The control tree must exist before the dependencies are registered.
            base.FrameworkInitialize();
            this.@__BuildControlTree(this);
            // Registers the same shared list on every instance, so each page is tied to the seven
            // files listed in the constructor.
            this.AddWrappedFileDependencies(mobile_portal_aspx.__fileDependencies);
            // The markup turns request validation off for this page (ValidateRequestMode, which Mono
            // lacks); web.config turns it off for the whole site instead.
        }
        
        /// <summary>
        /// Returns a fixed number for this page type. The Page base class uses this value when
        /// validating view state, so a page rendered with a different value would not match.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        public override int GetTypeHashCode() {
            return 943595286;
        }
        
        /// <summary>
        /// Adds nothing to the request handling; the base class runs the page lifecycle, which
        /// includes FrameworkInitialize.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        public override void ProcessRequest(System.Web.HttpContext context) {
            base.ProcessRequest(context);
        }
    }
}
namespace __ASP {
    /// <summary>
    /// Provides a static factory that constructs the page with its parameterless constructor. The
    /// private constructor keeps the factory class itself from being instantiated.
    /// </summary>
    internal class FastObjectFactory_app_web_portal_aspx_da240a29 {
        
        private FastObjectFactory_app_web_portal_aspx_da240a29() {
        }

        /// <summary>
        /// Each call returns a new page instance, so the constructor's per-instance path setting
        /// and timeout run every time.
        /// </summary>
        private static object Create_ASP_mobile_portal_aspx() {
            return new ASP.mobile_portal_aspx();
        }
    }
}
