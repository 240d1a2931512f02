/*
 * Serves a popup page that lists letterheads in a grid, with buttons for adding a letterhead and
 * cancelling. It lays the page out inside the popup master's "popupContent" area. The runtime
 * calls FrameworkInitialize, which builds the whole control tree once per request: a resource
 * control, an inline preview script, a menu, the New button, the grid, a hidden "No Letterheads"
 * label and the Cancel button, in that render order. Grid rows are filled by data binding, where
 * each row's handlers read letterheadId and name from the current data item. The five-file
 * dependency list is built once per process, kept in static state, and attached to every instance.
 */
namespace ASP {
    using System;
    using System.Web;
    using System.Web.Caching;
    using System.Web.DynamicData;
    using System.Web.UI.HtmlControls;
    using System.Web.Profile;
    using System.Web.Security;
    using System.Web.SessionState;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    using Telerik;
    using Telerik.Charting;
    using Telerik.Charting.Styles;
    using Telerik.Reporting;
    using Telerik.Reporting.Charting;
    using Telerik.Reporting.EventHandling;
    using Telerik.Web.UI;
    using Telerik.Web.UI.Calendar;
    using Telerik.Web.UI.Editor;
    using Telerik.Web.UI.Editor.Control;
    using Telerik.Web.UI.Editor.DialogControls;
    using Telerik.Web.UI.EditorCommands;
    using Telerik.Web.UI.Upload;
    using LorriLia;
    using LorriLia.CustomControl;
    using LorriLia.General;
    using LorriLia.General.Document;
    using LorriLia.General.Letterhead;


    /// <summary>
    /// The page derives from the Letterhead class, which supplies GetPreviewLink and the typed
    /// control fields (ZenreNoResource1, flo, NewLetterID, grdLetterhead, lblNoResult, imgCancel)
    /// that the builders below fill in; IRequiresSessionState gives the request read/write session
    /// access.
    /// </summary>
    public class general_letterhead_letterhead_aspx : global::LorriLia.General.Letterhead.Letterhead, global::System.Web.SessionState.IRequiresSessionState, global::System.Web.IHttpHandler {
        
        /// <summary>
        /// Shared by all instances in the process; it stays false until the first constructor call
        /// has filled __fileDependencies.
        /// </summary>
        private static bool @__initialized;
        
        /// <summary>
        /// Holds the wrapped dependency list built on first construction; FrameworkInitialize
        /// attaches this same object to every later instance.
        /// </summary>
        private static object @__fileDependencies;

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public general_letterhead_letterhead_aspx() {
            // Set before anything else so that relative paths in the page resolve against
            // ~/General/Letterhead/.
            this.AppRelativeVirtualPath = "~/General/Letterhead/letterhead.aspx";
            // The dependency list is the same for every instance, so it is built only once; later
            // constructors skip this block and reuse the static value.
            if ((global::ASP.general_letterhead_letterhead_aspx.@__initialized == false)) {
                string[] dependencies;
                dependencies = new string[5];
                dependencies[0] = "~/General/Letterhead/letterhead.aspx";
                dependencies[1] = "~/General/menus.ascx";
                dependencies[2] = "~/general/popup.master";
                dependencies[3] = "~/UserControl/FloMenu.ascx";
                dependencies[4] = "~/UserControl/Framework/Buttonbar.ascx";
                // Five entries are wrapped: the page markup, the menus control, the popup master,
                // FloMenu and Buttonbar, so a change to any of them makes the page depend on fresh
                // content.
                global::ASP.general_letterhead_letterhead_aspx.@__fileDependencies = this.GetWrappedFileDependencies(dependencies);
                global::ASP.general_letterhead_letterhead_aspx.@__initialized = true;
            }
        }

