/*
 * Builds the server control tree for the CRM sync page: a head with an empty title, then a body
 * whose form holds a button bar, a notify control and five tables for a full CSV export, a
 * filtered CSV export, an XML export, a CSV import and an XML import. Each of the five tables is
 * built hidden, and each one's action is an OcButton with a distinct command name. The constructor
 * fills a static file dependency list once for the page type, and FrameworkInitialize builds the
 * tree and then attaches that shared list. Builders nest by level: table, rows, cells, then
 * literal markup and controls, and each control given an ID is also stored in a page field.
 */
#pragma warning disable 1591

namespace ASP {
    
    
    /// <summary>
    /// sync_aspx class.
    /// </summary>
    /// <remarks>
    /// Auto-generated class.
    /// </remarks>
    public class crm_sync_aspx : LorriLia.CRM.Sync, System.Web.SessionState.IRequiresSessionState, System.Web.IHttpHandler {
        
        /// <summary>
        /// Shared by every instance of this page type. It starts false, and the first constructor
        /// that finds it false builds the dependency list and then sets it. Once it is true, later
        /// constructors skip the list entirely and reuse the stored dependency object.
        /// </summary>
        private static bool @__initialized;
        
        /// <summary>
        /// Holds whatever GetWrappedFileDependencies returned for the dependency paths. It stays
        /// null until the first constructor runs its one-time block. Every instance passes this
        /// same object to AddWrappedFileDependencies in FrameworkInitialize, which always runs
        /// after construction, so the field is already set by then.
        /// </summary>
        private static object @__fileDependencies;
        
        /// <summary>
        /// Runs for every request that creates the page. The virtual path is set on each instance,
        /// because it is instance state, while the dependency list is built only on the first pass
        /// and kept in the static fields.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        public crm_sync_aspx() {
            // Only assigned inside the one-time block; on later constructions it stays unassigned
            // and is never read.
            string[] dependencies;
            ((global::System.Web.UI.Page)(this)).AppRelativeVirtualPath = "~/CRM/sync.aspx";
            // Two requests that construct the page at the same moment can both see the flag as
            // false. Both then build the same five-entry list, so the repeated assignment is
            // harmless.
            if ((global::ASP.crm_sync_aspx.@__initialized == false)) {
                // The array length must match the number of paths written below. Adding a user
                // control to the markup without adding it here means changes to that control will
                // not be tracked for this page.
                dependencies = new string[5];
                // Index 0 is the page itself, so edits to the page file count as a dependency
                // alongside the included controls.
                dependencies[0] = "~/CRM/sync.aspx";
                // Matches the notify control type built for notifyMsg in the form.
                dependencies[1] = "~/UserControl/Notify.ascx";
                // Matches the duplicate-columns control type built for duplicateCSV inside the
                // import panel.
                dependencies[2] = "~/General/Metabase/DuplicateColumns.ascx";
                dependencies[3] = "~/UserControl/ToolTip.ascx";
                // Matches the button bar control type built for menuup at the top of the form.
                dependencies[4] = "~/CRM/ButtonBarCtrl.ascx";
                // This runs once per application domain, guarded by the static flag. Every later
                // instance reuses the same wrapped dependency object, so editing the included user
                // controls takes effect the next time this page type is built.
                global::ASP.crm_sync_aspx.@__fileDependencies = this.GetWrappedFileDependencies(dependencies);
                // The flag is written only after the dependency object has been stored, so in this
                // sequence a true flag follows an assigned field.
                global::ASP.crm_sync_aspx.@__initialized = true;
            }
        }
        
        /// <summary>
        /// Profile property.
        /// </summary>
        /// <remarks>
        /// Auto-generated property.
        /// </remarks>
        protected new global::System.Web.Profile.DefaultProfile Profile {
            // A direct cast, so if Context.Profile holds some other profile type the getter throws
            // InvalidCastException rather than returning null. The new modifier hides the base
            // member only for code that sees this class's type.
            get {
                // This casts the context profile to the default profile type and exposes it under
                // the Profile name.
                return ((global::System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }
        
        /// <summary>
        /// SupportAutoEvents property.
        /// </summary>
        /// <remarks>
        /// Auto-generated property.
        /// </remarks>
        protected override bool SupportAutoEvents {
            // This override is read for this page class only; it does not change the setting for
            // other pages.
            get {
                // Returning false means handlers such as Page_Load are not wired up by name. Any
                // lifecycle work must be hooked up explicitly in the base class.
                return false;
            }
        }
        
        /// <summary>
        /// ApplicationInstance property.
        /// </summary>
        /// <remarks>
        /// Auto-generated property.
        /// </remarks>
        protected global::global_asax ApplicationInstance {
            // A direct cast, so it throws InvalidCastException if the running application instance
            // is not global_asax. Nothing caches the result; each read casts again.
            get {
                // This casts to the application class so that its members can be used without a
                // cast at each call site.
                return ((global::global_asax)(this.Context.ApplicationInstance));
            }
        }

        /// <summary>
        /// Creates a title element with no ID, no text and no field. It can only be reached as the
        /// head's child, and any page title text must be set at runtime.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.HtmlControls.HtmlTitle @__BuildControl__control2() {
            global::System.Web.UI.HtmlControls.HtmlTitle @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTitle();
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the page head and stores it in the head field. The body builder runs after this
        /// one, so the head comes first in the page's child list.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.HtmlControls.HtmlHead @__BuildControlhead() {
            global::System.Web.UI.HtmlControls.HtmlHead @__ctrl;
            // The constructor argument is the tag name rendered for the element.
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlHead("head");
            // Assigning the field before children are added lets other code reach the head control
            // through this.head.
            this.head = @__ctrl;
            // The ID is set after the field assignment; both refer to the same object, so the
            // order makes no difference to the field.
            @__ctrl.ID = "head";
            global::System.Web.UI.HtmlControls.HtmlTitle __ctrl1;
            __ctrl1 = this.@__BuildControl__control2();
            global::System.Web.UI.IParserAccessor __parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            // The title becomes the only child of the head. Anything else placed in the head has
            // to be added at runtime.
            __parser.AddParsedSubObject(__ctrl1);
            return @__ctrl;
        }
        
        /// <summary>
        /// The skin is applied before ID and IsBasicFunctions are set, so those explicit values win
        /// over any skin values for the same properties. The same skin-then-properties order is
        /// used by every skinned control in this tree.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::LorriLia.CustomControl.ZenreNoResource @__BuildControlZenreNoResource1() {
            global::LorriLia.CustomControl.ZenreNoResource @__ctrl;
            @__ctrl = new global::LorriLia.CustomControl.ZenreNoResource();
            this.ZenreNoResource1 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "ZenreNoResource1";
            // The only property set on this control besides its ID.
            @__ctrl.IsBasicFunctions = true;
            return @__ctrl;
        }
        
        /// <summary>
        /// No skin is applied to this control, unlike most controls here. It is added to the form
        /// right after ZenreNoResource1 and before the button bar.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::LorriLia.Component.Web.UI.OCScriptManager @__BuildControlScriptManager1() {
            global::LorriLia.Component.Web.UI.OCScriptManager @__ctrl;
            @__ctrl = new global::LorriLia.Component.Web.UI.OCScriptManager();
            this.ScriptManager1 = @__ctrl;
            @__ctrl.ID = "ScriptManager1";
            return @__ctrl;
        }
        
