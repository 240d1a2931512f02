/*
 * Builds the server control tree for an edit page and serves it as an HTTP handler that has
 * session state. The class derives from EditContact, and FrameworkInitialize drives the work: it
 * calls the base, runs __BuildControlTree to create the head and a body holding one form, then
 * attaches the file dependencies that the first constructed instance stored in static fields.
 * Inside the form, two rows of Save, Delete and Cancel buttons with matching settings sit one
 * above and one below the main widgets control, and each button is kept in its own field. The
 * order of the AddParsedSubObject calls is the order in which the pieces render.
 */
#pragma warning disable 1591

namespace ASP {
    /// <summary>
    ///general_metabase_editcontact_aspx 的源代码
    ///</summary>
    public class general_metabase_editcontact_aspx : LorriLia.General.Metabase.EditContact, System.Web.SessionState.IRequiresSessionState, System.Web.IHttpHandler {
        /// <summary>
        /// Shared by every instance of the page: false until a constructor has stored
        /// __fileDependencies, and true after that, so later constructors skip building the list.
        /// </summary>
        private static bool __initialized;
        
        /// <summary>
        /// Holds whatever GetWrappedFileDependencies returned; it is typed as object because this
        /// class only hands it back to AddWrappedFileDependencies in FrameworkInitialize and never
        /// reads it.
        /// </summary>
        private static object __fileDependencies;
        
        [System.Diagnostics.DebuggerNonUserCode()]
        public general_metabase_editcontact_aspx() {
            string[] dependencies;
            // Set on every instance before the static check, so each page carries its own
            // app-relative path even when it reuses the shared dependency list.
            this.AppRelativeVirtualPath = "~/General/Metabase/editContact.aspx";
            // Only a construction that finds the flag false builds the list; for example, the page
            // for a second request finds __initialized already true and goes straight on with the
            // stored value.
            if ((global::ASP.general_metabase_editcontact_aspx.__initialized == false)) {
                // Four entries: the page file plus the three user control files named below, all
                // passed together so the framework tracks them with the page.
                dependencies = new string[4];
                dependencies[0] = "~/General/Metabase/editContact.aspx";
                dependencies[1] = "~/UserControl/Notify.ascx";
                dependencies[2] = "~/general/metabase/widgets.ascx";
                dependencies[3] = "~/UserControl/datetimeui1.ascx";
                global::ASP.general_metabase_editcontact_aspx.__fileDependencies = this.GetWrappedFileDependencies(dependencies);
                // Set last, after the list is stored; if GetWrappedFileDependencies throws, the
                // flag stays false and the next construction tries again.
                global::ASP.general_metabase_editcontact_aspx.__initialized = true;
            }
        }
        
        /// <summary>
        ///Profile 属性。
        ///</summary>
        protected System.Web.Profile.DefaultProfile Profile {
            get {
                // Direct cast of Context.Profile, so a configured profile object of any other type
                // throws InvalidCastException here rather than returning null.
                return ((System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }
        
        /// <summary>
        ///SupportAutoEvents 属性。
        ///</summary>
        protected override bool SupportAutoEvents {
            get {
                // Returning false means handlers named after page events (such as Page_Load) are
                // not bound by name, so any such handler in EditContact has to be attached
                // explicitly to run.
                return false;
            }
        }
        
        /// <summary>
        ///ApplicationInstance 属性。
        ///</summary>
        protected global::global_asax ApplicationInstance {
            get {
                // Direct cast of the running application object to global_asax; another
                // application type would throw InvalidCastException on access.
                return ((global::global_asax)(this.Context.ApplicationInstance));
            }
        }
        
        /// <summary>
        ///BuildControl__control2 所提供的控件生成例程。
        ///</summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTitle @__BuildControl__control2() {
            System.Web.UI.HtmlControls.HtmlTitle @__ctrl;
            // Created bare, with no ID or text; it reaches the page only as the single child that
            // BuildControlhead adds under head.
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTitle();
            return @__ctrl;
        }
        
        /// <summary>
        ///BuildControlhead 所提供的控件生成例程。
        ///</summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlHead @__BuildControlhead() {
            System.Web.UI.HtmlControls.HtmlHead @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlHead("head");
            // The field is assigned before the ID and children are set, so the head field points
            // at the same object that is placed in the tree.
            this.head = @__ctrl;
            @__ctrl.ID = "head";
            System.Web.UI.HtmlControls.HtmlTitle @__ctrl1 = this.@__BuildControl__control2();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            // Adding through IParserAccessor makes the title a child of head, so it renders inside
            // the head element.
            @__parser.AddParsedSubObject(@__ctrl1);
            return @__ctrl;
        }
        
        /// <summary>
        ///BuildControlScriptManager1 所提供的控件生成例程。
        ///</summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private LorriLia.Component.Web.UI.OCScriptManager @__BuildControlScriptManager1() {
            LorriLia.Component.Web.UI.OCScriptManager @__ctrl;
            @__ctrl = new LorriLia.Component.Web.UI.OCScriptManager();
            // Stored in a field and placed first inside the form by BuildControlocform, ahead of
            // every other control there.
            this.ScriptManager1 = @__ctrl;
            @__ctrl.ID = "ScriptManager1";
            return @__ctrl;
        }
        