        /// <summary>
        /// Casts the request's profile to DefaultProfile, so the cast throws if the configured
        /// profile object is of another type.
        /// </summary>
        protected global::System.Web.Profile.DefaultProfile Profile {
            get {
                return ((global::System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }

        /// <summary>
        /// Returning false means handlers such as Page_Load are not wired up by their method names,
        /// so any page events must be attached explicitly.
        /// </summary>
        protected override bool SupportAutoEvents {
            get {
                return false;
            }
        }

        /// <summary>
        /// Casts the running application object to ASP.global_asax; this holds only when the
        /// application class is that type.
        /// </summary>
        protected global::ASP.global_asax ApplicationInstance {
            get {
                return ((global::ASP.global_asax)(this.Context.ApplicationInstance));
            }
        }

        /// <summary>
        /// Creates ZenreNoResource1 and stores it in the inherited field before configuring it, so
        /// page code sees the same instance that is added to the tree.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::LorriLia.CustomControl.ZenreNoResource @__BuildControlZenreNoResource1() {
            global::LorriLia.CustomControl.ZenreNoResource @__ctrl;
            @__ctrl = new global::LorriLia.CustomControl.ZenreNoResource();
            this.ZenreNoResource1 = @__ctrl;
            // The page owns the control, so the control resolves paths and the theme skin against
            // this page.
            @__ctrl.TemplateControl = this;
            ((global::System.Web.UI.Control)(@__ctrl)).ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "ZenreNoResource1";
            // IsBasicFunctions is set to true on ZenreNoResource1. The page's script depends on
            // helpers being loaded, and displayPreview calls windowOpen, which is not defined
            // here.
            @__ctrl.IsBasicFunctions = true;
            return @__ctrl;
        }

        /// <summary>
        /// Builds the FloMenu user control and stores it in the flo field; it is placed in the
        /// first table row above the New button.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::ASP.usercontrol_flomenu_ascx @__BuildControlflo() {
            global::ASP.usercontrol_flomenu_ascx @__ctrl;
            @__ctrl = new global::ASP.usercontrol_flomenu_ascx();
            this.flo = @__ctrl;
            // Gives the user control the page and lets it build its own child controls before its
            // ID is set.
            @__ctrl.InitializeAsUserControl(Page);
            @__ctrl.ID = "flo";
            return @__ctrl;
        }

        /// <summary>
        /// Content template for the New button: an add icon followed by the label text, rendered
        /// inside the button.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control2(global::System.Web.UI.Control @__ctrl) {
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));

            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                \t\t<i class=\"icon-oc-add buttonIcon\"></i>New Letterhead&nbsp;\r\n                " +
                        "\t"));
        }

        /// <summary>
        /// Builds the New Letterhead button as a primary standard button whose body comes from the
        /// template above.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::LorriLia.Component.Web.UI.OcButton @__BuildControlNewLetterID() {
            global::LorriLia.Component.Web.UI.OcButton @__ctrl;
            @__ctrl = new global::LorriLia.Component.Web.UI.OcButton();
            this.NewLetterID = @__ctrl;
            @__ctrl.TemplateControl = this;
            ((global::System.Web.UI.Control)(@__ctrl)).ApplyStyleSheetSkin(this.Page);
            ((global::Telerik.Web.UI.RadButton)(@__ctrl)).ContentTemplate = new global::System.Web.UI.CompiledTemplateBuilder(this.@__BuildControl__control2);
            @__ctrl.ID = "NewLetterID";
            @__ctrl.Primary = true;
            // With view state off, any property changed on this button at run time is lost on
            // postback and has to be set again each request.
            @__ctrl.EnableViewState = false;
            @__ctrl.ButtonType = global::Telerik.Web.UI.RadButtonType.StandardButton;
            return @__ctrl;
        }

        /// <summary>
        /// First grid column: it carries letterheadId but is hidden, so the id stays in the grid's
        /// column set without showing to the user.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::LorriLia.Component.Web.UI.OCGridBoundColumn @__BuildControl__control5() {
            global::LorriLia.Component.Web.UI.OCGridBoundColumn @__ctrl;
            @__ctrl = new global::LorriLia.Component.Web.UI.OCGridBoundColumn();
            @__ctrl.DataField = "letterheadId";
            ((global::Telerik.Web.UI.GridColumn)(@__ctrl)).Visible = false;
            return @__ctrl;
        }

        /// <summary>
        /// Edit link placed in the Name column, one per grid row; its text and argument are filled
        /// only when the row is data-bound.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.LinkButton @__BuildControl__control8() {
            global::System.Web.UI.WebControls.LinkButton @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.LinkButton();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "linkEdit";
            // The command bubbles up to the containing grid, so an item-command handler there gets
            // "Edit" along with this row's id.
            @__ctrl.CommandName = "Edit";
            @__ctrl.DataBinding += new global::System.EventHandler(this.@__DataBinding__control8);
            return @__ctrl;
        }

        /// <summary>
        /// Runs as each row binds; Eval reads from whatever data item is current in the binding
        /// context, which is the row being bound.
        /// </summary>
        public void @__DataBinding__control8(object sender, global::System.EventArgs e) {
            global::System.Web.UI.WebControls.LinkButton @__ctrl = ((global::System.Web.UI.WebControls.LinkButton)(sender));
            global::Telerik.Web.UI.GridItem Container = ((global::Telerik.Web.UI.GridItem)(@__ctrl.BindingContainer));
            // The link shows the letterhead name; a null name becomes an empty string, giving an
            // empty link text.
            @__ctrl.Text = System.Convert.ToString(this.Eval("name"), System.Globalization.CultureInfo.CurrentCulture);
            // letterheadId must not be null here, because ToString is called on the Eval result
            // before conversion. For example, an id of 42 gives CommandArgument "42".
            @__ctrl.CommandArgument = System.Convert.ToString(this.Eval("letterheadId").ToString(), System.Globalization.CultureInfo.CurrentCulture);
        }

        /// <summary>
        /// Fills one Name cell per row: whitespace, the Edit link, whitespace.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control7(global::System.Web.UI.Control @__ctrl) {
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));

            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                    "));

            global::System.Web.UI.WebControls.LinkButton @__ctrl1 = this.@__BuildControl__control8();
            @__parser.AddParsedSubObject(@__ctrl1);

            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                " +
                        ""));
        }

        /// <summary>
        /// Name column, whose cells are built by the template above for each row.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Telerik.Web.UI.GridTemplateColumn @__BuildControl__control6() {
            global::Telerik.Web.UI.GridTemplateColumn @__ctrl;
            @__ctrl = new global::Telerik.Web.UI.GridTemplateColumn();
            // The template is bindable, but with no extraction method its values are not read back
            // from the cells.
            @__ctrl.ItemTemplate = new global::System.Web.UI.CompiledBindableTemplateBuilder(this.@__BuildControl__control7, null);
            ((global::Telerik.Web.UI.GridColumn)(@__ctrl)).HeaderText = "Name";
            return @__ctrl;
        }

        /// <summary>
        /// Shows lastUpdatedUserName under the header "Created By".
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::LorriLia.Component.Web.UI.OCGridBoundColumn @__BuildControl__control9() {
            global::LorriLia.Component.Web.UI.OCGridBoundColumn @__ctrl;
            @__ctrl = new global::LorriLia.Component.Web.UI.OCGridBoundColumn();
            @__ctrl.DataField = "lastUpdatedUserName";
            ((global::Telerik.Web.UI.GridColumn)(@__ctrl)).HeaderText = "Created By";
            return @__ctrl;
        }

        /// <summary>
        /// Shows lastUpdatedTimestamp under "Date" with wrapping turned off, so the formatted date
        /// stays on one line.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::LorriLia.Component.Web.UI.OCGridBoundColumn @__BuildControl__control10() {
            global::LorriLia.Component.Web.UI.OCGridBoundColumn @__ctrl;
            @__ctrl = new global::LorriLia.Component.Web.UI.OCGridBoundColumn();
            @__ctrl.DataField = "lastUpdatedTimestamp";
            ((global::Telerik.Web.UI.GridColumn)(@__ctrl)).HeaderText = "Date";
            ((global::Telerik.Web.UI.GridColumn)(@__ctrl)).ItemStyle.Wrap = false;
            // Uses the 12-hour clock with an AM/PM marker. For example, a time of 14:05 shows as
            // 02:05 PM. Month abbreviations follow the current culture.
            @__ctrl.DataFormatString = "{0:MMM dd, yyyy hh:mm tt}";
            return @__ctrl;
        }

        /// <summary>
        /// Preview link for each row; unlike most controls here it gets no TemplateControl and no
        /// text, only a tooltip.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.HyperLink @__BuildControl__control14() {
            global::System.Web.UI.WebControls.HyperLink @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.HyperLink();
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "hypPreview";
            @__ctrl.ToolTip = "Preview this Letterhead";
            // The URL is filled only when the row binds.
            @__ctrl.DataBinding += new global::System.EventHandler(this.@__DataBinding__control14);
            return @__ctrl;
        }

        public void @__DataBinding__control14(object sender, global::System.EventArgs e) {
            global::System.Web.UI.WebControls.HyperLink @__ctrl = ((global::System.Web.UI.WebControls.HyperLink)(sender));
            global::Telerik.Web.UI.GridItem Container = ((global::Telerik.Web.UI.GridItem)(@__ctrl.BindingContainer));
            // GetPreviewLink gets the row's raw letterheadId; if it returns null, Convert.ToString
            // gives an empty string and the link gets no target.
            @__ctrl.NavigateUrl = System.Convert.ToString(this.GetPreviewLink(this.Eval("letterheadId")), System.Globalization.CultureInfo.CurrentCulture);
        }

        /// <summary>
        /// Delete link for each row, with fixed text and tooltip; only its argument depends on the
        /// row.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.LinkButton @__BuildControl__control15() {
            global::System.Web.UI.WebControls.LinkButton @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.LinkButton();
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lnkDelete";
            @__ctrl.Text = "Delete";
            // Bubbles "Delete" to the grid with the row's id, the same way the Edit link sends
            // "Edit".
            @__ctrl.CommandName = "Delete";
            @__ctrl.ToolTip = "Remove this letterhead";
            @__ctrl.DataBinding += new global::System.EventHandler(this.@__DataBinding__control15);
            return @__ctrl;
        }

        /// <summary>
        /// Binds the Delete link's argument to the row's letterheadId.
        /// </summary>
        public void @__DataBinding__control15(object sender, global::System.EventArgs e) {
            global::System.Web.UI.WebControls.LinkButton @__ctrl = ((global::System.Web.UI.WebControls.LinkButton)(sender));
            global::Telerik.Web.UI.GridItem Container = ((global::Telerik.Web.UI.GridItem)(@__ctrl.BindingContainer));
            // As with the Edit link, a null letterheadId would make the ToString call throw before
            // conversion.
            @__ctrl.CommandArgument = System.Convert.ToString(this.Eval("letterheadId").ToString(), System.Globalization.CultureInfo.CurrentCulture);
        }

        /// <summary>
        /// Panel that groups the preview and delete links in each row's last cell, with a
        /// non-breaking space between them.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Panel @__BuildControl__control13() {
            global::System.Web.UI.WebControls.Panel @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Panel();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "iconsPanel";
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));

            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                    \r\n                                 " +
                        "               "));

            // Preview is added before Delete, and this order is the order in which they render.
            global::System.Web.UI.WebControls.HyperLink @__ctrl1 = this.@__BuildControl__control14();
            @__parser.AddParsedSubObject(@__ctrl1);

            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("&nbsp;\r\n                                           \r\n                                 " +
                        "               "));

            global::System.Web.UI.WebControls.LinkButton @__ctrl2 = this.@__BuildControl__control15();
            @__parser.AddParsedSubObject(@__ctrl2);

            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                           \r\n                                 " +
                        "   "));

            return @__ctrl;
        }

        /// <summary>
        /// Template body for the last column: whitespace around the icons panel.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control12(global::System.Web.UI.Control @__ctrl) {
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));

            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                "));

            global::System.Web.UI.WebControls.Panel @__ctrl1 = this.@__BuildControl__control13();
            @__parser.AddParsedSubObject(@__ctrl1);

            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                " +
                        ""));
        }

        /// <summary>
        /// Last grid column; it sets no HeaderText, so its header cell is left blank.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Telerik.Web.UI.GridTemplateColumn @__BuildControl__control11() {
            global::Telerik.Web.UI.GridTemplateColumn @__ctrl;
            @__ctrl = new global::Telerik.Web.UI.GridTemplateColumn();
            @__ctrl.ItemTemplate = new global::System.Web.UI.CompiledBindableTemplateBuilder(this.@__BuildControl__control12, null);
            return @__ctrl;
        }

        /// <summary>
        /// Adds the columns in their left-to-right display order: hidden id, Name, Created By,
        /// Date, then the preview and delete icons. Reordering these calls reorders the grid.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control4(global::Telerik.Web.UI.GridColumnCollection @__ctrl) {
            global::LorriLia.Component.Web.UI.OCGridBoundColumn @__ctrl1 = this.@__BuildControl__control5();
            @__ctrl.Add(@__ctrl1);

            global::Telerik.Web.UI.GridTemplateColumn @__ctrl2 = this.@__BuildControl__control6();
            @__ctrl.Add(@__ctrl2);

            global::LorriLia.Component.Web.UI.OCGridBoundColumn @__ctrl3 = this.@__BuildControl__control9();
            @__ctrl.Add(@__ctrl3);

            global::LorriLia.Component.Web.UI.OCGridBoundColumn @__ctrl4 = this.@__BuildControl__control10();
            @__ctrl.Add(@__ctrl4);

            global::Telerik.Web.UI.GridTemplateColumn @__ctrl5 = this.@__BuildControl__control11();
            @__ctrl.Add(@__ctrl5);
        }

        /// <summary>
        /// Only the master table view's columns are configured; there are no other table settings.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control3(global::Telerik.Web.UI.GridTableView @__ctrl) {
            this.@__BuildControl__control4(@__ctrl.Columns);
        }

        /// <summary>
        /// Lets a whole row be selected by clicking it, not only through a client select column.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control17(global::Telerik.Web.UI.GridSelecting @__ctrl) {
            @__ctrl.AllowRowSelect = true;
            @__ctrl.UseClientSelectColumnOnly = false;
        }

        /// <summary>
        /// Client-side behaviour: rows highlight on hover, and the selection settings are applied
        /// next.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control16(global::Telerik.Web.UI.GridClientSettings @__ctrl) {
            @__ctrl.EnableRowHoverStyle = true;
            this.@__BuildControl__control17(@__ctrl.Selecting);
        }

        /// <summary>
        /// Builds the grid, stores it in grdLetterhead, sets its CSS class, and then configures its
        /// columns and client settings.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::LorriLia.Component.Web.UI.OCGrid @__BuildControlgrdLetterhead() {
            global::LorriLia.Component.Web.UI.OCGrid @__ctrl;
            @__ctrl = new global::LorriLia.Component.Web.UI.OCGrid();
            this.grdLetterhead = @__ctrl;
            @__ctrl.TemplateControl = this;
            ((global::System.Web.UI.Control)(@__ctrl)).ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "grdLetterhead";
            ((global::System.Web.UI.WebControls.WebControl)(@__ctrl)).CssClass = "ocGrid";
            // The columns are attached to the MasterTableView, the grid's top-level table.
            this.@__BuildControl__control3(((global::Telerik.Web.UI.RadGrid)(@__ctrl)).MasterTableView);
            this.@__BuildControl__control16(((global::Telerik.Web.UI.RadGrid)(@__ctrl)).ClientSettings);
            return @__ctrl;
        }

        /// <summary>
        /// Label shown in place of results; it starts hidden and appears only if page code sets
        /// Visible to true.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label @__BuildControllblNoResult() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.lblNoResult = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblNoResult";
            @__ctrl.Text = "No Letterheads";
            @__ctrl.Visible = false;
            ((global::System.Web.UI.WebControls.WebControl)(@__ctrl)).Font.Bold = true;
            return @__ctrl;
        }

        /// <summary>
        /// Content template for the Cancel button: a cancel icon and the word Cancel.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control18(global::System.Web.UI.Control @__ctrl) {
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));

            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                \t\t<i class=\"icon-oc-cancel buttonIcon\"></i>Cancel&nbsp;\r\n                " +
                        "\t"));
        }

        /// <summary>
        /// Builds the Cancel button, not marked primary, with view state off like the New button.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::LorriLia.Component.Web.UI.OcButton @__BuildControlimgCancel() {
            global::LorriLia.Component.Web.UI.OcButton @__ctrl;
            @__ctrl = new global::LorriLia.Component.Web.UI.OcButton();
            this.imgCancel = @__ctrl;
            @__ctrl.TemplateControl = this;
            ((global::System.Web.UI.Control)(@__ctrl)).ApplyStyleSheetSkin(this.Page);
            ((global::Telerik.Web.UI.RadButton)(@__ctrl)).ContentTemplate = new global::System.Web.UI.CompiledTemplateBuilder(this.@__BuildControl__control18);
            @__ctrl.ID = "imgCancel";
            @__ctrl.EnableViewState = false;
            @__ctrl.ButtonType = global::Telerik.Web.UI.RadButtonType.StandardButton;
            return @__ctrl;
        }

        /// <summary>
        /// Fills the master page's popupContent area in this order: resource control, preview
        /// script, menu, New button, grid, no-result label and Cancel button, each in its own table
        /// row.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlcontHome(global::System.Web.UI.Control @__ctrl) {
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));

            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n   "));

            global::LorriLia.CustomControl.ZenreNoResource @__ctrl1 = this.@__BuildControlZenreNoResource1();
            @__parser.AddParsedSubObject(@__ctrl1);

            // displayPreview opens a 600 by 450 scrollable window at offset 100,100 with no
            // toolbar or location bar, named "letterhead", and focuses it.
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n\r\n\r\n    <script language=\"javascript\">\r\n        function displayPreview(" +
                        "url) {\r\n            prop = \'toolbar=0,location=0,scrollbars=1,height=450,width" +
                        "=600,left=100,top=100\';\r\n            windowOpen(url, \'letterhead\', prop).f" +
                        "ocus();\r\n        }\r\n    </script>\r\n\r\n    <table style=\"float:left;\" class" +
                        "=\"topgap\">\r\n        <tr>\r\n            <td align=\"left\">\r\n                "));

            global::ASP.usercontrol_flomenu_ascx @__ctrl2 = this.@__BuildControlflo();
            @__parser.AddParsedSubObject(@__ctrl2);

            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n            </td>\r\n        </tr>\r\n        <tr>\r\n           " +
                        " <td>\r\n                "));

            global::LorriLia.Component.Web.UI.OcButton @__ctrl3 = this.@__BuildControlNewLetterID();
            @__parser.AddParsedSubObject(@__ctrl3);

            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n            </td>\r\n        </tr>\r\n        <tr>\r\n            <td>\r\n       " +
                        "         "));

            // The grid goes between the New button and the no-result label, so the label renders
            // below the grid.
            global::LorriLia.Component.Web.UI.OCGrid @__ctrl4 = this.@__BuildControlgrdLetterhead();
            @__parser.AddParsedSubObject(@__ctrl4);

            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n            </td>\r\n        </tr>\r\n        <tr>\r\n            <td>\r\n         " +
                        "       "));

            global::System.Web.UI.WebControls.Label @__ctrl5 = this.@__BuildControllblNoResult();
            @__parser.AddParsedSubObject(@__ctrl5);

            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n            </td>\r\n        </tr>\r\n        <tr>\r\n            <td>\r\n      " +
                        "          "));

            global::LorriLia.Component.Web.UI.OcButton @__ctrl6 = this.@__BuildControlimgCancel();
            @__parser.AddParsedSubObject(@__ctrl6);

            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n            </td>\r\n        </tr>\r\n    </table>\r\n"));
        }

        /// <summary>
        /// Sets up the page shell; the content itself is built later, when the master page
        /// instantiates the registered template.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlTree(global::ASP.general_letterhead_letterhead_aspx @__ctrl) {
            // The master page is set here, during initialization, which is early enough for
            // ASP.NET to accept a MasterPageFile change.
            @__ctrl.MasterPageFile = "~/general/popup.master";
            // Culture is initialized before the content template is registered and before any
            // control is built.
            this.InitializeCulture();
            // The name "popupContent" has to match a content placeholder in popup.master, or the
            // template has nowhere to go.
            this.AddContentTemplate("popupContent", new global::System.Web.UI.CompiledTemplateBuilder(this.@__BuildControlcontHome));
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));

            // Only a line break sits outside the content template; the rest of the markup is
            // inside popupContent.
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n"));
        }

        /// <summary>
        /// Runs before the other page events.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            // The base setup runs first; then the tree is built, and then the shared dependency
            // list built by the first constructor is attached.
            base.FrameworkInitialize();
            this.@__BuildControlTree(this);
            this.AddWrappedFileDependencies(global::ASP.general_letterhead_letterhead_aspx.@__fileDependencies);
            // The markup turns request validation off for this page (ValidateRequestMode, which Mono
            // lacks); web.config turns it off for the whole site instead.
        }

        /// <summary>
        /// Returns a fixed value, so every instance of this page type reports the same hash.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override int GetTypeHashCode() {
            return -2051174002;
        }

        /// <summary>
        /// Adds nothing; the whole request is handled by the base page pipeline.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override void ProcessRequest(global::System.Web.HttpContext context) {
            base.ProcessRequest(context);
        }
    }
}