        /// <summary>
        /// The button bar is created directly as its user control type. InitializeAsUserControl
        /// links it to this page before its ID is set. The control is stored in menuup for runtime
        /// use.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::ASP.crm_buttonbarctrl_ascx @__BuildControlmenuup() {
            global::ASP.crm_buttonbarctrl_ascx @__ctrl;
            @__ctrl = new global::ASP.crm_buttonbarctrl_ascx();
            this.menuup = @__ctrl;
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "menuup";
            return @__ctrl;
        }
        
        /// <summary>
        /// Same construction pattern as the button bar: create, link to the page, then name it. The
        /// control is stored in notifyMsg and placed in the first row of the layout table.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::ASP.usercontrol_notify_ascx @__BuildControlnotifyMsg() {
            global::ASP.usercontrol_notify_ascx @__ctrl;
            @__ctrl = new global::ASP.usercontrol_notify_ascx();
            this.notifyMsg = @__ctrl;
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "notifyMsg";
            return @__ctrl;
        }
        
        /// <summary>
        /// A bold label with no text assigned here. It renders empty unless its Text is set at
        /// runtime. It is the heading of the full CSV export panel.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.Label @__BuildControllblExport() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.lblExport = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.Font.Bold = true;
            @__ctrl.ID = "lblExport";
            return @__ctrl;
        }
        
        /// <summary>
        /// A cell that wraps lblExport in whitespace literals. The literals only keep the rendered
        /// indentation and carry no content.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control6() {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            global::System.Web.UI.IParserAccessor __parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            __parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                "));
            global::System.Web.UI.WebControls.Label __ctrl1;
            __ctrl1 = this.@__BuildControllblExport();
            __parser.AddParsedSubObject(__ctrl1);
            __parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                            "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Takes the row's cell collection rather than the row. The row builder passes Cells, so
        /// the new cell is added straight into the row.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control5(global::System.Web.UI.HtmlControls.HtmlTableCellCollection @__ctrl) {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control6();
            @__ctrl.Add(@__ctrl1);
        }
        
        /// <summary>
        /// First row of the full export table. It is unnamed and has no field, so it can only be
        /// reached through the table's Rows.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.HtmlControls.HtmlTableRow @__BuildControl__control4() {
            global::System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableRow();
            this.@__BuildControl__control5(@__ctrl.Cells);
            return @__ctrl;
        }
        
        /// <summary>
        /// A Literal writes its Text with no wrapping element. Because no text is set here, this
        /// row renders only whitespace until message1 is given content.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.Literal @__BuildControlmessage1() {
            global::System.Web.UI.WebControls.Literal @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Literal();
            this.message1 = @__ctrl;
            @__ctrl.ID = "message1";
            return @__ctrl;
        }
        
        /// <summary>
        /// Wraps message1 in whitespace literals, with the same layout as the label cell above it.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control9() {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            global::System.Web.UI.IParserAccessor __parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            __parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                "));
            global::System.Web.UI.WebControls.Literal __ctrl1;
            __ctrl1 = this.@__BuildControlmessage1();
            __parser.AddParsedSubObject(__ctrl1);
            __parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                            "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Fills the second row's single cell.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control8(global::System.Web.UI.HtmlControls.HtmlTableCellCollection @__ctrl) {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control9();
            @__ctrl.Add(@__ctrl1);
        }
        
        /// <summary>
        /// Second row of the full export table, which holds the message literal.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.HtmlControls.HtmlTableRow @__BuildControl__control7() {
            global::System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableRow();
            this.@__BuildControl__control8(@__ctrl.Cells);
            return @__ctrl;
        }
        
        /// <summary>
        /// Template body for btnExport. It adds the icon element and the Export caption, each time
        /// the template is instantiated inside the button.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control13(global::System.Web.UI.Control @__ctrl) {
            global::System.Web.UI.IParserAccessor __parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            __parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                            \t\t<i class=\"icon-oc-export buttonIcon\"></i>Export&nbsp;\r\n                                            \t"));
        }
        
        /// <summary>
        /// Builds the action button of the full export panel. The skin is applied first, and then
        /// the content template, ID, primary style and command name are set over it.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::LorriLia.Component.Web.UI.OcButton @__BuildControlbtnExport() {
            global::LorriLia.Component.Web.UI.OcButton @__ctrl;
            @__ctrl = new global::LorriLia.Component.Web.UI.OcButton();
            this.btnExport = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            // The template adds the icon and label markup inside the button. The same pattern is
            // repeated for every export and import button.
            @__ctrl.ContentTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control13));
            @__ctrl.ID = "btnExport";
            // Primary is set on each of the five action buttons here, so they all share the same
            // emphasis.
            @__ctrl.Primary = true;
            // Each button carries a distinct command name: ExportCRM, ExportFilteredCRM,
            // ExportXml, ImportCRM and XmlImportCRM. Command handlers tell the buttons apart by
            // these strings, so renaming one here breaks the match.
            @__ctrl.CommandName = "ExportCRM";
            // With view state off, the button's properties are rebuilt from these settings on
            // every request rather than restored from the postback.
            @__ctrl.EnableViewState = false;
            // The same standard button type from the Telerik library is set on all five action
            // buttons.
            @__ctrl.ButtonType = global::Telerik.Web.UI.RadButtonType.StandardButton;
            return @__ctrl;
        }
        
        /// <summary>
        /// The cancel link for the full export panel. No NavigateUrl is assigned here, so any
        /// destination comes from runtime code. Its text and cancel-link class match the other four
        /// cancel links.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.HyperLink @__BuildControlhypCancel() {
            global::System.Web.UI.WebControls.HyperLink @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.HyperLink();
            this.hypCancel = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "hypCancel";
            @__ctrl.CssClass = "cancel-link";
            @__ctrl.Text = "Cancel";
            return @__ctrl;
        }
        
        /// <summary>
        /// Third cell of the full export table. A nested literal table puts the button and cancel
        /// link in one cell with the p-t-24 class. Only the button and link are server controls.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control12() {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            global::System.Web.UI.IParserAccessor __parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            __parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                <table>\r\n                                    <tr>\r\n                                        <td class=\"p-t-24\">\r\n                                            "));
            global::LorriLia.Component.Web.UI.OcButton __ctrl1;
            __ctrl1 = this.@__BuildControlbtnExport();
            __parser.AddParsedSubObject(__ctrl1);
            __parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                            "));
            global::System.Web.UI.WebControls.HyperLink __ctrl2;
            __ctrl2 = this.@__BuildControlhypCancel();
            __parser.AddParsedSubObject(__ctrl2);
            __parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                        </td>\r\n                                    </tr>\r\n                                </table>\r\n                            "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Fills the third row's single cell with the button cell.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control11(global::System.Web.UI.HtmlControls.HtmlTableCellCollection @__ctrl) {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control12();
            @__ctrl.Add(@__ctrl1);
        }
        
        /// <summary>
        /// Third row of the full export table, holding the export button and the cancel link.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.HtmlControls.HtmlTableRow @__BuildControl__control10() {
            global::System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableRow();
            this.@__BuildControl__control11(@__ctrl.Cells);
            return @__ctrl;
        }
        
        /// <summary>
        /// Adds the three rows in display order: heading label, message, then buttons. Reordering
        /// these calls reorders the rendered rows.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control3(global::System.Web.UI.HtmlControls.HtmlTableRowCollection @__ctrl) {
            global::System.Web.UI.HtmlControls.HtmlTableRow @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control4();
            @__ctrl.Add(@__ctrl1);
            global::System.Web.UI.HtmlControls.HtmlTableRow @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control7();
            @__ctrl.Add(@__ctrl2);
            global::System.Web.UI.HtmlControls.HtmlTableRow @__ctrl3;
            @__ctrl3 = this.@__BuildControl__control10();
            @__ctrl.Add(@__ctrl3);
        }
        
        /// <summary>
        /// The full export panel, stored in exportAllCsv so runtime code can show it.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.HtmlControls.HtmlTable @__BuildControlexportAllCsv() {
            global::System.Web.UI.HtmlControls.HtmlTable @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTable();
            this.exportAllCsv = @__ctrl;
            @__ctrl.ID = "exportAllCsv";
            // All five panels start hidden. Only code that runs on each request can show one of
            // them, so with no such code the form shows just the button bar and the notify area.
            @__ctrl.Visible = false;
            // Among the five panels, only this table gets the boxBorder class on the table itself.
            @__ctrl.Attributes["class"] = "boxBorder";
            this.@__BuildControl__control3(@__ctrl.Rows);
            return @__ctrl;
        }
        
        /// <summary>
        /// Heading label of the filtered export panel. Unlike lblExport it is not set bold; its
        /// cell carries the oc-header class instead.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.Label @__BuildControllblFilteredExport() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.lblFilteredExport = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblFilteredExport";
            return @__ctrl;
        }
        
        /// <summary>
        /// Header cell of the filtered export table. The oc-header class is set on the cell, not on
        /// the label inside it.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control17() {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            @__ctrl.Attributes["class"] = "oc-header";
            global::System.Web.UI.IParserAccessor __parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            __parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                    "));
            global::System.Web.UI.WebControls.Label __ctrl1;
            __ctrl1 = this.@__BuildControllblFilteredExport();
            __parser.AddParsedSubObject(__ctrl1);
            __parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                            "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Fills the filtered export header row.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control16(global::System.Web.UI.HtmlControls.HtmlTableCellCollection @__ctrl) {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control17();
            @__ctrl.Add(@__ctrl1);
        }
        
        /// <summary>
        /// First row of the filtered export table.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.HtmlControls.HtmlTableRow @__BuildControl__control15() {
            global::System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableRow();
            this.@__BuildControl__control16(@__ctrl.Cells);
            return @__ctrl;
        }
        
        /// <summary>
        /// Unlike message1 and message3, which are Literals, this message is an HTML label element.
        /// Runtime text goes through its inner text or markup, and it renders its label tags even
        /// when empty.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.HtmlControls.HtmlGenericControl @__BuildControlmessage2() {
            global::System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlGenericControl("label");
            this.message2 = @__ctrl;
            @__ctrl.ID = "message2";
            return @__ctrl;
        }
        
        /// <summary>
        /// Wraps message2 in whitespace literals.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control20() {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            global::System.Web.UI.IParserAccessor __parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            __parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                "));
            global::System.Web.UI.HtmlControls.HtmlGenericControl __ctrl1;
            __ctrl1 = this.@__BuildControlmessage2();
            __parser.AddParsedSubObject(__ctrl1);
            __parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                            "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Fills the second row of the filtered export table.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control19(global::System.Web.UI.HtmlControls.HtmlTableCellCollection @__ctrl) {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control20();
            @__ctrl.Add(@__ctrl1);
        }
        
        /// <summary>
        /// Second row of the filtered export table, holding message2.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.HtmlControls.HtmlTableRow @__BuildControl__control18() {
            global::System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableRow();
            this.@__BuildControl__control19(@__ctrl.Cells);
            return @__ctrl;
        }
        
        /// <summary>
        /// Static prompt text for the filter selector. It has an ID and a field, so runtime code
        /// can replace the text.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.Localize @__BuildControlloc1() {
            global::System.Web.UI.WebControls.Localize @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Localize();
            this.loc1 = @__ctrl;
            @__ctrl.ID = "loc1";
            @__ctrl.Text = "Select a Filter:";
            return @__ctrl;
        }
        
        /// <summary>
        /// The filter selector. No items are added here, so the list starts empty unless runtime
        /// code fills it.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::LorriLia.Component.Web.UI.OCCombobox @__BuildControlddlFilter() {
            global::LorriLia.Component.Web.UI.OCCombobox @__ctrl;
            @__ctrl = new global::LorriLia.Component.Web.UI.OCCombobox();
            this.ddlFilter = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "ddlFilter";
            return @__ctrl;
        }
        
        /// <summary>
        /// Caption for the all-fields checkbox. It has no ID and no field, so its text can't be
        /// reached by name and always renders as given.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.Localize @__BuildControl__control24() {
            global::System.Web.UI.WebControls.Localize @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Localize();
            @__ctrl.Text = "Output all Fields:";
            return @__ctrl;
        }
        
        /// <summary>
        /// Checkbox whose field chkOutputAllFields lets export code read the user's choice after
        /// postback.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.CheckBox @__BuildControlchkOutputAllFields() {
            global::System.Web.UI.WebControls.CheckBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.CheckBox();
            this.chkOutputAllFields = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "chkOutputAllFields";
            // Both export options start checked, so a user who changes nothing gets all fields and
            // tags.
            @__ctrl.Checked = true;
            return @__ctrl;
        }
        
        /// <summary>
        /// Caption for the tags checkbox. Like the other caption, it has no ID or field.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.Localize @__BuildControl__control25() {
            global::System.Web.UI.WebControls.Localize @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Localize();
            @__ctrl.Text = "Add Tags:";
            return @__ctrl;
        }
        
        /// <summary>
        /// Checkbox for the tags option, read through the chkTags field.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.CheckBox @__BuildControlchkTags() {
            global::System.Web.UI.WebControls.CheckBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.CheckBox();
            this.chkTags = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "chkTags";
            @__ctrl.Checked = true;
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the options form of the filtered export. The fieldset and inner table are literal
        /// markup, and the server controls sit in three label-and-control rows: filter, all fields,
        /// tags. The order of the AddParsedSubObject calls is the render order.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control23() {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            global::System.Web.UI.IParserAccessor __parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            __parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                <fieldset class=\"inputForm\">\r\n                                <table>\r\n                                    <tr>\r\n                                        <td>\r\n                                            "));
            global::System.Web.UI.WebControls.Localize __ctrl1;
            __ctrl1 = this.@__BuildControlloc1();
            __parser.AddParsedSubObject(__ctrl1);
            __parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                        </td>\r\n                                        <td>\r\n                                            "));
            global::LorriLia.Component.Web.UI.OCCombobox __ctrl2;
            __ctrl2 = this.@__BuildControlddlFilter();
            __parser.AddParsedSubObject(__ctrl2);
            __parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                        </td>\r\n                                    </tr>\r\n                                    <tr>\r\n                                        <td>\r\n                                            "));
            global::System.Web.UI.WebControls.Localize __ctrl3;
            __ctrl3 = this.@__BuildControl__control24();
            __parser.AddParsedSubObject(__ctrl3);
            __parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                        </td>\r\n                                        <td>\r\n                                            "));
            global::System.Web.UI.WebControls.CheckBox __ctrl4;
            __ctrl4 = this.@__BuildControlchkOutputAllFields();
            __parser.AddParsedSubObject(__ctrl4);
            __parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                        </td>\r\n                                    </tr>\r\n                                    <tr>\r\n                                        <td>\r\n                                            "));
            global::System.Web.UI.WebControls.Localize __ctrl5;
            __ctrl5 = this.@__BuildControl__control25();
            __parser.AddParsedSubObject(__ctrl5);
            __parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                        </td>\r\n                                        <td>\r\n                                            "));
            global::System.Web.UI.WebControls.CheckBox __ctrl6;
            __ctrl6 = this.@__BuildControlchkTags();
            __parser.AddParsedSubObject(__ctrl6);
            __parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                        </td>\r\n                                    </tr>\r\n\r\n                                </table>\r\n                                    </fieldset>\r\n                            "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Fills the third row with the options cell.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control22(global::System.Web.UI.HtmlControls.HtmlTableCellCollection @__ctrl) {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control23();
            @__ctrl.Add(@__ctrl1);
        }
        
        /// <summary>
        /// Third row of the filtered export table, holding the filter and option controls.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.HtmlControls.HtmlTableRow @__BuildControl__control21() {
            global::System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableRow();
            this.@__BuildControl__control22(@__ctrl.Cells);
            return @__ctrl;
        }
        
        /// <summary>
        /// Template body for btnFilteredExport, with the same icon and caption as the full export
        /// button.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control29(global::System.Web.UI.Control @__ctrl) {
            global::System.Web.UI.IParserAccessor __parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            __parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                            \t\t<i class=\"icon-oc-export buttonIcon\"></i>Export&nbsp;\r\n                                            \t"));
        }
        
        /// <summary>
        /// Action button of the filtered export panel. It is built the same way as btnExport: skin,
        /// template, ID, primary style, command name and view state setting.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::LorriLia.Component.Web.UI.OcButton @__BuildControlbtnFilteredExport() {
            global::LorriLia.Component.Web.UI.OcButton @__ctrl;
            @__ctrl = new global::LorriLia.Component.Web.UI.OcButton();
            this.btnFilteredExport = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ContentTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control29));
            @__ctrl.ID = "btnFilteredExport";
            @__ctrl.Primary = true;
            // This name must stay distinct from the ExportCRM command of the unfiltered export
            // button.
            @__ctrl.CommandName = "ExportFilteredCRM";
            @__ctrl.EnableViewState = false;
            @__ctrl.ButtonType = global::Telerik.Web.UI.RadButtonType.StandardButton;
            return @__ctrl;
        }
        
        /// <summary>
        /// Cancel link for the filtered export panel. It sets Text before CssClass, unlike
        /// hypCancel; the order has no effect because both are plain properties.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.HyperLink @__BuildControlhypCancel1() {
            global::System.Web.UI.WebControls.HyperLink @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.HyperLink();
            this.hypCancel1 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "hypCancel1";
            @__ctrl.Text = "Cancel";
            @__ctrl.CssClass = "cancel-link";
            return @__ctrl;
        }
        
        /// <summary>
        /// Button cell of the filtered export table. It uses the same nested literal table and
        /// p-t-24 cell as the full export panel.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control28() {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            global::System.Web.UI.IParserAccessor __parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            __parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                <table>\r\n                                    <tr>\r\n                                        <td class=\"p-t-24\">\r\n                                            "));
            global::LorriLia.Component.Web.UI.OcButton __ctrl1;
            __ctrl1 = this.@__BuildControlbtnFilteredExport();
            __parser.AddParsedSubObject(__ctrl1);
            __parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                            "));
            global::System.Web.UI.WebControls.HyperLink __ctrl2;
            __ctrl2 = this.@__BuildControlhypCancel1();
            __parser.AddParsedSubObject(__ctrl2);
            __parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                        </td>\r\n                                    </tr>\r\n                                </table>\r\n                            "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Fills the fourth row with the button cell.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control27(global::System.Web.UI.HtmlControls.HtmlTableCellCollection @__ctrl) {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control28();
            @__ctrl.Add(@__ctrl1);
        }
        
        /// <summary>
        /// Fourth row of the filtered export table.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.HtmlControls.HtmlTableRow @__BuildControl__control26() {
            global::System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableRow();
            this.@__BuildControl__control27(@__ctrl.Cells);
            return @__ctrl;
        }
        
        /// <summary>
        /// Adds the four rows in display order: header, message, options, buttons.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control14(global::System.Web.UI.HtmlControls.HtmlTableRowCollection @__ctrl) {
            global::System.Web.UI.HtmlControls.HtmlTableRow @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control15();
            @__ctrl.Add(@__ctrl1);
            global::System.Web.UI.HtmlControls.HtmlTableRow @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control18();
            @__ctrl.Add(@__ctrl2);
            global::System.Web.UI.HtmlControls.HtmlTableRow @__ctrl3;
            @__ctrl3 = this.@__BuildControl__control21();
            @__ctrl.Add(@__ctrl3);
            global::System.Web.UI.HtmlControls.HtmlTableRow @__ctrl4;
            @__ctrl4 = this.@__BuildControl__control26();
            @__ctrl.Add(@__ctrl4);
        }
        
        /// <summary>
        /// The filtered export panel. Unlike exportAllCsv it sets no class on the table.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.HtmlControls.HtmlTable @__BuildControlexportCsv() {
            global::System.Web.UI.HtmlControls.HtmlTable @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTable();
            this.exportCsv = @__ctrl;
            @__ctrl.ID = "exportCsv";
            @__ctrl.Visible = false;
            this.@__BuildControl__control14(@__ctrl.Rows);
            return @__ctrl;
        }
        
        /// <summary>
        /// Bold heading label of the XML export panel, with its text left to runtime code.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.Label @__BuildControllblExportXml() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.lblExportXml = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.Font.Bold = true;
            @__ctrl.ID = "lblExportXml";
            return @__ctrl;
        }
        
        /// <summary>
        /// Message slot of the XML export panel. As a Literal it adds no markup of its own.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.Literal @__BuildControlmessage3() {
            global::System.Web.UI.WebControls.Literal @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Literal();
            this.message3 = @__ctrl;
            @__ctrl.ID = "message3";
            return @__ctrl;
        }
        
        /// <summary>
        /// Template body for btnExportXml, again with the export icon and caption.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control33(global::System.Web.UI.Control @__ctrl) {
            global::System.Web.UI.IParserAccessor __parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            __parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                            \t\t<i class=\"icon-oc-export buttonIcon\"></i>Export&nbsp;\r\n                                            \t"));
        }
        
        /// <summary>
        /// Action button of the XML export panel, built with the same steps as the other export
        /// buttons.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::LorriLia.Component.Web.UI.OcButton @__BuildControlbtnExportXml() {
            global::LorriLia.Component.Web.UI.OcButton @__ctrl;
            @__ctrl = new global::LorriLia.Component.Web.UI.OcButton();
            this.btnExportXml = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ContentTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control33));
            @__ctrl.ID = "btnExportXml";
            @__ctrl.Primary = true;
            @__ctrl.CommandName = "ExportXml";
            @__ctrl.EnableViewState = false;
            @__ctrl.ButtonType = global::Telerik.Web.UI.RadButtonType.StandardButton;
            return @__ctrl;
        }
        
        /// <summary>
        /// Cancel link for the XML export panel.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.HyperLink @__BuildControlhypCancelXml() {
            global::System.Web.UI.WebControls.HyperLink @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.HyperLink();
            this.hypCancelXml = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "hypCancelXml";
            @__ctrl.Text = "Cancel";
            @__ctrl.CssClass = "cancel-link";
            return @__ctrl;
        }
        
        /// <summary>
        /// The whole XML export layout sits in one server cell: a literal 100%-wide table with rows
        /// for the heading, the message and the buttons. Only the label, literal, button and link
        /// are server controls.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control32() {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            global::System.Web.UI.IParserAccessor __parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            __parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                <table style=\"width: 100%\">\r\n                                    <tr>\r\n                                        <td>\r\n                                            "));
            global::System.Web.UI.WebControls.Label __ctrl1;
            __ctrl1 = this.@__BuildControllblExportXml();
            __parser.AddParsedSubObject(__ctrl1);
            __parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                        </td>\r\n                                    </tr>\r\n                                    <tr>\r\n                                        <td>\r\n                                            "));
            global::System.Web.UI.WebControls.Literal __ctrl2;
            __ctrl2 = this.@__BuildControlmessage3();
            __parser.AddParsedSubObject(__ctrl2);
            __parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                        </td>\r\n                                    </tr>\r\n                                    <tr>\r\n                                        <td class=\"p-t-24\">\r\n                                            "));
            global::LorriLia.Component.Web.UI.OcButton __ctrl3;
            __ctrl3 = this.@__BuildControlbtnExportXml();
            __parser.AddParsedSubObject(__ctrl3);
            __parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                            "));
            global::System.Web.UI.WebControls.HyperLink __ctrl4;
            __ctrl4 = this.@__BuildControlhypCancelXml();
            __parser.AddParsedSubObject(__ctrl4);
            __parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                        </td>\r\n                                    </tr>\r\n                                </table>\r\n                            "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Fills rowExportXml with its only cell.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control31(global::System.Web.UI.HtmlControls.HtmlTableCellCollection @__ctrl) {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control32();
            @__ctrl.Add(@__ctrl1);
        }
        
        /// <summary>
        /// Unlike most rows, this row has an ID and a field. Runtime code can hide or show it on
        /// its own, independent of the exportXml table around it.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.HtmlControls.HtmlTableRow @__BuildControlrowExportXml() {
            global::System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableRow();
            this.rowExportXml = @__ctrl;
            @__ctrl.ID = "rowExportXml";
            this.@__BuildControl__control31(@__ctrl.Cells);
            return @__ctrl;
        }
        
        /// <summary>
        /// The XML export table has just this one named row.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control30(global::System.Web.UI.HtmlControls.HtmlTableRowCollection @__ctrl) {
            global::System.Web.UI.HtmlControls.HtmlTableRow @__ctrl1;
            @__ctrl1 = this.@__BuildControlrowExportXml();
            @__ctrl.Add(@__ctrl1);
        }
        
        /// <summary>
        /// The XML export panel, hidden like the others until runtime code shows it.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.HtmlControls.HtmlTable @__BuildControlexportXml() {
            global::System.Web.UI.HtmlControls.HtmlTable @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTable();
            this.exportXml = @__ctrl;
            @__ctrl.ID = "exportXml";
            @__ctrl.Visible = false;
            this.@__BuildControl__control30(@__ctrl.Rows);
            return @__ctrl;
        }
        
        /// <summary>
        /// Bold heading label of the CSV import panel.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.Label @__BuildControllblImport() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.lblImport = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.Font.Bold = true;
            @__ctrl.ID = "lblImport";
            return @__ctrl;
        }
        
        /// <summary>
        /// Header cell of the CSV import table, with the oc-header class set on the cell.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control37() {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            @__ctrl.Attributes["class"] = "oc-header";
            global::System.Web.UI.IParserAccessor __parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            __parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                    "));
            global::System.Web.UI.WebControls.Label __ctrl1;
            __ctrl1 = this.@__BuildControllblImport();
            __parser.AddParsedSubObject(__ctrl1);
            __parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                            "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Fills the CSV import header row.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control36(global::System.Web.UI.HtmlControls.HtmlTableCellCollection @__ctrl) {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control37();
            @__ctrl.Add(@__ctrl1);
        }
        
        /// <summary>
        /// First row of the CSV import table.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.HtmlControls.HtmlTableRow @__BuildControl__control35() {
            global::System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableRow();
            this.@__BuildControl__control36(@__ctrl.Cells);
            return @__ctrl;
        }
        
        /// <summary>
        /// A cell made entirely of literal markup, with no server controls inside. Changing these
        /// instructions means editing this string.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control40() {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            global::System.Web.UI.IParserAccessor __parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            // The help text asks for field names in the first line of the CSV file, which the
            // import relies on to map columns.
            __parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                <table>\r\n                                    <tr>\r\n                                        <td>\r\n                                            <p>\r\n                                                Before you begin the import:\r\n                                            </p>\r\n                                            <ol>\r\n                                                <li>The first line of the csv file should contain the field name.</li>\r\n                                                <li>Change the field names to match the field names in the source.</li>\r\n                                            </ol>\r\n                                        </td>\r\n                                    </tr>\r\n                                </table>\r\n                            "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Fills the instruction row.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control39(global::System.Web.UI.HtmlControls.HtmlTableCellCollection @__ctrl) {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control40();
            @__ctrl.Add(@__ctrl1);
        }
        
        /// <summary>
        /// Second row of the CSV import table, holding the instructions.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.HtmlControls.HtmlTableRow @__BuildControl__control38() {
            global::System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableRow();
            this.@__BuildControl__control39(@__ctrl.Cells);
            return @__ctrl;
        }
        
        /// <summary>
        /// An HTML label element whose text is a literal child control rather than a property.
        /// Setting its inner text at runtime replaces that child.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.HtmlControls.HtmlGenericControl @__BuildControlloc2() {
            global::System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlGenericControl("label");
            this.loc2 = @__ctrl;
            @__ctrl.ID = "loc2";
            global::System.Web.UI.IParserAccessor __parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            // States the accepted extensions. This string is display text only; nothing in this
            // tree checks the uploaded file's extension.
            __parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("Select a .csv or .txt file to import"));
            return @__ctrl;
        }
        
        /// <summary>
        /// Wraps loc2 in whitespace literals.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control43() {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            global::System.Web.UI.IParserAccessor __parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            __parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                "));
            global::System.Web.UI.HtmlControls.HtmlGenericControl __ctrl1;
            __ctrl1 = this.@__BuildControlloc2();
            __parser.AddParsedSubObject(__ctrl1);
            __parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                            "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Fills the third row with the prompt cell.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control42(global::System.Web.UI.HtmlControls.HtmlTableCellCollection @__ctrl) {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control43();
            @__ctrl.Add(@__ctrl1);
        }
        
        /// <summary>
        /// Third row of the CSV import table, holding the file prompt.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.HtmlControls.HtmlTableRow @__BuildControl__control41() {
            global::System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableRow();
            this.@__BuildControl__control42(@__ctrl.Cells);
            return @__ctrl;
        }
        
        /// <summary>
        /// Caption for the CSV file input, placed inside Td1.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.Localize @__BuildControlloc3() {
            global::System.Web.UI.WebControls.Localize @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Localize();
            this.loc3 = @__ctrl;
            @__ctrl.ID = "loc3";
            @__ctrl.Text = "File:";
            return @__ctrl;
        }
        
        /// <summary>
        /// A server-side cell inside a literal table. The surrounding table and tr tags are plain
        /// text from the parent cell, so hiding Td1 removes only this cell and leaves the literal
        /// row markup in place.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell @__BuildControlTd1() {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            this.Td1 = @__ctrl;
            @__ctrl.ID = "Td1";
            @__ctrl.Attributes["class"] = "nowrap";
            global::System.Web.UI.IParserAccessor __parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            __parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                            "));
            global::System.Web.UI.WebControls.Localize __ctrl1;
            __ctrl1 = this.@__BuildControlloc3();
            __parser.AddParsedSubObject(__ctrl1);
            __parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                        "));
            return @__ctrl;
        }
        
        /// <summary>
        /// The CSV file input. Its field fileUpload gives import code access to the posted file.
        /// Unlike xmlUpload it sets no Name.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.HtmlControls.HtmlInputFile @__BuildControlfileUpload() {
            global::System.Web.UI.HtmlControls.HtmlInputFile @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlInputFile();
            this.fileUpload = @__ctrl;
            @__ctrl.Attributes["type"] = "file";
            @__ctrl.ID = "fileUpload";
            // Size sets only the visible width of the input box in characters. It does not limit
            // the size of the file.
            @__ctrl.Size = 40;
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the file selection box: a literal 60%-wide table with the boxBorder class,
        /// holding Td1 and the file input in one row.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control46() {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            global::System.Web.UI.IParserAccessor __parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            __parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                <table cellpadding=\"2\" cellspacing=\"2\" style=\"width: 60%\" class=\"boxBorder\">\r\n                                    <tr>\r\n                                        "));
            global::System.Web.UI.HtmlControls.HtmlTableCell __ctrl1;
            __ctrl1 = this.@__BuildControlTd1();
            __parser.AddParsedSubObject(__ctrl1);
            __parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                        <td>\r\n                                            "));
            global::System.Web.UI.HtmlControls.HtmlInputFile __ctrl2;
            __ctrl2 = this.@__BuildControlfileUpload();
            __parser.AddParsedSubObject(__ctrl2);
            __parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                        </td>\r\n                                    </tr>\r\n                                </table>\r\n                            "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Fills the fourth row with the file selection cell.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control45(global::System.Web.UI.HtmlControls.HtmlTableCellCollection @__ctrl) {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control46();
            @__ctrl.Add(@__ctrl1);
        }
        
        /// <summary>
        /// Fourth row of the CSV import table, holding the file input.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.HtmlControls.HtmlTableRow @__BuildControl__control44() {
            global::System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableRow();
            this.@__BuildControl__control45(@__ctrl.Cells);
            return @__ctrl;
        }
        
        /// <summary>
        /// The duplicate-columns user control, created and linked to the page like the other user
        /// controls and stored in duplicateCSV.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::ASP.general_metabase_duplicatecolumns_ascx @__BuildControlduplicateCSV() {
            global::ASP.general_metabase_duplicatecolumns_ascx @__ctrl;
            @__ctrl = new global::ASP.general_metabase_duplicatecolumns_ascx();
            this.duplicateCSV = @__ctrl;
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "duplicateCSV";
            // This control stays hidden until the parent row and this control are both switched
            // on.
            @__ctrl.Visible = false;
            return @__ctrl;
        }
        
        /// <summary>
        /// Holds duplicateCSV in a cell with the p-t-12 class.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control48() {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            @__ctrl.Attributes["class"] = "p-t-12";
            global::System.Web.UI.IParserAccessor __parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            __parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                "));
            global::ASP.general_metabase_duplicatecolumns_ascx __ctrl1;
            __ctrl1 = this.@__BuildControlduplicateCSV();
            __parser.AddParsedSubObject(__ctrl1);
            __parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                            "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Fills the duplicates row with its only cell.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control47(global::System.Web.UI.HtmlControls.HtmlTableCellCollection @__ctrl) {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control48();
            @__ctrl.Add(@__ctrl1);
        }
        
        /// <summary>
        /// A named row with a field, so runtime code can toggle it without touching the rest of the
        /// import table.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.HtmlControls.HtmlTableRow @__BuildControltrDuplicates() {
            global::System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableRow();
            this.trDuplicates = @__ctrl;
            @__ctrl.ID = "trDuplicates";
            // The duplicates row and the duplicate-columns control inside it are both hidden. Both
            // must be made visible for the control to render, because a hidden row hides its
            // children whatever their own setting.
            @__ctrl.Visible = false;
            this.@__BuildControl__control47(@__ctrl.Cells);
            return @__ctrl;
        }
        
        /// <summary>
        /// Template body for btnImport. It uses the import icon and an Import caption instead of
        /// the export ones.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control52(global::System.Web.UI.Control @__ctrl) {
            global::System.Web.UI.IParserAccessor __parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            __parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                \t\t<i class=\"icon-oc-import buttonIcon\"></i>Import&nbsp;\r\n                                \t"));
        }
        
        /// <summary>
        /// Action button of the CSV import panel. The import button is built with the same steps as
        /// the export buttons, differing only in template and command name.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::LorriLia.Component.Web.UI.OcButton @__BuildControlbtnImport() {
            global::LorriLia.Component.Web.UI.OcButton @__ctrl;
            @__ctrl = new global::LorriLia.Component.Web.UI.OcButton();
            this.btnImport = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ContentTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control52));
            @__ctrl.ID = "btnImport";
            @__ctrl.Primary = true;
            @__ctrl.CommandName = "ImportCRM";
            @__ctrl.EnableViewState = false;
            @__ctrl.ButtonType = global::Telerik.Web.UI.RadButtonType.StandardButton;
            return @__ctrl;
        }
        
        /// <summary>
        /// Cancel link for the CSV import panel.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.HyperLink @__BuildControlhypCancel3() {
            global::System.Web.UI.WebControls.HyperLink @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.HyperLink();
            this.hypCancel3 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "hypCancel3";
            @__ctrl.Text = "Cancel";
            @__ctrl.CssClass = "cancel-link";
            return @__ctrl;
        }
        
        /// <summary>
        /// Unlike the export panels, the import button and cancel link sit directly in a p-t-24
        /// cell, with no nested literal table.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control51() {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            @__ctrl.Attributes["class"] = "p-t-24";
            global::System.Web.UI.IParserAccessor __parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            __parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                "));
            global::LorriLia.Component.Web.UI.OcButton __ctrl1;
            __ctrl1 = this.@__BuildControlbtnImport();
            __parser.AddParsedSubObject(__ctrl1);
            __parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                "));
            global::System.Web.UI.WebControls.HyperLink __ctrl2;
            __ctrl2 = this.@__BuildControlhypCancel3();
            __parser.AddParsedSubObject(__ctrl2);
            __parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                            "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Fills the last row of the CSV import table.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control50(global::System.Web.UI.HtmlControls.HtmlTableCellCollection @__ctrl) {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control51();
            @__ctrl.Add(@__ctrl1);
        }
        
        /// <summary>
        /// Last row of the CSV import table, holding the import button and cancel link.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.HtmlControls.HtmlTableRow @__BuildControl__control49() {
            global::System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableRow();
            this.@__BuildControl__control50(@__ctrl.Cells);
            return @__ctrl;
        }
        
        /// <summary>
        /// Adds six rows in display order: header, instructions, prompt, file input, duplicates,
        /// then buttons.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control34(global::System.Web.UI.HtmlControls.HtmlTableRowCollection @__ctrl) {
            global::System.Web.UI.HtmlControls.HtmlTableRow @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control35();
            @__ctrl.Add(@__ctrl1);
            global::System.Web.UI.HtmlControls.HtmlTableRow @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control38();
            @__ctrl.Add(@__ctrl2);
            global::System.Web.UI.HtmlControls.HtmlTableRow @__ctrl3;
            @__ctrl3 = this.@__BuildControl__control41();
            @__ctrl.Add(@__ctrl3);
            global::System.Web.UI.HtmlControls.HtmlTableRow @__ctrl4;
            @__ctrl4 = this.@__BuildControl__control44();
            @__ctrl.Add(@__ctrl4);
            global::System.Web.UI.HtmlControls.HtmlTableRow @__ctrl5;
            // The duplicates row sits between the file input and the import button, so any
            // duplicate-column choices appear before the user confirms the import.
            @__ctrl5 = this.@__BuildControltrDuplicates();
            @__ctrl.Add(@__ctrl5);
            global::System.Web.UI.HtmlControls.HtmlTableRow @__ctrl6;
            @__ctrl6 = this.@__BuildControl__control49();
            @__ctrl.Add(@__ctrl6);
        }
        
        /// <summary>
        /// The CSV import panel, stored in importCsv and hidden at build time.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.HtmlControls.HtmlTable @__BuildControlimportCsv() {
            global::System.Web.UI.HtmlControls.HtmlTable @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTable();
            this.importCsv = @__ctrl;
            @__ctrl.ID = "importCsv";
            @__ctrl.Visible = false;
            this.@__BuildControl__control34(@__ctrl.Rows);
            return @__ctrl;
        }
        
        /// <summary>
        /// Bold heading label of the XML import panel, with its text left to runtime code.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.Label @__BuildControllblImport1() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.lblImport1 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.Font.Bold = true;
            @__ctrl.ID = "lblImport1";
            return @__ctrl;
        }
        
        /// <summary>
        /// An HTML label whose instruction text is a literal child. Assigning inner text at runtime
        /// replaces that child.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.HtmlControls.HtmlGenericControl @__BuildControlloc4() {
            global::System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlGenericControl("label");
            this.loc4 = @__ctrl;
            @__ctrl.ID = "loc4";
            global::System.Web.UI.IParserAccessor __parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            // The label text states that the XML import expects a file in ocXml format.
            __parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("Select the file to import (the file should be an xml file with ocXml format) and click on the import button"));
            return @__ctrl;
        }
        
        /// <summary>
        /// Caption for the XML file input. It has its own ID and field, separate from loc3 in the
        /// CSV panel.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.Localize @__BuildControlloc5() {
            global::System.Web.UI.WebControls.Localize @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Localize();
            this.loc5 = @__ctrl;
            @__ctrl.ID = "loc5";
            @__ctrl.Text = "File:";
            return @__ctrl;
        }
        
        /// <summary>
        /// The XML file input, read through the xmlUpload field by import code.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.HtmlControls.HtmlInputFile @__BuildControlxmlUpload() {
            global::System.Web.UI.HtmlControls.HtmlInputFile @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlInputFile();
            this.xmlUpload = @__ctrl;
            @__ctrl.Attributes["type"] = "file";
            @__ctrl.ID = "xmlUpload";
            // The explicit name keeps the posted file field under the key xmlUpload in the
            // request's file collection. The CSV input sets only an ID, so its posted key comes
            // from the naming container instead.
            @__ctrl.Name = "xmlUpload";
            @__ctrl.Size = 40;
            return @__ctrl;
        }
        
        /// <summary>
        /// Template body for btnXmlImport, with the same import icon and caption as btnImport.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control56(global::System.Web.UI.Control @__ctrl) {
            global::System.Web.UI.IParserAccessor __parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            __parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                            \t\t<i class=\"icon-oc-import buttonIcon\"></i>Import&nbsp;\r\n                                            \t"));
        }
        
        /// <summary>
        /// Action button of the XML import panel, built with the same steps as btnImport.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::LorriLia.Component.Web.UI.OcButton @__BuildControlbtnXmlImport() {
            global::LorriLia.Component.Web.UI.OcButton @__ctrl;
            @__ctrl = new global::LorriLia.Component.Web.UI.OcButton();
            this.btnXmlImport = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ContentTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control56));
            @__ctrl.ID = "btnXmlImport";
            @__ctrl.Primary = true;
            @__ctrl.CommandName = "XmlImportCRM";
            @__ctrl.EnableViewState = false;
            @__ctrl.ButtonType = global::Telerik.Web.UI.RadButtonType.StandardButton;
            return @__ctrl;
        }
        
        /// <summary>
        /// Cancel link for the XML import panel.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.HyperLink @__BuildControlhypCancel4() {
            global::System.Web.UI.WebControls.HyperLink @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.HyperLink();
            this.hypCancel4 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "hypCancel4";
            @__ctrl.Text = "Cancel";
            @__ctrl.CssClass = "cancel-link";
            return @__ctrl;
        }
        
        /// <summary>
        /// The whole XML import layout sits in one server cell of literal nested tables: heading,
        /// instructions, a 60%-wide file box, then the buttons. Only the named controls are server
        /// controls.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control55() {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            global::System.Web.UI.IParserAccessor __parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            __parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                <table style=\"width: 100%\">\r\n                                    <tr>\r\n                                        <td>\r\n                                            "));
            global::System.Web.UI.WebControls.Label __ctrl1;
            __ctrl1 = this.@__BuildControllblImport1();
            __parser.AddParsedSubObject(__ctrl1);
            __parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                        </td>\r\n                                    </tr>\r\n                                    <tr>\r\n                                        <td>\r\n                                            "));
            global::System.Web.UI.HtmlControls.HtmlGenericControl __ctrl2;
            __ctrl2 = this.@__BuildControlloc4();
            __parser.AddParsedSubObject(__ctrl2);
            __parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                        </td>\r\n                                    </tr>\r\n                                    <tr>\r\n                                        <td>\r\n                                            <table cellpadding=\"2\" cellspacing=\"2\" style=\"width: 60%\" class=\"boxBorder\">\r\n                                                <tr>\r\n                                                    <td style=\"white-space: nowrap\">\r\n                                                        "));
            global::System.Web.UI.WebControls.Localize __ctrl3;
            __ctrl3 = this.@__BuildControlloc5();
            __parser.AddParsedSubObject(__ctrl3);
            __parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                                    </td>\r\n                                                    <td>\r\n                                                        "));
            global::System.Web.UI.HtmlControls.HtmlInputFile __ctrl4;
            __ctrl4 = this.@__BuildControlxmlUpload();
            __parser.AddParsedSubObject(__ctrl4);
            __parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                                    </td>\r\n                                                </tr>\r\n                                            </table>\r\n                                        </td>\r\n                                    </tr>\r\n                                    <tr>\r\n                                        <td class=\"p-t-24\">\r\n                                            "));
            global::LorriLia.Component.Web.UI.OcButton __ctrl5;
            __ctrl5 = this.@__BuildControlbtnXmlImport();
            __parser.AddParsedSubObject(__ctrl5);
            __parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                            "));
            global::System.Web.UI.WebControls.HyperLink __ctrl6;
            __ctrl6 = this.@__BuildControlhypCancel4();
            __parser.AddParsedSubObject(__ctrl6);
            __parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                        </td>\r\n                                    </tr>\r\n                                </table>\r\n                            "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Fills rowImportXml with its only cell.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control54(global::System.Web.UI.HtmlControls.HtmlTableCellCollection @__ctrl) {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control55();
            @__ctrl.Add(@__ctrl1);
        }
        
        /// <summary>
        /// Named row with a field, so runtime code can toggle it apart from the importXml table.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.HtmlControls.HtmlTableRow @__BuildControlrowImportXml() {
            global::System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableRow();
            this.rowImportXml = @__ctrl;
            @__ctrl.ID = "rowImportXml";
            this.@__BuildControl__control54(@__ctrl.Cells);
            return @__ctrl;
        }
        
        /// <summary>
        /// The XML import table has just this one named row.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control53(global::System.Web.UI.HtmlControls.HtmlTableRowCollection @__ctrl) {
            global::System.Web.UI.HtmlControls.HtmlTableRow @__ctrl1;
            @__ctrl1 = this.@__BuildControlrowImportXml();
            @__ctrl.Add(@__ctrl1);
        }
        
        /// <summary>
        /// The XML import panel, the last of the five hidden tables.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.HtmlControls.HtmlTable @__BuildControlimportXml() {
            global::System.Web.UI.HtmlControls.HtmlTable @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTable();
            this.importXml = @__ctrl;
            @__ctrl.ID = "importXml";
            @__ctrl.Visible = false;
            this.@__BuildControl__control53(@__ctrl.Rows);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the server form that holds every interactive control on the page. Buttons and
        /// file inputs outside it would not post back, so new inputs belong inside this builder.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.HtmlControls.HtmlForm @__BuildControlocform() {
            global::System.Web.UI.HtmlControls.HtmlForm @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlForm();
            this.ocform = @__ctrl;
            @__ctrl.ID = "ocform";
            global::System.Web.UI.IParserAccessor __parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            __parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n        "));
            global::LorriLia.CustomControl.ZenreNoResource __ctrl1;
            // ZenreNoResource1 is the first child of the form.
            __ctrl1 = this.@__BuildControlZenreNoResource1();
            __parser.AddParsedSubObject(__ctrl1);
            __parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n        "));
            global::LorriLia.Component.Web.UI.OCScriptManager __ctrl2;
            // The script manager follows ZenreNoResource1 and comes before the button bar and all
            // panels.
            __ctrl2 = this.@__BuildControlScriptManager1();
            __parser.AddParsedSubObject(__ctrl2);
            __parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n        "));
            global::ASP.crm_buttonbarctrl_ascx __ctrl3;
            __ctrl3 = this.@__BuildControlmenuup();
            __parser.AddParsedSubObject(__ctrl3);
            // The layout order is button bar, notification, then the five panels in sequence:
            // export all, filtered export, XML export, CSV import and XML import.
            __parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n        <table class=\"topgap\">\r\n            <tr>\r\n                <td>\r\n                    "));
            global::ASP.usercontrol_notify_ascx __ctrl4;
            __ctrl4 = this.@__BuildControlnotifyMsg();
            // notifyMsg fills the first row of the layout table.
            __parser.AddParsedSubObject(__ctrl4);
            __parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                </td>\r\n            </tr>\r\n            <tr>\r\n                <td>\r\n                    "));
            global::System.Web.UI.HtmlControls.HtmlTable __ctrl5;
            __ctrl5 = this.@__BuildControlexportAllCsv();
            // The five panels share one cell of the layout table. They are added one after
            // another, so any that are made visible stack vertically in this order.
            __parser.AddParsedSubObject(__ctrl5);
            __parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                    "));
            global::System.Web.UI.HtmlControls.HtmlTable __ctrl6;
            __ctrl6 = this.@__BuildControlexportCsv();
            __parser.AddParsedSubObject(__ctrl6);
            __parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                    "));
            global::System.Web.UI.HtmlControls.HtmlTable __ctrl7;
            __ctrl7 = this.@__BuildControlexportXml();
            __parser.AddParsedSubObject(__ctrl7);
            __parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                    "));
            global::System.Web.UI.HtmlControls.HtmlTable __ctrl8;
            __ctrl8 = this.@__BuildControlimportCsv();
            __parser.AddParsedSubObject(__ctrl8);
            __parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                    "));
            global::System.Web.UI.HtmlControls.HtmlTable __ctrl9;
            __ctrl9 = this.@__BuildControlimportXml();
            __parser.AddParsedSubObject(__ctrl9);
            __parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                </td>\r\n            </tr>\r\n        </table>\r\n    "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the body element, stored in the Body field, with the form as its only server
        /// child.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.HtmlControls.HtmlGenericControl @__BuildControlBody() {
            global::System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlGenericControl("body");
            this.Body = @__ctrl;
            @__ctrl.ID = "Body";
            global::System.Web.UI.IParserAccessor __parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            __parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n    "));
            global::System.Web.UI.HtmlControls.HtmlForm __ctrl1;
            __ctrl1 = this.@__BuildControlocform();
            // The form is built inside the body builder, so it is created only after the head has
            // been added to the page.
            __parser.AddParsedSubObject(__ctrl1);
            __parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n"));
            return @__ctrl;
        }
        
        /// <summary>
        /// The root builder that the page's framework initialisation calls. It takes the page as a
        /// parameter and adds the doctype, head, body and closing html literals to it in render
        /// order.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControlTree(global::ASP.crm_sync_aspx @__ctrl) {
            // The page-level settings are applied before any content is parsed into the tree.
            @__ctrl.EnableEventValidation = false;
            // Culture is initialised before any literal or control is added, so text created
            // during the build uses the request's culture.
            this.InitializeCulture();
            global::System.Web.UI.IParserAccessor __parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            // The doctype and opening html tag are literal text, not controls.
            __parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n<!DOCTYPE html>\r\n<html xmlns=\"http://www.w3.org/1999/xhtml\">\r\n"));
            global::System.Web.UI.HtmlControls.HtmlHead __ctrl1;
            __ctrl1 = this.@__BuildControlhead();
            // The head must be built as an HtmlHead child of the page so that the page's
            // header-related members have an element to work with.
            __parser.AddParsedSubObject(__ctrl1);
            __parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n"));
            global::System.Web.UI.HtmlControls.HtmlGenericControl __ctrl2;
            __ctrl2 = this.@__BuildControlBody();
            __parser.AddParsedSubObject(__ctrl2);
            // The closing html tag is the last child, so anything added to the page after the
            // build renders after it.
            __parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n</html>\r\n"));
        }
        
        /// <summary>
        /// FrameworkInitialize method.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        protected override void FrameworkInitialize() {
            // The base initialisation runs first, before any child controls exist.
            base.FrameworkInitialize();
            // The whole control tree is built before the file dependencies are attached, so every
            // child control already exists when the base page starts using the dependency list.
            this.@__BuildControlTree(this);
            // Every instance attaches the same static dependency object that the first constructor
            // built, without rebuilding the path list.
            this.AddWrappedFileDependencies(global::ASP.crm_sync_aspx.@__fileDependencies);
        }
        
        /// <summary>
        /// GetTypeHashCode method.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        public override int GetTypeHashCode() {
            // This fixed value identifies the page's type layout. It only changes when the markup
            // that produced this class changes.
            return 1752660107;
        }
        
        /// <summary>
        /// ProcessRequest method.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        public override void ProcessRequest(global::System.Web.HttpContext context) {
            // This delegates directly to the base page pipeline. The interfaces on the class give
            // the handler read-write session access.
            base.ProcessRequest(context);
        }
    }
}

#pragma warning restore 1591
