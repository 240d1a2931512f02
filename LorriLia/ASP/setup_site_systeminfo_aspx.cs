/*
 * Builds the control tree for a setup page that shows system details: product and database
 * version, active user and organization counts, a license user control, a module link, a
 * three-column grid and a cancel button. The constructor records the page's file dependencies in
 * static fields once. FrameworkInitialize then sets the master page and registers a content
 * template. The body controls are created only when the master instantiates the "detailContent"
 * placeholder, each through its own helper that also stores it in an inherited field. Apart from
 * fixed captions, styles and IDs, the controls receive no values here.
 */
namespace ASP {
    using Microsoft.CSharp;
    using System;
    using System.Web;
    using System.Web.Caching;
    using System.Web.Profile;
    using System.Web.Security;
    using System.Web.SessionState;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    using Telerik.Web.UI;
    
    
    /// <summary>
    /// Inherits SystemInfo, which declares the fields such as sysInfoHeader and grdSysInfo that the
    /// helpers below assign. IRequiresSessionState gives this handler read and write access to
    /// session state during a request. IHttpHandler lets it serve the request directly through
    /// ProcessRequest.
    /// </summary>
    public class setup_site_systeminfo_aspx : LorriLia.Setup.Site.SystemInfo, System.Web.SessionState.IRequiresSessionState, System.Web.IHttpHandler {
        
        /// <summary>
        /// Static, so it is shared by every instance in the application domain. It is set to true
        /// after the first constructor fills __fileDependencies, so later constructions skip that
        /// work. There is no lock: two constructors running at the same time may both compute the
        /// list, and the later assignment replaces an equivalent value.
        /// </summary>
        private static bool __initialized;
        
        /// <summary>
        /// Holds the opaque result of GetWrappedFileDependencies. It is computed once and then
        /// handed to AddWrappedFileDependencies on every FrameworkInitialize, so all instances
        /// attach the same dependency set.
        /// </summary>
        private static object __fileDependencies;
        
        [System.Diagnostics.DebuggerNonUserCode()]
        public setup_site_systeminfo_aspx() {
            string[] dependencies;
            // Set on every instance, outside the one-time check, because each page object needs
            // its own path to resolve relative paths such as the master page file.
            this.AppRelativeVirtualPath = "~/Setup/Site/SystemInfo.aspx";
            if ((ASP.setup_site_systeminfo_aspx.__initialized == false)) {
                // Four files: the page itself, its master page and two user controls. The array
                // length must match the number of entries assigned below, or an index will fall
                // outside it.
                dependencies = new string[4];
                dependencies[0] = "~/Setup/Site/SystemInfo.aspx";
                dependencies[1] = "~/Setup/master/setup.master";
                dependencies[2] = "~/UserControl/FloMenu.ascx";
                dependencies[3] = "~/setup/site/LicenseInfo.ascx";
                // Wraps the path list once; the wrapped object is reused by all later instances
                // through the static field.
                ASP.setup_site_systeminfo_aspx.__fileDependencies = this.GetWrappedFileDependencies(dependencies);
                ASP.setup_site_systeminfo_aspx.__initialized = true;
            }
        }
        
