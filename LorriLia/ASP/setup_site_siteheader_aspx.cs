/*
 * Builds the site-header settings page. FrameworkInitialize first points the page at its string
 * resource, then __BuildControlTree picks the Setting master and registers __BuildControlcont as
 * the template for the master's "detailContent" placeholder. When that template runs, it creates
 * three children: a ZenreNoResource control, the flo menu and the tbltop table. Each nested
 * __BuildControl__controlN helper returns or fills one row, cell or control of that table, and
 * named controls are stored in page fields. __Rendercont then writes the children by index, mixing
 * them with resource text and the client IDs of txtHeader and divHeader, while static fields hold
 * the string resource and dependency list shared by every instance.
 */
namespace ASP {
    /// <summary>
    /// Page type for ~/Setup/Site/SiteHeader.aspx, layered on SiteHeader. IRequiresSessionState
    /// gives each request read-write session access, and the class handles requests itself through
    /// IHttpHandler.
    /// </summary>
    public class setup_site_siteheader_aspx : LorriLia.Setup.Site.SiteHeader, System.Web.SessionState.IRequiresSessionState, System.Web.IHttpHandler {
        
        /// <summary>
        /// Set to true by the first constructor once the dependency list is built, so later
        /// instances skip rebuilding it.
        /// </summary>
        private static bool @__initialized;
        
        /// <summary>
        /// Passed to SetStringResourcePointer in FrameworkInitialize. Every
        /// CreateResourceBasedLiteralControl and WriteUTF8ResourceString call reads its text from
        /// this resource by offset and length.
        /// </summary>
        private static object @__stringResource;
        
        /// <summary>
        /// Wrapped form of the eight virtual paths listed in the constructor. It is shared by all
        /// instances and attached to each one in FrameworkInitialize.
        /// </summary>
        private static object @__fileDependencies;

        // A control of the markup that the code-behind does not declare.
        protected global::ASP.usercontrol_flomenu_ascx flo;

        /// <summary>
        /// Sets the page's app-relative path on every instance, but builds the dependency list only
        /// while __initialized is false. The list names this page, its Setting master and six user
        /// controls, and GetWrappedFileDependencies turns the string array into the object kept in
        /// the static field.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        public setup_site_siteheader_aspx() {
            this.AppRelativeVirtualPath = "~/Setup/Site/SiteHeader.aspx";
            if ((global::ASP.setup_site_siteheader_aspx.@__initialized == false)) {
                string[] dependencies;
                dependencies = new string[8];
                dependencies[0] = "~/UserControl/GuardWarning.ascx";
                dependencies[1] = "~/UserControl/FloMenu.ascx";
                dependencies[2] = "~/Setup/master/Setting.master";
                dependencies[3] = "~/UserControl/Notify.ascx";
                dependencies[4] = "~/UserControl/Framework/Buttonbar.ascx";
                dependencies[5] = "~/Setup/Site/SiteHeader.aspx";
                dependencies[6] = "~/UserControl/ToolTip.ascx";
                dependencies[7] = "~/Setup/Settings/menus.ascx";
                // The eight paths are passed as given; index 5 is this page's own markup file.
                global::ASP.setup_site_siteheader_aspx.@__fileDependencies = this.GetWrappedFileDependencies(dependencies);
                global::ASP.setup_site_siteheader_aspx.@__initialized = true;
            }
        }

