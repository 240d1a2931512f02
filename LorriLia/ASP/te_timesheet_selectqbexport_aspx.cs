/*
 * Builds the timesheet export page: a head, a body and one server form that holds instruction
 * text, Select All and Clear All links, a repeater of timesheet rows, a not-found row and
 * Previous, Export and Cancel buttons. FrameworkInitialize drives construction: it sets the shared
 * string resource, then __BuildControlTree calls the builder methods from the outside in. Each
 * builder creates one control, stores it in an inherited field where one exists, and appends it to
 * its parent in render order. The repeater's row template is rebuilt for every data item, so row
 * controls get no fields. Static fields hold the file dependency list, which the first instance
 * constructed fills.
 */
namespace ASP {
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Drawing;
    using System.IO;
    using System.Web;
    using System.Web.Caching;
    using System.Web.Compilation;
    using System.Web.DynamicData;
    using System.Web.Handlers;
    using System.Web.Hosting;
    using System.Web.Profile;
    using System.Web.Security;
    using System.Web.SessionState;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    using System.Web.UI.WebControls.Adapters;
    using System.Web.UI.WebControls.Expressions;
    using System.Web.UI.DataVisualization.Charting;
    using System.Web.UI.WebControls.Adapters;
    using System.Xml.XPath;
    using System.Xml.Xsl;
    using LorriLia.General.Security;
    using LorriLia.General;
    using LorriLia.TE.Timesheet;
    using LorriLia.Component.Web.UI;
    using LorriLia.Component;
    using LorriLia.TE;
    
    
    /// <summary>
    /// Adds only the markup-built control tree on top of SelectQBExport; IRequiresSessionState
    /// gives the page read-write session access, and IHttpHandler lets it serve requests through
    /// ProcessRequest.
    /// </summary>
    public class te_timesheet_selectqbexport_aspx : LorriLia.TE.Timesheet.SelectQBExport, System.Web.SessionState.IRequiresSessionState, System.Web.IHttpHandler {
        
        /// <summary>
        /// Flipped to true by the first constructor run, so the dependency list is built once and
        /// then shared by every later instance in the process.
        /// </summary>
        private static bool @__initialized;
        
        /// <summary>
        /// Passed to SetStringResourcePointer in FrameworkInitialize; the
        /// CreateResourceBasedLiteralControl calls in the form builder then read their literal
        /// markup out of it by offset and length.
        /// </summary>
        private static object @__stringResource;
        
        /// <summary>
        /// Wrapped list of the page file and the user-control files it depends on, attached to each
        /// instance in FrameworkInitialize so a change to any listed file invalidates the compiled
        /// page.
        /// </summary>
        private static object @__fileDependencies;

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public te_timesheet_selectqbexport_aspx() {
            string[] dependencies;
            // Set on every instance, not only the first, because it is per-object state that the
            // control uses to resolve app-relative paths.
            this.AppRelativeVirtualPath = "~/TE/Timesheet/selectQBExport.aspx";
            // Only the first construction enters this block; each later instance skips straight to
            // reusing the stored dependencies.
            if ((global::ASP.te_timesheet_selectqbexport_aspx.@__initialized == false)) {
                // Five entries: the page itself plus four user-control files; the array size must
                // match the number of assignments below or an index error is thrown.
                dependencies = new string[5];
                dependencies[0] = "~/TE/Timesheet/selectQBExport.aspx";
                dependencies[1] = "~/te/timesheet/Menus.ascx";
                dependencies[2] = "~/UserControl/Framework/Buttonbar.ascx";
                dependencies[3] = "~/te/tecomments.ascx";
                dependencies[4] = "~/te/teattachments.ascx";
                global::ASP.te_timesheet_selectqbexport_aspx.@__fileDependencies = this.GetWrappedFileDependencies(dependencies);
                // Set only after the dependencies are stored, so no instance can see the flag as
                // true while the shared list is still unset.
                global::ASP.te_timesheet_selectqbexport_aspx.@__initialized = true;
            }
        }