        /// <summary>
        ///BuildControlmenuup 所提供的控件生成例程。
        ///</summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.PlaceHolder @__BuildControlmenuup() {
            System.Web.UI.WebControls.PlaceHolder @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.PlaceHolder();
            // Left empty here; because it is kept in the menuup field, other code can fill it at
            // run time, and it renders in the right-aligned cell at the top of the form.
            this.menuup = @__ctrl;
            @__ctrl.ID = "menuup";
            return @__ctrl;
        }
        
        /// <summary>
        ///BuildControlnotifyMsg 所提供的控件生成例程。
        ///</summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::ASP.usercontrol_notify_ascx @__BuildControlnotifyMsg() {
            global::ASP.usercontrol_notify_ascx @__ctrl;
            @__ctrl = new global::ASP.usercontrol_notify_ascx();
            this.notifyMsg = @__ctrl;
            // Binds the user control to this page before its ID is set, so it starts its own
            // initialization as part of this page.
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "notifyMsg";
            return @__ctrl;
        }
        
        /// <summary>
        ///BuildControlbtnSave1 所提供的控件生成例程。
        ///</summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private LorriLia.Component.Web.UI.OcSmallButton @__BuildControlbtnSave1() {
            LorriLia.Component.Web.UI.OcSmallButton @__ctrl;
            @__ctrl = new LorriLia.Component.Web.UI.OcSmallButton();
            this.btnSave1 = @__ctrl;
            // Applies the page's style sheet skin before the explicit settings below, so CssClass,
            // icon and text set afterwards take the place of any skin values for the same
            // properties.
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "btnSave1";
            @__ctrl.CssClass = "light-m2";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("AlternateText", "Save");
            // These settings are not kept in view state; that holds up because this builder runs
            // on every request and sets them again.
            @__ctrl.EnableViewState = false;
            // The tilde makes the icon path relative to the application root, so the page does not
            // depend on which folder it is served from.
            @__ctrl.Icon.PrimaryIconUrl = "~/images/icons/Small/Save.gif";
            @__ctrl.Text = "Save";
            return @__ctrl;
        }
        
        /// <summary>
        ///BuildControlbtnDelete1 所提供的控件生成例程。
        ///</summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private LorriLia.Component.Web.UI.OcSmallButton @__BuildControlbtnDelete1() {
            LorriLia.Component.Web.UI.OcSmallButton @__ctrl;
            @__ctrl = new LorriLia.Component.Web.UI.OcSmallButton();
            // btnDelete1 belongs to the upper row; btnDelete, built later, is its twin in the
            // lower row, so an event handler attached to only one of them will not run for clicks
            // on the other.
            this.btnDelete1 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "btnDelete1";
            @__ctrl.CssClass = "light-m2";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("AlternateText", "Delete");
            @__ctrl.EnableViewState = false;
            @__ctrl.Icon.PrimaryIconUrl = "~/images/icons/Small/delete.gif";
            @__ctrl.Text = "Delete";
            return @__ctrl;
        }
        
        /// <summary>
        ///BuildControlbtnCancel1 所提供的控件生成例程。
        ///</summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private LorriLia.Component.Web.UI.OcSmallButton @__BuildControlbtnCancel1() {
            LorriLia.Component.Web.UI.OcSmallButton @__ctrl;
            @__ctrl = new LorriLia.Component.Web.UI.OcSmallButton();
            // btnCancel1 is the upper-row Cancel, and btnCancel is its twin below the main widgets
            // control.
            this.btnCancel1 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "btnCancel1";
            @__ctrl.CssClass = "light-m2";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("AlternateText", "Cancel");
            @__ctrl.EnableViewState = false;
            @__ctrl.Icon.PrimaryIconUrl = "~/images/icons/Small/cancel.gif";
            @__ctrl.Text = "Cancel";
            return @__ctrl;
        }
        
        /// <summary>
        ///BuildControl__control6 所提供的控件生成例程。
        ///</summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control6() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("style", "padding:10px 0 10px 0");
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            // The whitespace literals between buttons are kept as separate child controls, so the
            // three buttons render with the same spacing the layout expects.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t\t\t\t\t"));
            LorriLia.Component.Web.UI.OcSmallButton @__ctrl1 = this.@__BuildControlbtnSave1();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
            LorriLia.Component.Web.UI.OcSmallButton @__ctrl2 = this.@__BuildControlbtnDelete1();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
            LorriLia.Component.Web.UI.OcSmallButton @__ctrl3 = this.@__BuildControlbtnCancel1();
            @__parser.AddParsedSubObject(@__ctrl3);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t\t\t\t "));
            return @__ctrl;
        }
        
        /// <summary>
        ///BuildControl__control5 所提供的控件生成例程。
        ///</summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control5(System.Web.UI.HtmlControls.HtmlTableCellCollection @__ctrl) {
            // Fills the cell collection it is given with exactly one cell, which holds the upper
            // Save, Delete and Cancel buttons.
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl1 = this.@__BuildControl__control6();
            @__ctrl.Add(@__ctrl1);
        }
        
        /// <summary>
        ///BuildControl__control4 所提供的控件生成例程。
        ///</summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableRow @__BuildControl__control4() {
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableRow();
            // Passes the new row's own Cells collection, so the cell is added to this row rather
            // than returned and attached later.
            this.@__BuildControl__control5(@__ctrl.Cells);
            return @__ctrl;
        }
        
        /// <summary>
        ///BuildControl__control3 所提供的控件生成例程。
        ///</summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control3(System.Web.UI.HtmlControls.HtmlTableRowCollection @__ctrl) {
            // Adds the single row to the table's Rows collection, so Table2 ends up with one row
            // and one cell.
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl1 = this.@__BuildControl__control4();
            @__ctrl.Add(@__ctrl1);
        }
        
        /// <summary>
        ///BuildControlTable2 所提供的控件生成例程。
        ///</summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTable @__BuildControlTable2() {
            System.Web.UI.HtmlControls.HtmlTable @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTable();
            // Table2 is the button bar above the main widgets control; it is stored in a field and
            // set to full width with padding and spacing of 2.
            this.Table2 = @__ctrl;
            @__ctrl.CellPadding = 2;
            @__ctrl.CellSpacing = 2;
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("style", "width: 100%");
            @__ctrl.ID = "Table2";
            // Rows are filled through the helper chain control3, control4, control5 and control6,
            // which nests table, row, cell and buttons in that order.
            this.@__BuildControl__control3(@__ctrl.Rows);
            return @__ctrl;
        }
        
        /// <summary>
        ///BuildControlmain 所提供的控件生成例程。
        ///</summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::ASP.general_metabase_widgets_ascx @__BuildControlmain() {
            global::ASP.general_metabase_widgets_ascx @__ctrl;
            @__ctrl = new global::ASP.general_metabase_widgets_ascx();
            // The widgets user control is stored in the main field and sits between the two button
            // tables in the form.
            this.main = @__ctrl;
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "main";
            return @__ctrl;
        }
        
        /// <summary>
        ///BuildControlbtnSave 所提供的控件生成例程。
        ///</summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private LorriLia.Component.Web.UI.OcSmallButton @__BuildControlbtnSave() {
            LorriLia.Component.Web.UI.OcSmallButton @__ctrl;
            @__ctrl = new LorriLia.Component.Web.UI.OcSmallButton();
            // btnSave belongs to the lower row, under the main widgets control, and has the same
            // skin, class, icon and text as btnSave1.
            this.btnSave = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "btnSave";
            @__ctrl.CssClass = "light-m2";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("AlternateText", "Save");
            @__ctrl.EnableViewState = false;
            @__ctrl.Icon.PrimaryIconUrl = "~/images/icons/Small/Save.gif";
            @__ctrl.Text = "Save";
            return @__ctrl;
        }
        
        /// <summary>
        ///BuildControlbtnDelete 所提供的控件生成例程。
        ///</summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private LorriLia.Component.Web.UI.OcSmallButton @__BuildControlbtnDelete() {
            LorriLia.Component.Web.UI.OcSmallButton @__ctrl;
            @__ctrl = new LorriLia.Component.Web.UI.OcSmallButton();
            // Lower-row Delete; apart from its ID and field it is set up the same way as
            // btnDelete1.
            this.btnDelete = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "btnDelete";
            @__ctrl.CssClass = "light-m2";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("AlternateText", "Delete");
            @__ctrl.EnableViewState = false;
            @__ctrl.Icon.PrimaryIconUrl = "~/images/icons/Small/delete.gif";
            @__ctrl.Text = "Delete";
            return @__ctrl;
        }
        
        /// <summary>
        ///BuildControlbtnCancel 所提供的控件生成例程。
        ///</summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private LorriLia.Component.Web.UI.OcSmallButton @__BuildControlbtnCancel() {
            LorriLia.Component.Web.UI.OcSmallButton @__ctrl;
            @__ctrl = new LorriLia.Component.Web.UI.OcSmallButton();
            // Lower-row Cancel; apart from its ID and field it is set up the same way as
            // btnCancel1.
            this.btnCancel = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "btnCancel";
            @__ctrl.CssClass = "light-m2";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("AlternateText", "Cancel");
            @__ctrl.EnableViewState = false;
            @__ctrl.Icon.PrimaryIconUrl = "~/images/icons/Small/cancel.gif";
            @__ctrl.Text = "Cancel";
            return @__ctrl;
        }
        
        /// <summary>
        ///BuildControl__control10 所提供的控件生成例程。
        ///</summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control10() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            // Builds the same cell layout as control6, but holds the lower buttons btnSave,
            // btnDelete and btnCancel.
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("style", "padding:10px 0 10px 0");
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t\t\t\t\t"));
            LorriLia.Component.Web.UI.OcSmallButton @__ctrl1 = this.@__BuildControlbtnSave();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
            LorriLia.Component.Web.UI.OcSmallButton @__ctrl2 = this.@__BuildControlbtnDelete();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
            LorriLia.Component.Web.UI.OcSmallButton @__ctrl3 = this.@__BuildControlbtnCancel();
            @__parser.AddParsedSubObject(@__ctrl3);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t\t\t\t "));
            return @__ctrl;
        }
        
        /// <summary>
        ///BuildControl__control9 所提供的控件生成例程。
        ///</summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control9(System.Web.UI.HtmlControls.HtmlTableCellCollection @__ctrl) {
            // Adds one cell to the lower table's row, in the same way control5 does for the upper
            // one.
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl1 = this.@__BuildControl__control10();
            @__ctrl.Add(@__ctrl1);
        }
        
        /// <summary>
        ///BuildControl__control8 所提供的控件生成例程。
        ///</summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableRow @__BuildControl__control8() {
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableRow();
            // Passes this row's Cells collection so the cell goes into this row.
            this.@__BuildControl__control9(@__ctrl.Cells);
            return @__ctrl;
        }
        
        /// <summary>
        ///BuildControl__control7 所提供的控件生成例程。
        ///</summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control7(System.Web.UI.HtmlControls.HtmlTableRowCollection @__ctrl) {
            // Adds the single row to Table1's Rows collection.
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl1 = this.@__BuildControl__control8();
            @__ctrl.Add(@__ctrl1);
        }
        
        /// <summary>
        ///BuildControlTable1 所提供的控件生成例程。
        ///</summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTable @__BuildControlTable1() {
            System.Web.UI.HtmlControls.HtmlTable @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTable();
            // Table1 is the button bar below the main widgets control, with the same width,
            // padding and spacing as Table2.
            this.Table1 = @__ctrl;
            @__ctrl.CellPadding = 2;
            @__ctrl.CellSpacing = 2;
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("style", "width: 100%");
            @__ctrl.ID = "Table1";
            this.@__BuildControl__control7(@__ctrl.Rows);
            return @__ctrl;
        }
        
        /// <summary>
        ///BuildControlocform 所提供的控件生成例程。
        ///</summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlForm @__BuildControlocform() {
            System.Web.UI.HtmlControls.HtmlForm @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlForm();
            // The form is stored in the ocform field, and every interactive control on the page is
            // added under it.
            this.ocform = @__ctrl;
            @__ctrl.ID = "ocform";
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
            // The script manager is added before any other control in the form.
            LorriLia.Component.Web.UI.OCScriptManager @__ctrl1 = this.@__BuildControlScriptManager1();
            @__parser.AddParsedSubObject(@__ctrl1);
            // Opens an outer full-width table with a 10px spacer column and, inside it, a table
            // whose right-aligned cell receives the menuup placeholder next.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n <table style=\"width: 100%\" cellpadding=\"0\" cellspacing=\"0\" border=\"0\">\r\n\t<tr" +
                    ">\r\n\t <td style=\"width: 10px\">\r\n\t </td>\r\n\t <td>\r\n\t\t<table style=\"width: 10" +
                    "0%\" cellspacing=\"0\" cellpadding=\"2\" border=\"0\">\r\n\t\t <tr>\r\n\t\t\t<td align=\"right\"" +
                    ">\r\n\t\t\t "));
            System.Web.UI.WebControls.PlaceHolder @__ctrl2 = this.@__BuildControlmenuup();
            @__parser.AddParsedSubObject(@__ctrl2);
            // Closes the menu table and opens the topgap table; the controls added next all share
            // its single cell.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t\t\t</td>\r\n\t\t </tr>\r\n\t\t</table>\r\n\t\t<table class=\"topgap\">\r\n\t\t <tr>\r\n\t\t\t<" +
                    "td>\r\n\t\t\t "));
            global::ASP.usercontrol_notify_ascx @__ctrl3 = this.@__BuildControlnotifyMsg();
            @__parser.AddParsedSubObject(@__ctrl3);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t\t\t "));
            // The upper button bar goes after the notify control and before the widgets control.
            System.Web.UI.HtmlControls.HtmlTable @__ctrl4 = this.@__BuildControlTable2();
            @__parser.AddParsedSubObject(@__ctrl4);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t\t\t "));
            global::ASP.general_metabase_widgets_ascx @__ctrl5 = this.@__BuildControlmain();
            @__parser.AddParsedSubObject(@__ctrl5);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t\t\t "));
            // The lower button bar goes after the widgets control, so the same buttons appear at
            // both the top and the bottom of the content.
            System.Web.UI.HtmlControls.HtmlTable @__ctrl6 = this.@__BuildControlTable1();
            @__parser.AddParsedSubObject(@__ctrl6);
            // Closes every table, row and cell opened by the earlier literals, so these strings
            // must stay balanced with one another when the layout changes.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t\t\t</td>\r\n\t\t </tr>\r\n\t\t</table>\r\n    </td>\r\n    </tr>\r\n</table>" +
                    "\r\n"));
            return @__ctrl;
        }
        
        /// <summary>
        ///BuildControlBody 所提供的控件生成例程。
        ///</summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlGenericControl @__BuildControlBody() {
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            // The body element is a generic server control with ID Body, stored in the Body field.
            @__ctrl = new System.Web.UI.HtmlControls.HtmlGenericControl("body");
            this.Body = @__ctrl;
            @__ctrl.ID = "Body";
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
            // The form is the body's only server child, and it sits between two newline literals.
            System.Web.UI.HtmlControls.HtmlForm @__ctrl1 = this.@__BuildControlocform();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
            return @__ctrl;
        }
        
        /// <summary>
        ///BuildControlTree 所提供的控件生成例程。
        ///</summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControlTree(global::ASP.general_metabase_editcontact_aspx @__ctrl) {
            // Runs before any control is created, so culture settings made by the page are already
            // in place while the tree below is built.
            this.InitializeCulture();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            // Literal doctype and opening html tag, added straight to the page so they render
            // before head.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n<!DOCTYPE html PUBLIC \"-//W3C//DTD XHTML 1.1//EN\" \"http://www.w3.org/TR/x" +
                    "html11/DTD/xhtml11.dtd\">\r\n<html xmlns=\"http://www.w3.org/1999/xhtml\">\r\n"));
            System.Web.UI.HtmlControls.HtmlHead @__ctrl1 = this.@__BuildControlhead();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
            // Body is built after head, which gives the render order doctype, head, body and
            // closing html.
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl2 = this.@__BuildControlBody();
            @__parser.AddParsedSubObject(@__ctrl2);
            // Closes the html element opened by the first literal.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n</html>\r\n\r\n"));
        }
        
        /// <summary>
        ///FrameworkInitialize 方法。
        ///</summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        protected override void FrameworkInitialize() {
            // The base runs first, then the control tree is built, and only then are the shared
            // file dependencies attached, so the tree exists before the dependency step.
            base.FrameworkInitialize();
            this.@__BuildControlTree(this);
            // Passes the list stored by the first constructor, so every instance reports the same
            // four files.
            this.AddWrappedFileDependencies(global::ASP.general_metabase_editcontact_aspx.@__fileDependencies);
        }
        
        /// <summary>
        ///GetTypeHashCode 方法。
        ///</summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        public override int GetTypeHashCode() {
            // Returns the same fixed constant on every call, so every instance of this page
            // reports one type hash.
            return 624162399;
        }
        
        /// <summary>
        ///ProcessRequest 方法。
        ///</summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        public override void ProcessRequest(System.Web.HttpContext context) {
            // Adds no behaviour of its own; the request is handled by the base page.
            base.ProcessRequest(context);
        }
    }
}

namespace __ASP {
    
    
    /// <summary>
    ///FastObjectFactory_app_web_editcontact_aspx_7b26d7d1 类。
    ///</summary>
    internal class FastObjectFactory_app_web_editcontact_aspx_7b26d7d1 {
        
        /// <summary>
        /// The private constructor keeps this factory from being instantiated, so it is used only
        /// through its static method.
        /// </summary>
        private FastObjectFactory_app_web_editcontact_aspx_7b26d7d1() {
        }
        
        /// <summary>
        ///Create_ASP_general_metabase_editcontact_aspx 方法。
        ///</summary>
        private static object Create_ASP_general_metabase_editcontact_aspx() {
            // Each call returns a new page instance, and running its constructor sets up the
            // shared dependency list if no earlier instance has done so.
            return new global::ASP.general_metabase_editcontact_aspx();
        }
    }
}
#pragma warning restore 1591