        /// <summary>
        ///Profile 的属性
        ///</summary>
        protected System.Web.Profile.DefaultProfile Profile {
            // Casts the request's profile to DefaultProfile. A configured profile of another type
            // throws InvalidCastException here, while a null profile passes through as null.
            get {
                return ((System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }
        
        /// <summary>
        ///SupportAutoEvents 的属性
        ///</summary>
        protected override bool SupportAutoEvents {
            // Returning false means handlers such as Page_Load are not bound by name
            // automatically. Any page event handler must be attached explicitly.
            get {
                return false;
            }
        }
        
        /// <summary>
        ///ApplicationInstance 的属性
        ///</summary>
        protected global_asax ApplicationInstance {
            // Casts the running application object to global_asax. The cast throws if the
            // application instance is of another type.
            get {
                return ((global_asax)(this.Context.ApplicationInstance));
            }
        }
        
        /// <summary>
        ///BuildControlsysInfoHeader1 的帮助器。
        ///</summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label __BuildControlsysInfoHeader() {
            // Every Label helper follows the same order. The control is stored in the inherited
            // field first, then bound to this page as its template control, and then skinned
            // through ApplyStyleSheetSkin using the page's theme. Finally it receives its ID,
            // which other code can use with FindControl. The label starts with no text.
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.sysInfoHeader = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "sysInfoHeader";
            return @__ctrl;
        }
        
        /// <summary>
        ///BuildControlloc21 的帮助器。
        ///</summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Localize __BuildControlloc21() {
            // Localize controls only carry a fixed caption and take no skin. The caption is set
            // here, while the matching value label is filled elsewhere.
            System.Web.UI.WebControls.Localize @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Localize();
            this.loc21 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "loc21";
            @__ctrl.Text = "LorriLia Version:";
            return @__ctrl;
        }
        
        /// <summary>
        ///BuildControlocVersion1 的帮助器。
        ///</summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label __BuildControlocVersion() {
            // Empty label that sits in the cell next to the product version caption.
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.ocVersion = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "ocVersion";
            return @__ctrl;
        }
        
        /// <summary>
        ///BuildControlloc22 的帮助器。
        ///</summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Localize __BuildControlloc22() {
            System.Web.UI.WebControls.Localize @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Localize();
            this.loc22 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "loc22";
            @__ctrl.Text = "Database Version:";
            return @__ctrl;
        }
        