        /// <summary>
        /// Casts the request's profile to DefaultProfile; if the configured profile object is of
        /// another type, reading this property throws InvalidCastException.
        /// </summary>
        protected System.Web.Profile.DefaultProfile Profile {
            get {
                return ((System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }

        /// <summary>
        /// Returning false stops handlers such as Page_Load from being attached by method name, so
        /// any page event handling must be wired up explicitly.
        /// </summary>
        protected override bool SupportAutoEvents {
            get {
                return false;
            }
        }

        /// <summary>
        /// Casts the running application object to global_asax; an application instance of any
        /// other type makes this getter throw InvalidCastException.
        /// </summary>
        protected global_asax ApplicationInstance {
            get {
                return ((global_asax)(this.Context.ApplicationInstance));
            }
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTitle @__BuildControl__control2() {
            System.Web.UI.HtmlControls.HtmlTitle @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTitle();
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlHead @__BuildControlhead() {
            System.Web.UI.HtmlControls.HtmlHead @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlHead("head");
            this.head = @__ctrl;
            @__ctrl.ID = "head";
            System.Web.UI.HtmlControls.HtmlTitle @__ctrl1 = this.@__BuildControl__control2();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private LorriLia.Component.Web.UI.OCScriptManager @__BuildControlScriptManager1() {
            LorriLia.Component.Web.UI.OCScriptManager @__ctrl;
            @__ctrl = new LorriLia.Component.Web.UI.OCScriptManager();
            this.ScriptManager1 = @__ctrl;
            @__ctrl.ID = "ScriptManager1";
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private ASP.te_timesheet_menus_ascx @__BuildControlmenuup() {
            ASP.te_timesheet_menus_ascx @__ctrl;
            @__ctrl = new ASP.te_timesheet_menus_ascx();
            this.menuup = @__ctrl;
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "menuup";
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Localize @__BuildControlloc1() {
            System.Web.UI.WebControls.Localize @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Localize();
            this.loc1 = @__ctrl;
            @__ctrl.ID = "loc1";
            @__ctrl.Text = "Timesheet and Expense Export";
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Localize @__BuildControlloc2() {
            System.Web.UI.WebControls.Localize @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Localize();
            this.loc2 = @__ctrl;
            @__ctrl.ID = "loc2";
            // Contains the HTML entity &reg;. Localize renders its text without encoding, so the
            // entity appears as a symbol. Encoding this text would show the raw entity instead.
            @__ctrl.Text = "Step 5: Select the Timesheets to export and import into Quickbooks&reg;";
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Localize @__BuildControlloc4() {
            System.Web.UI.WebControls.Localize @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Localize();
            this.loc4 = @__ctrl;
            @__ctrl.ID = "loc4";
            @__ctrl.Text = "Select the Timesheets to be included for the export.";
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Localize @__BuildControlloc5() {
            System.Web.UI.WebControls.Localize @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Localize();
            this.loc5 = @__ctrl;
            @__ctrl.ID = "loc5";
            @__ctrl.Text = "Click on Export. Save the exported file with a .iif extension on your computer. This" +
                " file needs to be imported into QuickBooks&reg;.";
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Localize @__BuildControlloc6() {
            System.Web.UI.WebControls.Localize @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Localize();
            this.loc6 = @__ctrl;
            @__ctrl.ID = "loc6";
            @__ctrl.Text = "Open the Company file in QuickBooks&reg;.";
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Localize @__BuildControlloc7() {
            System.Web.UI.WebControls.Localize @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Localize();
            this.loc7 = @__ctrl;
            @__ctrl.ID = "loc7";
            // The EM tags in this text reach the browser as real emphasis markup, for the same
            // reason the registered-mark entities in the other steps render as symbols.
            @__ctrl.Text = "From the <EM>File </EM>menu select <EM>Timer </EM>and the select <EM>Import Activitie" +
                "s from Timer...</EM>";
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Localize @__BuildControlloc8() {
            System.Web.UI.WebControls.Localize @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Localize();
            this.loc8 = @__ctrl;
            @__ctrl.ID = "loc8";
            @__ctrl.Text = "When prompted, enter or select the file to Import. This will import the LorriLia" +
                " Timesheets into QuickBooks&reg;.";
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.LinkButton @__BuildControllnkSelectAll() {
            System.Web.UI.WebControls.LinkButton @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.LinkButton();
            this.lnkSelectAll = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lnkSelectAll";
            @__ctrl.CssClass = "light1-m1";
            @__ctrl.Text = "Select All";
            @__ctrl.CommandName = "SelectAll";
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.LinkButton @__BuildControllnkClearAll() {
            System.Web.UI.WebControls.LinkButton @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.LinkButton();
            this.lnkClearAll = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lnkClearAll";
            @__ctrl.CssClass = "light1-m1";
            @__ctrl.Text = "Clear All";
            @__ctrl.CommandName = "ClearAll";
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Localize @__BuildControlloc9() {
            System.Web.UI.WebControls.Localize @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Localize();
            this.loc9 = @__ctrl;
            @__ctrl.ID = "loc9";
            @__ctrl.Text = "Name";
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Localize @__BuildControlloc10() {
            System.Web.UI.WebControls.Localize @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Localize();
            this.loc10 = @__ctrl;
            @__ctrl.ID = "loc10";
            @__ctrl.Text = "Week";
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Localize @__BuildControlloc11() {
            System.Web.UI.WebControls.Localize @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Localize();
            this.loc11 = @__ctrl;
            @__ctrl.ID = "loc11";
            @__ctrl.Text = "Status";
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Localize @__BuildControlloc12() {
            System.Web.UI.WebControls.Localize @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Localize();
            this.loc12 = @__ctrl;
            @__ctrl.ID = "loc12";
            @__ctrl.Text = "Approved By";
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Localize @__BuildControlloc13() {
            System.Web.UI.WebControls.Localize @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Localize();
            this.loc13 = @__ctrl;
            @__ctrl.ID = "loc13";
            @__ctrl.Text = "Comments";
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Localize @__BuildControlloc14() {
            System.Web.UI.WebControls.Localize @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Localize();
            this.loc14 = @__ctrl;
            @__ctrl.ID = "loc14";
            @__ctrl.Text = "Attachments";
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.CheckBox @__BuildControl__control4() {
            System.Web.UI.WebControls.CheckBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.CheckBox();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "chkSelect";
            @__ctrl.Checked = true;
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox @__BuildControl__control5() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "txtTimesheetId";
            @__ctrl.Visible = false;
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControl__control6() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblUserName";
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControl__control7() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblWeekStart";
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControl__control8() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblStatus";
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControl__control9() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblApprovedByUser";
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private ASP.tecomments @__BuildControl__control10() {
            ASP.tecomments @__ctrl;
            @__ctrl = new ASP.tecomments();
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "comments";
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private ASP.TEAttachments @__BuildControl__control11() {
            ASP.TEAttachments @__ctrl;
            @__ctrl = new ASP.TEAttachments();
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "attachments";
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control3(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                " +
                            "            <tr>\r\n                                <td class=\"lig" +
                            "ht1-m1\">\r\n                                    "));
            // Checkbox and hidden id share the first cell, so each row's selection and its
            // timesheet id sit side by side in the same item.
            System.Web.UI.WebControls.CheckBox @__ctrl1 = this.@__BuildControl__control4();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    " +
                            "                "));
            System.Web.UI.WebControls.TextBox @__ctrl2 = this.@__BuildControl__control5();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                " +
                            "                </td>\r\n                                <td class=" +
                            "\"light1-m1\">\r\n                                    "));
            System.Web.UI.WebControls.Label @__ctrl3 = this.@__BuildControl__control6();
            @__parser.AddParsedSubObject(@__ctrl3);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                " +
                            "                </td>\r\n                                <td class=" +
                            "\"light1-m1\">\r\n                                    "));
            System.Web.UI.WebControls.Label @__ctrl4 = this.@__BuildControl__control7();
            @__parser.AddParsedSubObject(@__ctrl4);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                " +
                            "                </td>\r\n                                <td class=" +
                            "\"light1-m1\">\r\n                                    "));
            System.Web.UI.WebControls.Label @__ctrl5 = this.@__BuildControl__control8();
            @__parser.AddParsedSubObject(@__ctrl5);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                " +
                            "                </td>\r\n                                <td class=" +
                            "\"light1-m1\">\r\n                                    "));
            System.Web.UI.WebControls.Label @__ctrl6 = this.@__BuildControl__control9();
            @__parser.AddParsedSubObject(@__ctrl6);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                " +
                            "                </td>\r\n                                <td class=" +
                            "\"light1-m1\">\r\n                                    "));
            ASP.tecomments @__ctrl7 = this.@__BuildControl__control10();
            @__parser.AddParsedSubObject(@__ctrl7);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                " +
                            "                </td>\r\n                                <td class=" +
                            "\"light1-m1\">\r\n                                    "));
            ASP.TEAttachments @__ctrl8 = this.@__BuildControl__control11();
            @__parser.AddParsedSubObject(@__ctrl8);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                " +
                            "                </td>\r\n                            </tr>\r\n       " +
                            "                 "));
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Repeater @__BuildControlrptExportTimesheets() {
            System.Web.UI.WebControls.Repeater @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Repeater();
            this.rptExportTimesheets = @__ctrl;
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control3));
            @__ctrl.ID = "rptExportTimesheets";
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Localize @__BuildControlloc15() {
            System.Web.UI.WebControls.Localize @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Localize();
            this.loc15 = @__ctrl;
            @__ctrl.ID = "loc15";
            @__ctrl.Text = "No Timesheets found**";
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control13() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            @__ctrl.ColSpan = 7;
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "light1-m1");
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                " +
                            "            <b>**\r\n                                "));
            System.Web.UI.WebControls.Localize @__ctrl1 = this.@__BuildControlloc15();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("</b>\r\n                " +
                            "        "));
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control12(System.Web.UI.HtmlControls.HtmlTableCellCollection @__ctrl) {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl1 = this.@__BuildControl__control13();
            @__ctrl.Add(@__ctrl1);
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableRow @__BuildControltrNotFoundRow() {
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableRow();
            this.trNotFoundRow = @__ctrl;
            @__ctrl.ID = "trNotFoundRow";
            this.@__BuildControl__control12(@__ctrl.Cells);
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private LorriLia.Component.Web.UI.OcSmallButton @__BuildControlbtnPrevious() {
            LorriLia.Component.Web.UI.OcSmallButton @__ctrl;
            @__ctrl = new LorriLia.Component.Web.UI.OcSmallButton();
            this.btnPrevious = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "btnPrevious";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("AlternateText", "Go to the Previous Screen");
            @__ctrl.EnableViewState = false;
            @__ctrl.Icon.PrimaryIconUrl = "~/images/icons/Small/Previous.gif";
            @__ctrl.Text = "<< Previous";
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private LorriLia.Component.Web.UI.OcSmallButton @__BuildControlbtnExport() {
            LorriLia.Component.Web.UI.OcSmallButton @__ctrl;
            @__ctrl = new LorriLia.Component.Web.UI.OcSmallButton();
            this.btnExport = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "btnExport";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("AlternateText", "Export the Timesheets");
            @__ctrl.EnableViewState = false;
            @__ctrl.Icon.PrimaryIconUrl = "~/images/icons/Small/Export.gif";
            @__ctrl.Text = "Export";
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private LorriLia.Component.Web.UI.OcSmallButton @__BuildControlbtnCancel() {
            LorriLia.Component.Web.UI.OcSmallButton @__ctrl;
            @__ctrl = new LorriLia.Component.Web.UI.OcSmallButton();
            this.btnCancel = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "btnCancel";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("AlternateText", "Cancel out from the Export");
            @__ctrl.EnableViewState = false;
            @__ctrl.Icon.PrimaryIconUrl = "~/images/icons/Small/cancel.gif";
            @__ctrl.Text = "Cancel";
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlForm @__BuildControlocform() {
            System.Web.UI.HtmlControls.HtmlForm @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlForm();
            this.ocform = @__ctrl;
            @__ctrl.ID = "ocform";
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));
            LorriLia.Component.Web.UI.OCScriptManager @__ctrl1 = this.@__BuildControlScriptManager1();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));
            ASP.te_timesheet_menus_ascx @__ctrl2 = this.@__BuildControlmenuup();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    <table class" +
                            "=\"topgap\">\r\n        <tr>\r\n            <td>\r\n                "));
            System.Web.UI.WebControls.Localize @__ctrl3 = this.@__BuildControlloc1();
            @__parser.AddParsedSubObject(@__ctrl3);
            // Third argument true marks the slice as ASCII-only; the offset and length index into
            // the resource set in FrameworkInitialize.
            @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(0, 334, true));
            System.Web.UI.WebControls.Localize @__ctrl4 = this.@__BuildControlloc2();
            @__parser.AddParsedSubObject(@__ctrl4);
            @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(334, 263, true));
            System.Web.UI.WebControls.Localize @__ctrl5 = this.@__BuildControlloc4();
            @__parser.AddParsedSubObject(@__ctrl5);
            // Each instruction step is closed and the next opened with literal list-item tags, so
            // the five step texts end up as consecutive items of one list.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("</li>\r\n        " +
                            "                        <li>\r\n                                 " +
                            "   "));
            System.Web.UI.WebControls.Localize @__ctrl6 = this.@__BuildControlloc5();
            @__parser.AddParsedSubObject(@__ctrl6);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("</li>\r\n        " +
                            "                        <li>\r\n                                 " +
                            "   "));
            System.Web.UI.WebControls.Localize @__ctrl7 = this.@__BuildControlloc6();
            @__parser.AddParsedSubObject(@__ctrl7);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("</li>\r\n        " +
                            "                        <li>\r\n                                 " +
                            "   "));
            System.Web.UI.WebControls.Localize @__ctrl8 = this.@__BuildControlloc7();
            @__parser.AddParsedSubObject(@__ctrl8);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("</li>\r\n        " +
                            "                        <li>\r\n                                 " +
                            "   "));
            System.Web.UI.WebControls.Localize @__ctrl9 = this.@__BuildControlloc8();
            @__parser.AddParsedSubObject(@__ctrl9);
            // Closes the instruction list and opens the link row, whose cell spans seven columns
            // to line up with each repeater row.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("</li>\r\n        " +
                            "                    </ol>\r\n                        </td>\r\n      " +
                            "              </tr>\r\n                    <tr>\r\n                " +
                            "        <td class=\"light1-m1\" colspan=\"7\">\r\n                    " +
                            "        "));
            System.Web.UI.WebControls.LinkButton @__ctrl10 = this.@__BuildControllnkSelectAll();
            @__parser.AddParsedSubObject(@__ctrl10);
            // The separator between the two links is plain literal text, not a control, so it
            // cannot be hidden from code.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n               " +
                            "             &nbsp;|&nbsp;\r\n                            "));
            System.Web.UI.WebControls.LinkButton @__ctrl11 = this.@__BuildControllnkClearAll();
            @__parser.AddParsedSubObject(@__ctrl11);
            @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(597, 271, true));
            System.Web.UI.WebControls.Localize @__ctrl12 = this.@__BuildControlloc9();
            @__parser.AddParsedSubObject(@__ctrl12);
            // Each header label is followed by a cell close and a new gray11 cell, building the
            // header row one column at a time.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "
                            + "        </td>\r\n                        <td class=\"gray11\">\r" +
                            "\n                            "));
            System.Web.UI.WebControls.Localize @__ctrl13 = this.@__BuildControlloc10();
            @__parser.AddParsedSubObject(@__ctrl13);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "
                            + "        </td>\r\n                        <td class=\"gray11\">\r" +
                            "\n                            "));
            System.Web.UI.WebControls.Localize @__ctrl14 = this.@__BuildControlloc11();
            @__parser.AddParsedSubObject(@__ctrl14);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "
                            + "        </td>\r\n                        <td class=\"gray11\">\r" +
                            "\n                            "));
            System.Web.UI.WebControls.Localize @__ctrl15 = this.@__BuildControlloc12();
            @__parser.AddParsedSubObject(@__ctrl15);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "
                            + "        </td>\r\n                        <td class=\"gray11\">\r" +
                            "\n                            "));
            System.Web.UI.WebControls.Localize @__ctrl16 = this.@__BuildControlloc13();
            @__parser.AddParsedSubObject(@__ctrl16);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "
                            + "        </td>\r\n                        <td class=\"gray11\">\r" +
                            "\n                            "));
            System.Web.UI.WebControls.Localize @__ctrl17 = this.@__BuildControlloc14();
            @__parser.AddParsedSubObject(@__ctrl17);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "
                            + "        </td>\r\n                    </tr>\r\n                    " +
                            ""));
            // Repeater rows render right after the header row inside the same table, with the
            // not-found row after them.
            System.Web.UI.WebControls.Repeater @__ctrl18 = this.@__BuildControlrptExportTimesheets();
            @__parser.AddParsedSubObject(@__ctrl18);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n               " +
                            "     "));
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl19 = this.@__BuildControltrNotFoundRow();
            @__parser.AddParsedSubObject(@__ctrl19);
            // The button bar sits in its own seven-column row below the data, in the order
            // Previous, Export, Cancel.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n               " +
                            "     <tr>\r\n                        <td colspan=\"7\">\r\n          " +
                            "                  "));
            LorriLia.Component.Web.UI.OcSmallButton @__ctrl20 = this.@__BuildControlbtnPrevious();
            @__parser.AddParsedSubObject(@__ctrl20);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n              " +
                            "              "));
            LorriLia.Component.Web.UI.OcSmallButton @__ctrl21 = this.@__BuildControlbtnExport();
            @__parser.AddParsedSubObject(@__ctrl21);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n              " +
                            "              "));
            LorriLia.Component.Web.UI.OcSmallButton @__ctrl22 = this.@__BuildControlbtnCancel();
            @__parser.AddParsedSubObject(@__ctrl22);
            // Closes the inner table, its outer cell and row, and the outer topgap table, leaving
            // the form content complete.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                " +
                            "        </td>\r\n                    </tr>\r\n                </tab" +
                            "le>\r\n            </td>\r\n        </tr>\r\n    </table>\r\n    "));
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlGenericControl @__BuildControlBody() {
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlGenericControl("body");
            this.Body = @__ctrl;
            @__ctrl.ID = "Body";
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));
            System.Web.UI.HtmlControls.HtmlForm @__ctrl1 = this.@__BuildControlocform();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlTree(ASP.te_timesheet_selectqbexport_aspx @__ctrl) {
            this.InitializeCulture();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n<!DOCTYPE html PUBLI" +
                            "C \"-//W3C//DTD XHTML 1.1//EN\" \"http://www.w3.org/TR/xhtml11/DTD/xhtml" +
                            "11.dtd\">\r\n<html xmlns=\"http://www.w3.org/1999/xhtml\">\r\n"));
            System.Web.UI.HtmlControls.HtmlHead @__ctrl1 = this.@__BuildControlhead();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl2 = this.@__BuildControlBody();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n</html>\r\n"));
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.SetStringResourcePointer(global::ASP.te_timesheet_selectqbexport_aspx.@__stringResource, 0);
            this.@__BuildControlTree(this);
            this.AddWrappedFileDependencies(global::ASP.te_timesheet_selectqbexport_aspx.@__fileDependencies);
            // Runs last, so later reads of form fields, query string or cookies throw
            // HttpRequestValidationException for input that looks like markup.
            this.Request.ValidateInput();
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override int GetTypeHashCode() {
            return -1773768770;
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override void ProcessRequest(System.Web.HttpContext context) {
            base.ProcessRequest(context);
        }
    }
}