        /// <summary>
        /// Typed view of Context.Profile. The cast throws InvalidCastException if the profile
        /// object is not a DefaultProfile.
        /// </summary>
        protected global::System.Web.Profile.DefaultProfile Profile {
            get {
                return ((global::System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }

        /// <summary>
        /// Returning false turns off automatic wiring of handlers by method name, such as
        /// Page_Load, so any page events must be attached explicitly.
        /// </summary>
        protected override bool SupportAutoEvents {
            get {
                return false;
            }
        }

        /// <summary>
        /// Typed access to the request's HttpApplication as global_asax, with the same cast rule as
        /// Profile.
        /// </summary>
        protected global::global_asax ApplicationInstance {
            get {
                return ((global::global_asax)(this.Context.ApplicationInstance));
            }
        }

        /// <summary>
        /// First child of the detailContent template, reached as Controls[0] in __Rendercont.
        /// TemplateControl is set to this page, and the skin is applied before IsBasicFunctions is
        /// assigned, so the explicit true is what the control ends up with.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::LorriLia.CustomControl.ZenreNoResource @__BuildControl__control2() {
            global::LorriLia.CustomControl.ZenreNoResource @__ctrl;
            @__ctrl = new global::LorriLia.CustomControl.ZenreNoResource();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.IsBasicFunctions = true;
            return @__ctrl;
        }

        /// <summary>
        /// Stores the new menu in flo, binds it to this page with InitializeAsUserControl and then
        /// gives it the ID flo. __BuildControlcont adds it as child index 1.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::ASP.usercontrol_flomenu_ascx @__BuildControlflo() {
            global::ASP.usercontrol_flomenu_ascx @__ctrl;
            @__ctrl = new global::ASP.usercontrol_flomenu_ascx();
            this.@flo = @__ctrl;
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "flo";
            return @__ctrl;
        }

        /// <summary>
        /// Builds the GuardWarning control kept in the free field. It sits in the first tbltop
        /// row's cell, above the Notify control.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::ASP.usercontrol_guardwarning_ascx @__BuildControlfree() {
            // The code-behind hands this warning a Capability, which only GuardWarning takes.
            global::ASP.usercontrol_guardwarning_ascx @__ctrl;
            @__ctrl = new global::ASP.usercontrol_guardwarning_ascx();
            this.@free = @__ctrl;
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "free";
            return @__ctrl;
        }