        /// <summary>
        ///BuildControldbVersion1 的帮助器。
        ///</summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label __BuildControldbVersion() {
            // Empty label for the database version. It shares a table cell with versionError,
            // separated by a non-breaking space.
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.dbVersion = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "dbVersion";
            return @__ctrl;
        }
        
        /// <summary>
        ///BuildControlversionError1 的帮助器。
        ///</summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label __BuildControlversionError() {
            // Red and hidden by default, so it shows only if other code sets Visible to true. Its
            // text is not set here.
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.versionError = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "versionError";
            @__ctrl.ForeColor = System.Drawing.Color.Red;
            @__ctrl.Visible = false;
            return @__ctrl;
        }
        
        /// <summary>
        ///BuildControlloc23 的帮助器。
        ///</summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Localize __BuildControlloc23() {
            System.Web.UI.WebControls.Localize @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Localize();
            this.loc23 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "loc23";
            @__ctrl.Text = "Active Users:";
            return @__ctrl;
        }
        
        /// <summary>
        ///BuildControllblActiveUsers1 的帮助器。
        ///</summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label __BuildControllblActiveUsers() {
            // Empty label next to the "Active Users:" caption.
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblActiveUsers = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblActiveUsers";
            return @__ctrl;
        }
        
        /// <summary>
        ///BuildControlloc24 的帮助器。
        ///</summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Localize __BuildControlloc24() {
            System.Web.UI.WebControls.Localize @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Localize();
            this.loc24 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "loc24";
            // The caption is shown exactly as written in this string.
            @__ctrl.Text = "Active Ogranizations:";
            return @__ctrl;
        }
        
        /// <summary>
        ///BuildControllblActiveGroups1 的帮助器。
        ///</summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label __BuildControllblActiveGroups() {
            // Empty label in the row captioned for organizations, although its ID speaks of
            // groups.
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblActiveGroups = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblActiveGroups";
            return @__ctrl;
        }
        
        /// <summary>
        ///BuildControlloc25 的帮助器。
        ///</summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Localize __BuildControlloc25() {
            System.Web.UI.WebControls.Localize @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Localize();
            this.loc25 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "loc25";
            @__ctrl.Text = "Current License:";
            return @__ctrl;
        }
        
        /// <summary>
        ///BuildControlLicinfo1 的帮助器。
        ///</summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private ASP.setup_site_licenseinfo_ascx __BuildControlLicinfo1() {
            // No TemplateControl or skin is set here, because a user control is its own template
            // control. InitializeAsUserControl attaches it to this page and initializes it, so its
            // own child controls are built before it is added to the table.
            ASP.setup_site_licenseinfo_ascx @__ctrl;
            @__ctrl = new ASP.setup_site_licenseinfo_ascx();
            this.Licinfo1 = @__ctrl;
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "Licinfo1";
            return @__ctrl;
        }
        
        /// <summary>
        ///BuildControlloc26 的帮助器。
        ///</summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Localize __BuildControlloc26() {
            System.Web.UI.WebControls.Localize @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Localize();
            this.loc26 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "loc26";
            @__ctrl.Text = "Modules";
            return @__ctrl;
        }
        
        /// <summary>
        ///BuildControllblModuleChoice1 的帮助器。
        ///</summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.LinkButton __BuildControllblModuleChoice() {
            // A LinkButton placed after the "Modules" caption. It posts back when clicked, and its
            // text and handler are not set here.
            System.Web.UI.WebControls.LinkButton @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.LinkButton();
            this.lblModuleChoice = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblModuleChoice";
            return @__ctrl;
        }
        
        /// <summary>
        ///BuildControl__control4 的帮助器。
        ///</summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private LorriLia.Component.Web.UI.OCGridBoundColumn __BuildControl__control4() {
            // Column helpers store nothing in fields, so these columns are reachable only through
            // the grid's column collection. Each DataField must match a field name in whatever
            // data the grid is bound to, for example "moduleName" here.
            LorriLia.Component.Web.UI.OCGridBoundColumn @__ctrl;
            @__ctrl = new LorriLia.Component.Web.UI.OCGridBoundColumn();
            @__ctrl.DataField = "moduleName";
            @__ctrl.HeaderText = "Module";
            return @__ctrl;
        }
        
        /// <summary>
        ///BuildControl__control5 的帮助器。
        ///</summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private LorriLia.Component.Web.UI.OCGridBoundColumn __BuildControl__control5() {
            LorriLia.Component.Web.UI.OCGridBoundColumn @__ctrl;
            @__ctrl = new LorriLia.Component.Web.UI.OCGridBoundColumn();
            // Binds to the "version" field of each data row.
            @__ctrl.DataField = "version";
            @__ctrl.HeaderText = "Version";
            return @__ctrl;
        }
        
        /// <summary>
        ///BuildControl__control6 的帮助器。
        ///</summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private LorriLia.Component.Web.UI.OCGridBoundColumn __BuildControl__control6() {
            LorriLia.Component.Web.UI.OCGridBoundColumn @__ctrl;
            @__ctrl = new LorriLia.Component.Web.UI.OCGridBoundColumn();
            @__ctrl.DataField = "date";
            @__ctrl.HeaderText = "Date";
            // Fixes the date column at 100 pixels wide.
            @__ctrl.ItemStyle.Width = new System.Web.UI.WebControls.Unit(100D, System.Web.UI.WebControls.UnitType.Pixel);
            // Formats the bound value with a three-letter month abbreviation, a two-digit day and
            // a four-digit year under the current culture. A value that is not a date is formatted
            // without these date parts.
            @__ctrl.DataFormatString = "{0:MMM dd, yyyy}";
            // The formatted value is written without HTML encoding.
            @__ctrl.HtmlEncode = false;
            return @__ctrl;
        }
        
        /// <summary>
        ///BuildControl__control3 的帮助器。
        ///</summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control3(Telerik.Web.UI.GridColumnCollection @__ctrl) {
            // The order of these Add calls sets the column order: Module, Version, Date.
            LorriLia.Component.Web.UI.OCGridBoundColumn __ctrl1;
            __ctrl1 = this.__BuildControl__control4();
            @__ctrl.Add(__ctrl1);
            LorriLia.Component.Web.UI.OCGridBoundColumn __ctrl2;
            __ctrl2 = this.__BuildControl__control5();
            @__ctrl.Add(__ctrl2);
            LorriLia.Component.Web.UI.OCGridBoundColumn __ctrl3;
            __ctrl3 = this.__BuildControl__control6();
            @__ctrl.Add(__ctrl3);
        }
        
        /// <summary>
        ///BuildControl__control2 的帮助器。
        ///</summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control2(Telerik.Web.UI.GridTableView @__ctrl) {
            // Columns go into the grid's MasterTableView, its top-level table.
            this.__BuildControl__control3(@__ctrl.Columns);
        }
        
        /// <summary>
        ///BuildControlgrdSysInfo 的帮助器。
        ///</summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private LorriLia.Component.Web.UI.OCGrid __BuildControlgrdSysInfo() {
            LorriLia.Component.Web.UI.OCGrid @__ctrl;
            @__ctrl = new LorriLia.Component.Web.UI.OCGrid();
            this.grdSysInfo = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "grdSysInfo";
            @__ctrl.CssClass = "ocGrid";
            // The columns are added after the ID and CSS class are set, and before the grid is
            // returned to the content builder.
            this.__BuildControl__control2(@__ctrl.MasterTableView);
            return @__ctrl;
        }
        
        /// <summary>
        ///BuildControl__control7 的帮助器。
        ///</summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control7(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser;
            @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            // This is the button's content template body: an icon element followed by the word
            // "Cancel". The enclosing whitespace is kept as part of the literal.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                \t\t<i class=\"icon-oc-cancel buttonIcon\"></i>Cancel&nbsp;\r\n  " +
                            "              \t"));
        }
        
        /// <summary>
        ///BuildControlbutCancel 的帮助器。
        ///</summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private LorriLia.Component.Web.UI.OcButton __BuildControlbutCancel() {
            LorriLia.Component.Web.UI.OcButton @__ctrl;
            @__ctrl = new LorriLia.Component.Web.UI.OcButton();
            this.butCancel = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            // The content is passed as a template, so __BuildControl__control7 runs when the
            // button instantiates its template, not during this method.
            @__ctrl.ContentTemplate = new System.Web.UI.CompiledTemplateBuilder(@__BuildControl__control7);
            @__ctrl.ID = "butCancel";
            // Added as a raw attribute. Its effect depends on how OcButton renders attributes.
            @__ctrl.SetAttribute("alternatetext", "Done");
            // View state is off for this button, so property changes made on one request are not
            // carried into the next postback.
            @__ctrl.EnableViewState = false;
            @__ctrl.ButtonType = global::Telerik.Web.UI.RadButtonType.StandardButton;
            return @__ctrl;
        }
        
        /// <summary>
        /// Fills the "detailContent" placeholder when the master page instantiates it. It
        /// alternates literal HTML with controls, and the order of AddParsedSubObject calls is the
        /// render order. The layout is a header row and a bordered inner table of four caption and
        /// value rows, followed by the license caption and control, the modules caption and link,
        /// the grid, and the cancel button. Moving a control means moving the surrounding literal
        /// fragments with it so the table tags stay balanced.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControlcont(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser;
            @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n \r\n    <table border=\"0\" cellspacing=\"3\" cellpadding=\"3\" class=\"topgap\">\r\n   " +
                        "     <tr>\r\n            <td class=\" fw-bold\" colspan=\"2\">\r\n                "));
            // The header label sits in a bold cell that spans both columns.
            System.Web.UI.WebControls.Label __ctrl0;
            __ctrl0 = this.__BuildControlsysInfoHeader();
            @__parser.AddParsedSubObject(__ctrl0);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("&nbsp;\r\n            </td>\r\n        </tr>\r\n        <tr>\r\n            <td colspan=\"2" +
                        "\">\r\n                <table class=\"boxBorder\">\r\n                    <tr>\r\n     " +
                        "                   <td >\r\n                            "));
            System.Web.UI.WebControls.Localize __ctrl1;
            __ctrl1 = this.__BuildControlloc21();
            @__parser.AddParsedSubObject(__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        </td>\r\n                        <td >\r\n  " +
                        "                          "));
            System.Web.UI.WebControls.Label __ctrl2;
            __ctrl2 = this.__BuildControlocVersion();
            @__parser.AddParsedSubObject(__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        </td>\r\n                    </tr>\r\n                    <" +
                        "tr>\r\n                        <td >\r\n                            "));
            System.Web.UI.WebControls.Localize __ctrl3;
            __ctrl3 = this.__BuildControlloc22();
            @__parser.AddParsedSubObject(__ctrl3);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        </td>\r\n                        <td >\r\n  " +
                        "                          "));
            System.Web.UI.WebControls.Label __ctrl4;
            __ctrl4 = this.__BuildControldbVersion();
            @__parser.AddParsedSubObject(__ctrl4);
            // A non-breaking space separates dbVersion from the hidden error label inside the same
            // cell.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            &nbsp;\r\n                            "));
            System.Web.UI.WebControls.Label __ctrl5;
            __ctrl5 = this.__BuildControlversionError();
            @__parser.AddParsedSubObject(__ctrl5);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        </td>\r\n                    </tr>\r\n                    <" +
                        "tr>\r\n                        <td >\r\n                            "));
            System.Web.UI.WebControls.Localize __ctrl6;
            __ctrl6 = this.__BuildControlloc23();
            @__parser.AddParsedSubObject(__ctrl6);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        </td>\r\n                        <td >\r\n  " +
                        "                          "));
            System.Web.UI.WebControls.Label __ctrl7;
            __ctrl7 = this.__BuildControllblActiveUsers();
            @__parser.AddParsedSubObject(__ctrl7);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            &nbsp;\r\n                        </td>\r\n   " +
                        "                 </tr>\r\n                    <tr>\r\n                        <" +
                        "td >\r\n                            "));
            System.Web.UI.WebControls.Localize __ctrl8;
            __ctrl8 = this.__BuildControlloc24();
            @__parser.AddParsedSubObject(__ctrl8);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        </td>\r\n                        <td >\r\n  " +
                        "                          "));
            System.Web.UI.WebControls.Label __ctrl9;
            __ctrl9 = this.__BuildControllblActiveGroups();
            @__parser.AddParsedSubObject(__ctrl9);
            // This literal closes the inner bordered table and opens the row for the license
            // caption.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            &nbsp;\r\n                        </td>\r\n   " +
                        "                 </tr>\r\n                </table>\r\n            </td>\r\n    " +
                        "    </tr>\r\n        <tr>\r\n            <td colspan=\"2\" >\r\n                <b>\r\n  " +
                        "                  "));
            System.Web.UI.WebControls.Localize __ctrl10;
            __ctrl10 = this.__BuildControlloc25();
            @__parser.AddParsedSubObject(__ctrl10);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                </b>\r\n            </td>\r\n        </tr>\r\n        <tr>" +
                        "\r\n            <td colspan=\"2\">\r\n                "));
            // The license control occupies its own full-width row below its caption.
            ASP.setup_site_licenseinfo_ascx __ctrl11;
            __ctrl11 = this.__BuildControlLicinfo1();
            @__parser.AddParsedSubObject(__ctrl11);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            </td>\r\n        </tr>\r\n        <tr>\r\n            <td colspa" +
                        "n=\"2\">\r\n                <b>\r\n                    "));
            System.Web.UI.WebControls.Localize __ctrl12;
            __ctrl12 = this.__BuildControlloc26();
            @__parser.AddParsedSubObject(__ctrl12);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                </b>&nbsp;&nbsp;\r\n                "));
            System.Web.UI.WebControls.LinkButton __ctrl13;
            __ctrl13 = this.__BuildControllblModuleChoice();
            @__parser.AddParsedSubObject(__ctrl13);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            </td>\r\n        </tr>\r\n        <tr>\r\n            <td colsp" +
                        "an=\"2\">\r\n                "));
            // The grid sits in a row spanning both columns, between the module link and the cancel
            // button.
            LorriLia.Component.Web.UI.OCGrid __ctrl14;
            __ctrl14 = this.__BuildControlgrdSysInfo();
            @__parser.AddParsedSubObject(__ctrl14);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            </td>\r\n        </tr>\r\n        <tr>\r\n            <td col" +
                        "span=\"2\">\r\n                "));
            LorriLia.Component.Web.UI.OcButton __ctrl15;
            __ctrl15 = this.__BuildControlbutCancel();
            @__parser.AddParsedSubObject(__ctrl15);
            // Closes the outer table, completing the markup started at the top of this method.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            </td>\r\n        </tr>\r\n    </table>\r\n"));
        }
        
        /// <summary>
        /// The master page file is set here because it can only be assigned before the page's
        /// PreInit. InitializeCulture runs before any content is built, so culture-dependent work
        /// in the controls sees the page's culture. AddContentTemplate only registers
        /// __BuildControlcont under "detailContent". That name must match a ContentPlaceHolder ID
        /// in the master page, or instantiating the master fails.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControlTree(setup_site_systeminfo_aspx @__ctrl) {
            @__ctrl.MasterPageFile = "~/Setup/master/setup.master";
            this.InitializeCulture();
            this.AddContentTemplate("detailContent", new System.Web.UI.CompiledTemplateBuilder(this.__BuildControlcont));
            System.Web.UI.IParserAccessor @__parser;
            @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            // Only a newline literal goes directly under the page, since a page with a master page
            // may hold only whitespace and content templates at its top level.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
        }
        
        /// <summary>
        ///FrameworkInitialize 的帮助器。
        ///</summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        protected override void FrameworkInitialize() {
            // The base initialization runs first, then this page's tree is built.
            base.FrameworkInitialize();
            // Builds the controls before file dependencies are added.
            this.__BuildControlTree(this);
            this.AddWrappedFileDependencies(ASP.setup_site_systeminfo_aspx.__fileDependencies);
            // The markup turns request validation off for this page (ValidateRequestMode, which Mono
            // lacks); web.config turns it off for the whole site instead.
        }
        
        /// <summary>
        ///GetTypeHashCode 的帮助器。
        ///</summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        public override int GetTypeHashCode() {
            // Returns a fixed constant that the framework uses as this page type's hash, including
            // when checking view state. Changing it makes view state from pages rendered with the
            // old value fail to validate.
            return 1212381452;
        }
        
        /// <summary>
        ///ProcessRequest 的帮助器。
        ///</summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        public override void ProcessRequest(System.Web.HttpContext context) {
            // Forwards the request unchanged to the base Page pipeline, which runs the page life
            // cycle.
            base.ProcessRequest(context);
        }
    }
}

namespace __ASP {
    using System;
    
    
    /// <summary>
    /// A holder for a static factory method that creates the page with a direct constructor call
    /// instead of reflection-based activation.
    /// </summary>
    internal class FastObjectFactory_app_web_systeminfo_aspx_c26ec853 {
        
        /// <summary>
        /// The private constructor prevents instances; the class is used only for its static
        /// method.
        /// </summary>
        private FastObjectFactory_app_web_systeminfo_aspx_c26ec853() {
        }
        
        /// <summary>
        ///创建 setup_site_systeminfo_aspx 类的实例。
        ///</summary>
        private static object Create_ASP_setup_site_systeminfo_aspx() {
            // Each call returns a new page object. The constructor's static check keeps the
            // dependency setup to the first call.
            return new ASP.setup_site_systeminfo_aspx();
        }
    }
}