namespace __ASP {
    using System;
    using System.Web;
    using System.Web.Caching;
    using System.Web.DynamicData;
    using System.Web.UI.HtmlControls;
    using System.Web.Profile;
    using System.Web.Security;
    using System.Web.SessionState;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    using Telerik;
    using Telerik.Charting;
    using Telerik.Charting.Styles;
    using Telerik.Reporting;
    using Telerik.Reporting.Charting;
    using Telerik.Reporting.EventHandling;
    using Telerik.Web.UI;
    using Telerik.Web.UI.Calendar;
    using Telerik.Web.UI.Editor;
    using Telerik.Web.UI.Editor.Control;
    using Telerik.Web.UI.Editor.DialogControls;
    using Telerik.Web.UI.EditorCommands;
    using Telerik.Web.UI.Upload;
    using LorriLia;
    using LorriLia.CustomControl;
    using LorriLia.General;
    using LorriLia.General.Document;
    using LorriLia.General.Letterhead;


    /// <summary>
    /// Holds a static creation method for the page; the private constructor means no instance of
    /// this holder can be made.
    /// </summary>
    internal class @FastObjectFactory_app_web_letterhead_aspx_9dc4b47c {

        private @FastObjectFactory_app_web_letterhead_aspx_9dc4b47c() {
        }

        /// <summary>
        /// Returns a new page through its parameterless constructor, so the first call also runs
        /// the one-time dependency setup.
        /// </summary>
        private static object @Create_ASP_general_letterhead_letterhead_aspx() {
            return new global::ASP.general_letterhead_letterhead_aspx();
        }
    }
}