        /// <summary>
        /// Notify control kept in the error field. It is placed right after the warning in the same
        /// cell, so messages appear above the top Save/Cancel row.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::ASP.usercontrol_notify_ascx @__BuildControlerror() {
            global::ASP.usercontrol_notify_ascx @__ctrl;
            @__ctrl = new global::ASP.usercontrol_notify_ascx();
            this.@error = @__ctrl;
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "error";
            return @__ctrl;
        }

        /// <summary>
        /// Single cell of the first tbltop row, holding the warning and then the notify control,
        /// separated by whitespace literals that keep the markup's line breaks. AddParsedSubObject
        /// appends in call order, so the warning always renders first.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control6() {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                "));
            global::ASP.usercontrol_guardwarning_ascx @__ctrl1;
            @__ctrl1 = this.@__BuildControlfree();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                "));
            global::ASP.usercontrol_notify_ascx @__ctrl2;
            @__ctrl2 = this.@__BuildControlerror();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n            "));
            return @__ctrl;
        }

        /// <summary>
        /// Adds the one cell to the row's Cells collection. Every __BuildControl__controlN that
        /// takes a cell or row collection follows this fill-in pattern, while those that return a
        /// control create it.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control5(global::System.Web.UI.HtmlControls.HtmlTableCellCollection @__ctrl) {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control6();
            @__ctrl.Add(@__ctrl1);
        }

        /// <summary>
        /// First tbltop row. Its inline float:left with a 10px bottom margin keeps the message area
        /// apart from the buttons below.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.HtmlControls.HtmlTableRow @__BuildControl__control4() {
            global::System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableRow();
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("style", "float: left; margin-bottom: 10px;");
            this.@__BuildControl__control5(@__ctrl.Cells);
            return @__ctrl;
        }

        /// <summary>
        /// Top Save button. Its CommandName SaveInfo is shared with btnUpdate in the last row, so a
        /// handler keyed on the command name treats both alike. With EnableViewState false, its
        /// properties come from these assignments on every request instead of being restored.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::LorriLia.Component.Web.UI.OcSmallButton @__BuildControlbtnUpdateTop() {
            global::LorriLia.Component.Web.UI.OcSmallButton @__ctrl;
            @__ctrl = new global::LorriLia.Component.Web.UI.OcSmallButton();
            this.@btnUpdateTop = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "btnUpdateTop";
            @__ctrl.CommandName = "SaveInfo";
            @__ctrl.EnableViewState = false;
            @__ctrl.Icon.PrimaryIconUrl = "~/images/icons/Small/save.png";
            @__ctrl.Text = "Save";
            return @__ctrl;
        }

        /// <summary>
        /// Top Cancel button. AutoPostBack false together with OnClientClicking transferWindow
        /// makes a click run the browser-side transferWindow function instead of posting back. It
        /// sets no CommandName.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::LorriLia.Component.Web.UI.OcSmallButton @__BuildControlhypCancelTop() {
            global::LorriLia.Component.Web.UI.OcSmallButton @__ctrl;
            @__ctrl = new global::LorriLia.Component.Web.UI.OcSmallButton();
            this.@hypCancelTop = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "hypCancelTop";
            @__ctrl.EnableViewState = false;
            @__ctrl.Icon.PrimaryIconUrl = "~/images/icons/Small/cancel.png";
            @__ctrl.AutoPostBack = false;
            @__ctrl.OnClientClicking = "transferWindow";
            @__ctrl.Text = "Cancel";
            return @__ctrl;
        }

        /// <summary>
        /// Cell of the second tbltop row. The opening and closing literals hold the markup of a
        /// nested, centered table. The two buttons are siblings of those literals in the control
        /// tree, yet they render inside the nested table's single cell, so editing either literal
        /// alone would leave the table tags unbalanced.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control9() {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                <table style=\"width: 100%; border: 0; margin-top: 20px\" cellspacing=\"0\" cellpadding=\"2\">\r\n                    <tr>\r\n                        <td nowrap=\"nowrap\" style=\"text-align: center;\">\r\n                            "));
            global::LorriLia.Component.Web.UI.OcSmallButton @__ctrl1;
            @__ctrl1 = this.@__BuildControlbtnUpdateTop();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                            "));
            global::LorriLia.Component.Web.UI.OcSmallButton @__ctrl2;
            @__ctrl2 = this.@__BuildControlhypCancelTop();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                        </td>\r\n                    </tr>\r\n                </table>\r\n            "));
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control8(global::System.Web.UI.HtmlControls.HtmlTableCellCollection @__ctrl) {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control9();
            @__ctrl.Add(@__ctrl1);
        }

        /// <summary>
        /// Second tbltop row, holding the top Save/Cancel pair.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.HtmlControls.HtmlTableRow @__BuildControl__control7() {
            global::System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableRow();
            this.@__BuildControl__control8(@__ctrl.Cells);
            return @__ctrl;
        }

        /// <summary>
        /// Heading cell of the logo upload table. It holds static markup only, plus the boxBorder
        /// class.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control17() {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "boxBorder");
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                            <div>\r\n                                <h6>Upload your Company logo</h6>\r\n                            </div>\r\n                        "));
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control16(global::System.Web.UI.HtmlControls.HtmlTableCellCollection @__ctrl) {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control17();
            @__ctrl.Add(@__ctrl1);
        }

        /// <summary>
        /// Heading row of the upload table, stretched to full width.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.HtmlControls.HtmlTableRow @__BuildControl__control15() {
            global::System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableRow();
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("style", "width: 100%");
            this.@__BuildControl__control16(@__ctrl.Cells);
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.HtmlControls.HtmlInputFile @__BuildControlinpPhotoName() {
            global::System.Web.UI.HtmlControls.HtmlInputFile @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlInputFile();
            this.@inpPhotoName = @__ctrl;
            @__ctrl.Size = 25;
            @__ctrl.MaxLength = 100;
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("type", "file");
            @__ctrl.Accept = "image/*";
            @__ctrl.ID = "inpPhotoName";
            return @__ctrl;
        }

        /// <summary>
        /// Upload button beside the file input. Its CommandName Save differs from the SaveInfo used
        /// by both Save buttons, so a command handler can tell a logo upload apart from saving the
        /// header.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::LorriLia.Component.Web.UI.OcSmallButton @__BuildControlbtnsave() {
            global::LorriLia.Component.Web.UI.OcSmallButton @__ctrl;
            @__ctrl = new global::LorriLia.Component.Web.UI.OcSmallButton();
            this.@btnsave = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "btnsave";
            @__ctrl.CommandName = "Save";
            @__ctrl.EnableViewState = false;
            @__ctrl.Icon.PrimaryIconUrl = "~/images/icons/Small/upload.png";
            @__ctrl.Text = "Upload";
            return @__ctrl;
        }

        /// <summary>
        /// Cell of the upload table's second row, 50px high, holding the file input and then the
        /// Upload button in that order.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control20() {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("style", "height: 50px");
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                            "));
            global::System.Web.UI.HtmlControls.HtmlInputFile @__ctrl1;
            @__ctrl1 = this.@__BuildControlinpPhotoName();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                            "));
            global::LorriLia.Component.Web.UI.OcSmallButton @__ctrl2;
            @__ctrl2 = this.@__BuildControlbtnsave();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                        "));
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control19(global::System.Web.UI.HtmlControls.HtmlTableCellCollection @__ctrl) {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control20();
            @__ctrl.Add(@__ctrl1);
        }

        /// <summary>
        /// Second upload-table row, with the file input and the Upload button.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.HtmlControls.HtmlTableRow @__BuildControl__control18() {
            global::System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableRow();
            this.@__BuildControl__control19(@__ctrl.Cells);
            return @__ctrl;
        }

        /// <summary>
        /// Fills the upload table with the heading row first and then the input row; rows render in
        /// the order they are added.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control14(global::System.Web.UI.HtmlControls.HtmlTableRowCollection @__ctrl) {
            global::System.Web.UI.HtmlControls.HtmlTableRow @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control15();
            @__ctrl.Add(@__ctrl1);
            global::System.Web.UI.HtmlControls.HtmlTableRow @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control18();
            @__ctrl.Add(@__ctrl2);
        }

        /// <summary>
        /// Logo upload table: full width, with the boxBorder and rfdTable classes, CellPadding 2,
        /// and no spacing or border.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.HtmlControls.HtmlTable @__BuildControl__control13() {
            global::System.Web.UI.HtmlControls.HtmlTable @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTable();
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("style", "width: 100%;");
            @__ctrl.CellPadding = 2;
            @__ctrl.CellSpacing = 0;
            @__ctrl.Border = 0;
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "boxBorder rfdTable");
            this.@__BuildControl__control14(@__ctrl.Rows);
            return @__ctrl;
        }

        /// <summary>
        /// Cell of the third tbltop row, wrapping the upload table between whitespace literals.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control12() {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                "));
            global::System.Web.UI.HtmlControls.HtmlTable @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control13();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n            "));
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control11(global::System.Web.UI.HtmlControls.HtmlTableCellCollection @__ctrl) {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control12();
            @__ctrl.Add(@__ctrl1);
        }

        /// <summary>
        /// Third tbltop row, which holds the logo upload table.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.HtmlControls.HtmlTableRow @__BuildControl__control10() {
            global::System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableRow();
            this.@__BuildControl__control11(@__ctrl.Cells);
            return @__ctrl;
        }

        /// <summary>
        /// Centered cell showing the OR label, which separates the logo upload above from the
        /// header editor below.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control23() {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("style", "padding: 20px;text-align: center");
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("<label>OR</label>"));
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control22(global::System.Web.UI.HtmlControls.HtmlTableCellCollection @__ctrl) {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control23();
            @__ctrl.Add(@__ctrl1);
        }

        /// <summary>
        /// Fourth tbltop row, holding the OR separator.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.HtmlControls.HtmlTableRow @__BuildControl__control21() {
            global::System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableRow();
            this.@__BuildControl__control22(@__ctrl.Cells);
            return @__ctrl;
        }

        /// <summary>
        /// Fifth tbltop row. It is created with no cells.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.HtmlControls.HtmlTableRow @__BuildControl__control24() {
            global::System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableRow();
            return @__ctrl;
        }

        /// <summary>
        /// Tooltip user control kept in toolTipTagSiteHeader. It is placed after the first resource
        /// slice of the editor cell.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::ASP.usercontrol_tooltip_ascx @__BuildControltoolTipTagSiteHeader() {
            global::ASP.usercontrol_tooltip_ascx @__ctrl;
            @__ctrl = new global::ASP.usercontrol_tooltip_ascx();
            this.@toolTipTagSiteHeader = @__ctrl;
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "toolTipTagSiteHeader";
            return @__ctrl;
        }

        /// <summary>
        /// Design link. It sets no CommandName, so a Command handler sees an empty command name for
        /// it. The tooltip tells the user it opens the HTML editor in design mode.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.LinkButton @__BuildControllbHeaderEdit() {
            global::System.Web.UI.WebControls.LinkButton @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.LinkButton();
            this.@lbHeaderEdit = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lbHeaderEdit";
            @__ctrl.Text = "Design";
            @__ctrl.ToolTip = "Brings up html editor in design mode";
            return @__ctrl;
        }

        /// <summary>
        /// Reset link with CommandName Reset. Its tooltip says it switches back to the default site
        /// header.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.LinkButton @__BuildControllbHeaderReset() {
            global::System.Web.UI.WebControls.LinkButton @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.LinkButton();
            this.@lbHeaderReset = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lbHeaderReset";
            @__ctrl.Text = "Reset";
            @__ctrl.CommandName = "Reset";
            @__ctrl.ToolTip = "Changes to default site header";
            return @__ctrl;
        }

        /// <summary>
        /// Header editor stored in txtHeader. The Style attribute display:none hides it when the
        /// page loads, and OnClientCommandExecuted names the browser function editorCommandExecuted
        /// that the editor calls after a command. __Rendercont writes its ClientID into script that
        /// calls set_html on it.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::LorriLia.Component.Web.UI.OCEditor @__BuildControltxtHeader() {
            global::LorriLia.Component.Web.UI.OCEditor @__ctrl;
            @__ctrl = new global::LorriLia.Component.Web.UI.OCEditor();
            this.@txtHeader = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "txtHeader";
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("Style", "display: none");
            @__ctrl.OnClientCommandExecuted = "editorCommandExecuted";
            return @__ctrl;
        }

        /// <summary>
        /// Empty div kept in divHeader. __Rendercont writes its ClientID into a $get call, so page
        /// script can find it in the browser by that ID.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.HtmlControls.HtmlGenericControl @__BuildControldivHeader() {
            global::System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlGenericControl("div");
            this.@divHeader = @__ctrl;
            @__ctrl.ID = "divHeader";
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                            "));
            return @__ctrl;
        }

        /// <summary>
        /// Cell of the header-editor row. Its children, in order, are: resource slice (0, 257), the
        /// tooltip, the bottomMenu div opening, the Design link, a separator, the Reset link,
        /// resource slice (257, 280), the editor, divHeader and a closing literal. The resource
        /// calls take an offset and a length: 0 + 257 = 257 starts the second slice, and 257 + 280
        /// = 537 is where __Rendercont's first write begins.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control27() {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(0, 257, true));
            global::ASP.usercontrol_tooltip_ascx @__ctrl1;
            @__ctrl1 = this.@__BuildControltoolTipTagSiteHeader();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                     <div class=\"bottomMenu\" style=\"float: right;font-size: 12px !important;\">\r\n                                "));
            global::System.Web.UI.WebControls.LinkButton @__ctrl2;
            @__ctrl2 = this.@__BuildControllbHeaderEdit();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                &nbsp;|&nbsp;"));
            global::System.Web.UI.WebControls.LinkButton @__ctrl3;
            @__ctrl3 = this.@__BuildControllbHeaderReset();
            @__parser.AddParsedSubObject(@__ctrl3);
            @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(257, 280, true));
            global::LorriLia.Component.Web.UI.OCEditor @__ctrl4;
            @__ctrl4 = this.@__BuildControltxtHeader();
            @__parser.AddParsedSubObject(@__ctrl4);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                            "));
            global::System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl5;
            @__ctrl5 = this.@__BuildControldivHeader();
            @__parser.AddParsedSubObject(@__ctrl5);
            // Ends the open cell, row and table, with one empty row before the table end. It must
            // stay matched with the markup opened earlier in this cell.
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                           \r\n                        </td>\r\n                    </tr>\r\n                    <tr>\r\n                        <td></td>\r\n                    </tr>\r\n                </table>\r\n            "));
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control26(global::System.Web.UI.HtmlControls.HtmlTableCellCollection @__ctrl) {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control27();
            @__ctrl.Add(@__ctrl1);
        }

        /// <summary>
        /// Sixth tbltop row, holding the header editor cell.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.HtmlControls.HtmlTableRow @__BuildControl__control25() {
            global::System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableRow();
            this.@__BuildControl__control26(@__ctrl.Cells);
            return @__ctrl;
        }

        /// <summary>
        /// Bottom Save button, set up like btnUpdateTop, including CommandName SaveInfo, so Save is
        /// offered at both ends of the form.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::LorriLia.Component.Web.UI.OcSmallButton @__BuildControlbtnUpdate() {
            global::LorriLia.Component.Web.UI.OcSmallButton @__ctrl;
            @__ctrl = new global::LorriLia.Component.Web.UI.OcSmallButton();
            this.@btnUpdate = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "btnUpdate";
            @__ctrl.CommandName = "SaveInfo";
            @__ctrl.EnableViewState = false;
            @__ctrl.Icon.PrimaryIconUrl = "~/images/icons/Small/save.png";
            @__ctrl.Text = "Save";
            return @__ctrl;
        }

        /// <summary>
        /// Bottom Cancel button, configured like hypCancelTop to run transferWindow in the browser
        /// without a postback.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::LorriLia.Component.Web.UI.OcSmallButton @__BuildControlhypCancel() {
            global::LorriLia.Component.Web.UI.OcSmallButton @__ctrl;
            @__ctrl = new global::LorriLia.Component.Web.UI.OcSmallButton();
            this.@hypCancel = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "hypCancel";
            @__ctrl.EnableViewState = false;
            @__ctrl.Icon.PrimaryIconUrl = "~/images/icons/Small/cancel.png";
            @__ctrl.AutoPostBack = false;
            @__ctrl.OnClientClicking = "transferWindow";
            @__ctrl.Text = "Cancel";
            return @__ctrl;
        }

        /// <summary>
        /// Cell of the last tbltop row. It uses the same nested-table wrapping as the top button
        /// cell, but without the 20px top margin.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control30() {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                <table style=\"width: 100%; border: 0;\" cellspacing=\"0\" cellpadding=\"2\">\r\n                    <tr>\r\n                        <td nowrap=\"nowrap\" style=\"text-align: center;\">\r\n                            "));
            global::LorriLia.Component.Web.UI.OcSmallButton @__ctrl1;
            @__ctrl1 = this.@__BuildControlbtnUpdate();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                            "));
            global::LorriLia.Component.Web.UI.OcSmallButton @__ctrl2;
            @__ctrl2 = this.@__BuildControlhypCancel();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                        </td>\r\n                    </tr>\r\n                </table>\r\n            "));
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control29(global::System.Web.UI.HtmlControls.HtmlTableCellCollection @__ctrl) {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control30();
            @__ctrl.Add(@__ctrl1);
        }

        /// <summary>
        /// Seventh and last tbltop row, holding the bottom Save/Cancel pair.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.HtmlControls.HtmlTableRow @__BuildControl__control28() {
            global::System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableRow();
            this.@__BuildControl__control29(@__ctrl.Cells);
            return @__ctrl;
        }

        /// <summary>
        /// Adds the seven tbltop rows in display order: messages, top buttons, logo upload, the OR
        /// separator, an empty row, the header editor and the bottom buttons. Rows render in the
        /// order added, so reordering these calls reorders the page.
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
            global::System.Web.UI.HtmlControls.HtmlTableRow @__ctrl4;
            @__ctrl4 = this.@__BuildControl__control21();
            @__ctrl.Add(@__ctrl4);
            global::System.Web.UI.HtmlControls.HtmlTableRow @__ctrl5;
            @__ctrl5 = this.@__BuildControl__control24();
            @__ctrl.Add(@__ctrl5);
            global::System.Web.UI.HtmlControls.HtmlTableRow @__ctrl6;
            @__ctrl6 = this.@__BuildControl__control25();
            @__ctrl.Add(@__ctrl6);
            global::System.Web.UI.HtmlControls.HtmlTableRow @__ctrl7;
            @__ctrl7 = this.@__BuildControl__control28();
            @__ctrl.Add(@__ctrl7);
        }

        /// <summary>
        /// Main layout table stored in tbltop: 75% wide with no padding, spacing or border. As with
        /// the ZenreNoResource control, TemplateControl is set to this page. It becomes child index
        /// 2 of the content container.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.HtmlControls.HtmlTable @__BuildControltbltop() {
            global::System.Web.UI.HtmlControls.HtmlTable @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTable();
            this.@tbltop = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "tbltop";
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("style", "width: 75%");
            @__ctrl.CellPadding = 0;
            @__ctrl.CellSpacing = 0;
            @__ctrl.Border = 0;
            this.@__BuildControl__control3(@__ctrl.Rows);
            return @__ctrl;
        }

        /// <summary>
        /// Template body for detailContent, run against the container the master supplies. It adds
        /// three children and then replaces the container's normal rendering with __Rendercont,
        /// which reaches them by position. Any child added, removed or reordered here must be
        /// matched there.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControlcont(global::System.Web.UI.Control @__ctrl) {
            global::LorriLia.CustomControl.ZenreNoResource @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control2();
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            global::ASP.usercontrol_flomenu_ascx @__ctrl2;
            @__ctrl2 = this.@__BuildControlflo();
            @__parser.AddParsedSubObject(@__ctrl2);
            global::System.Web.UI.HtmlControls.HtmlTable @__ctrl3;
            @__ctrl3 = this.@__BuildControltbltop();
            @__parser.AddParsedSubObject(@__ctrl3);
            @__ctrl.SetRenderMethodDelegate(new global::System.Web.UI.RenderMethod(this.@__Rendercont));
        }

        /// <summary>
        /// Writes the container's output directly. The sequence is: whitespace, child 0, resource
        /// slice (537, 377), the editor's ClientID, a script literal, divHeader's ClientID,
        /// resource slice (914, 788), child 1, markup closing a cell and row, then child 2. The
        /// offsets continue the 0–537 range used by the editor cell, for example 537 + 377 = 914.
        /// Client IDs are written here at render time because they depend on the naming containers
        /// the controls end up in.
        /// </summary>
        private void @__Rendercont(global::System.Web.UI.HtmlTextWriter @__w, global::System.Web.UI.Control parameterContainer) {
            @__w.Write("\r\n  ");
            parameterContainer.Controls[0].RenderControl(@__w);
            this.WriteUTF8ResourceString(@__w, 537, 377, true);
            // txtHeader and divHeader already exist at this point, because __BuildControltbltop
            // created them earlier in the same template.
            @__w.Write(this.@txtHeader.ClientID);
            @__w.Write("\').set_html(val);\r\n                    $get(\'");
            @__w.Write(this.@divHeader.ClientID);
            this.WriteUTF8ResourceString(@__w, 914, 788, true);
            parameterContainer.Controls[1].RenderControl(@__w);
            @__w.Write("\r\n        </td>\r\n    </tr>\r\n    ");
            parameterContainer.Controls[2].RenderControl(@__w);
            @__w.Write("\r\n");
        }

        /// <summary>
        /// Sets up the page-level tree in this order: the master page, the culture, the
        /// detailContent template and one whitespace literal.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControlTree(global::ASP.setup_site_siteheader_aspx @__ctrl) {
            // The master page must be set before the content template is added, because
            // "detailContent" has to match a placeholder in that master.
            // The code-behind works with the Setting master (its heading and buttons).
            @__ctrl.MasterPageFile = "~/Setup/master/Setting.master";
            // Culture is set before the template is registered, so no content control exists yet
            // when it runs.
            this.InitializeCulture();
            // This only registers the template. __BuildControlcont runs when the master
            // instantiates it, so txtHeader, divHeader and the other named fields stay null until
            // then.
            this.AddContentTemplate(@"detailContent", new global::System.Web.UI.CompiledTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.@__BuildControlcont)));
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n"));
        }

        /// <summary>
        /// Runs the base setup, then points the page at the shared string resource before building
        /// the tree, because resource-based literals read from it. The shared file dependencies are
        /// attached last.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.SetStringResourcePointer(global::ASP.setup_site_siteheader_aspx.@__stringResource, 0);
            this.@__BuildControlTree(this);
            this.AddWrappedFileDependencies(global::ASP.setup_site_siteheader_aspx.@__fileDependencies);
        }

        /// <summary>
        /// Returns a fixed constant instead of computing a hash for the page type.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        public override int GetTypeHashCode() {
            return 340197340;
        }

        /// <summary>
        /// Passes the request straight to the base page processing, which drives the page
        /// lifecycle.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        public override void ProcessRequest(global::System.Web.HttpContext context) {
            base.ProcessRequest(context);
        }

    }
}

namespace __ASP {
    using System.Web;
    using System.Web.Caching;
    using System.Web.Profile;
    using System.Web.Security;
    using System.Web.SessionState;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    
    
    /// <summary>
    ///FastObjectFactory_app_web_siteheader_aspx_c26ec853 类。
    ///</summary>
    internal class FastObjectFactory_app_web_siteheader_aspx_c26ec853 {
        /// <summary>
        /// Private constructor, so this class cannot be instantiated and only offers its static
        /// factory method.
        /// </summary>
        private FastObjectFactory_app_web_siteheader_aspx_c26ec853() {
        }
        
        /// <summary>
        /// Returns a new SiteHeader page, typed as object, on each call. The first such
        /// construction also runs the one-time dependency setup in the page constructor.
        /// </summary>
        private static object Create_ASP_setup_site_siteheader_aspx() {
            return new ASP.setup_site_siteheader_aspx();
        }
    }
}
