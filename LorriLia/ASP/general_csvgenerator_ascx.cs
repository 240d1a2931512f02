/*
 * Builds, in code, the server control tree for a CSV export user control that extends
 * LorriLia.General.csvGenerator. The tree holds a form decorator and a borderless table of three
 * rows, followed by Export and Cancel buttons. The rows are a header-row checkbox with its label,
 * a cell of From/To and database/file captions ending in the phFieldMappings placeholder, and a
 * spacer. FrameworkInitialize runs the base setup, points the control at its string resource, then
 * calls __BuildControlTree, which calls the per-control builders depth first. Builders that store
 * into fields such as cbHeader or btnContinue hand the base class its references. Warning 1591 is
 * off for the file and restored at its end.
 */
#pragma warning disable 1591

namespace ASP {
    
    
    /// <summary>
    ///general_csvgenerator_ascx 的源。
    ///</summary>
    public class general_csvgenerator_ascx : global::LorriLia.General.csvGenerator {
        
        /// <summary>
        /// Shared by all instances and set by the first constructor call. Nothing besides the
        /// constructor's check reads it, so later instances skip that block.
        /// </summary>
        private static bool @__initialized;
        
        /// <summary>
        /// Handed to SetStringResourcePointer in FrameworkInitialize. The resource-based literals
        /// in __BuildControl__control9 read their markup from it by offset and length.
        /// </summary>
        private static object @__stringResource;
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public general_csvgenerator_ascx() {
            // Records the markup path this control stands for. TemplateControl members that
            // resolve paths relative to the control use it.
            base.AppRelativeVirtualPath = "~/general/csvGenerator.ascx";
            if ((global::ASP.general_csvgenerator_ascx.@__initialized == false)) {
                global::ASP.general_csvgenerator_ascx.@__initialized = true;
            }
        }
        
        protected global::System.Web.Profile.DefaultProfile Profile {
            get {
                // The explicit cast throws InvalidCastException if the request's profile object is
                // some other type, and a null profile comes back as null.
                return ((global::System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }
        
        protected override bool SupportAutoEvents {
            get {
                // Returning false turns off automatic binding of handlers named like Page_Load.
                // Any lifecycle handlers the base class needs must be attached by it directly.
                return false;
            }
        }
        
        /// <summary>
        /// This cast throws if the running application class is not LorriLia.global_asax.
        /// </summary>
        protected global::ASP.global_asax ApplicationInstance {
            get {
                // The cast is to ASP.global_asax and throws InvalidCastException when the running
                // application object is of another type.
                return ((global::ASP.global_asax)(this.Context.ApplicationInstance));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::LorriLia.Component.Web.UI.OCFormDecorator @__BuildControl__control2() {
            global::LorriLia.Component.Web.UI.OCFormDecorator @__ctrl;
            @__ctrl = new global::LorriLia.Component.Web.UI.OCFormDecorator();
            // The skin is applied before DecoratedControls is set, so the explicit All value wins
            // over anything the skin sets. With All, the decorator styles every kind of form
            // element it supports on the page.
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            ((global::Telerik.Web.UI.RadFormDecorator)(@__ctrl)).DecoratedControls = global::Telerik.Web.UI.FormDecoratorDecoratedControls.All;
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.CheckBox @__BuildControlcbHeader() {
            global::System.Web.UI.WebControls.CheckBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.CheckBox();
            // cbHeader is not declared in this class, so the assignment fills an inherited field;
            // the base class then sees the same object that sits in the tree.
            this.cbHeader = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "cbHeader";
            // The box is checked on first render. On postback the posted state decides its value.
            @__ctrl.Checked = true;
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlGenericControl @__BuildControlLocalize1() {
            global::System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            // This is a plain HTML label element with a server ID. It carries only the text below
            // and no for attribute, so clicking it does not toggle cbHeader.
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlGenericControl("label");
            this.Localize1 = @__ctrl;
            @__ctrl.ID = "Localize1";
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("Add the column names as first row in comma separated file"));
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control6() {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            // The whitespace literals only reproduce the markup's indentation around the checkbox
            // and its label.
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                "));
            global::System.Web.UI.WebControls.CheckBox @__ctrl1 = this.@__BuildControlcbHeader();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                "));
            global::System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl2 = this.@__BuildControlLocalize1();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n            "));
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control5(global::System.Web.UI.HtmlControls.HtmlTableCellCollection @__ctrl) {
            // The row built by __BuildControl__control4 gets exactly one cell, added through this
            // helper.
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl1 = this.@__BuildControl__control6();
            @__ctrl.Add(@__ctrl1);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableRow @__BuildControl__control4() {
            global::System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableRow();
            this.@__BuildControl__control5(@__ctrl.Cells);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Localize @__BuildControlloc2() {
            global::System.Web.UI.WebControls.Localize @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Localize();
            this.loc2 = @__ctrl;
            @__ctrl.ID = "loc2";
            // These Localize texts are fixed strings set here. The literal markup around them
            // places From and To inside h6 headings.
            @__ctrl.Text = "From";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Localize @__BuildControlLocalize2() {
            global::System.Web.UI.WebControls.Localize @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Localize();
            this.Localize2 = @__ctrl;
            @__ctrl.ID = "Localize2";
            @__ctrl.Text = "To";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Localize @__BuildControlloc5() {
            global::System.Web.UI.WebControls.Localize @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Localize();
            this.loc5 = @__ctrl;
            @__ctrl.ID = "loc5";
            @__ctrl.Text = "LorriLia Database";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Localize @__BuildControlloc4() {
            global::System.Web.UI.WebControls.Localize @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Localize();
            this.loc4 = @__ctrl;
            @__ctrl.ID = "loc4";
            @__ctrl.Text = "Comma Separated File";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.PlaceHolder @__BuildControlphFieldMappings() {
            global::System.Web.UI.WebControls.PlaceHolder @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.PlaceHolder();
            this.phFieldMappings = @__ctrl;
            @__ctrl.ID = "phFieldMappings";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control9() {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            // CreateResourceBasedLiteralControl takes an offset and a length into the string
            // resource. The four slices here are contiguous: 0+326 = 326, 326+451 = 777, 777+258 =
            // 1035, and the last runs to 1035+350 = 1385.
            @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(0, 326, true));
            global::System.Web.UI.WebControls.Localize @__ctrl1 = this.@__BuildControlloc2();
            @__parser.AddParsedSubObject(@__ctrl1);
            // The markup between the controls is plain text, including closing and opening td and
            // h6 tags. The browser therefore sees a nested table, while the server tree holds
            // loc2, Localize2, loc5, loc4 and phFieldMappings as direct children of this single
            // cell.
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl(":\r\n                       </h6> </td>\r\n                        <td>\r\n " +
                        "                            <h6 style=\"padding:0px !important; border-bottom: 0" +
                        " !important;\">\r\n                            "));
            global::System.Web.UI.WebControls.Localize @__ctrl2 = this.@__BuildControlLocalize2();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(326, 451, true));
            global::System.Web.UI.WebControls.Localize @__ctrl3 = this.@__BuildControlloc5();
            @__parser.AddParsedSubObject(@__ctrl3);
            @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(777, 258, true));
            global::System.Web.UI.WebControls.Localize @__ctrl4 = this.@__BuildControlloc4();
            @__parser.AddParsedSubObject(@__ctrl4);
            @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(1035, 350, true));
            // The placeholder is the last child before the closing td, tr and table markup.
            // Controls added to it at run time render inside the nested table's last cell.
            global::System.Web.UI.WebControls.PlaceHolder @__ctrl5 = this.@__BuildControlphFieldMappings();
            @__parser.AddParsedSubObject(@__ctrl5);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                        </td>\r\n                    </tr>\r\n                </table>\r" +
                        "\n            "));
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control8(global::System.Web.UI.HtmlControls.HtmlTableCellCollection @__ctrl) {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl1 = this.@__BuildControl__control9();
            @__ctrl.Add(@__ctrl1);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableRow @__BuildControl__control7() {
            global::System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableRow();
            this.@__BuildControl__control8(@__ctrl.Cells);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control12() {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            // The 5px height and the &nbsp; content give the spacer row a small height, and the
            // cell is never empty.
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("style", "height: 5px;");
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                &nbsp;\r\n            "));
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control11(global::System.Web.UI.HtmlControls.HtmlTableCellCollection @__ctrl) {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl1 = this.@__BuildControl__control12();
            @__ctrl.Add(@__ctrl1);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableRow @__BuildControl__control10() {
            global::System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableRow();
            this.@__BuildControl__control11(@__ctrl.Cells);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control3(global::System.Web.UI.HtmlControls.HtmlTableRowCollection @__ctrl) {
            // The order of these adds is the render order: header option row, mapping row, spacer
            // row.
            global::System.Web.UI.HtmlControls.HtmlTableRow @__ctrl1 = this.@__BuildControl__control4();
            @__ctrl.Add(@__ctrl1);
            global::System.Web.UI.HtmlControls.HtmlTableRow @__ctrl2 = this.@__BuildControl__control7();
            @__ctrl.Add(@__ctrl2);
            global::System.Web.UI.HtmlControls.HtmlTableRow @__ctrl3 = this.@__BuildControl__control10();
            @__ctrl.Add(@__ctrl3);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTable @__BuildControltblMain() {
            global::System.Web.UI.HtmlControls.HtmlTable @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTable();
            this.tblMain = @__ctrl;
            // Border = 0 is rendered as a border="0" attribute on the table element.
            @__ctrl.Border = 0;
            @__ctrl.ID = "tblMain";
            this.@__BuildControl__control3(@__ctrl.Rows);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::LorriLia.Component.Web.UI.OcMediumButton @__BuildControlbtnContinue() {
            global::LorriLia.Component.Web.UI.OcMediumButton @__ctrl;
            @__ctrl = new global::LorriLia.Component.Web.UI.OcMediumButton();
            this.btnContinue = @__ctrl;
            // As with the other skinned controls, the skin goes first so the ID, icon and text set
            // afterwards override it.
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "btnContinue";
            // With view state off, the icon and text set in this builder are rebuilt on every
            // request. Run-time changes to this button are not restored on postback.
            @__ctrl.EnableViewState = false;
            ((global::Telerik.Web.UI.RadButton)(@__ctrl)).Icon.PrimaryIconUrl = "~/images/icons/Small/export.png";
            ((global::Telerik.Web.UI.RadButton)(@__ctrl)).Text = "Export";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::LorriLia.Component.Web.UI.OcMediumButton @__BuildControlhypCancel() {
            global::LorriLia.Component.Web.UI.OcMediumButton @__ctrl;
            @__ctrl = new global::LorriLia.Component.Web.UI.OcMediumButton();
            this.hypCancel = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "hypCancel";
            // AutoPostBack is set true only on this button in the shown builders, so clicking
            // Cancel submits the form to the server.
            @__ctrl.EnableViewState = false;
            ((global::Telerik.Web.UI.RadButton)(@__ctrl)).Icon.PrimaryIconUrl = "~/images/icons/Small/cancel.png";
            ((global::Telerik.Web.UI.RadButton)(@__ctrl)).AutoPostBack = true;
            ((global::Telerik.Web.UI.RadButton)(@__ctrl)).Text = "Cancel";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlTree(global::ASP.general_csvgenerator_ascx @__ctrl) {
            // The decorator becomes the control's first child, ahead of the div that holds the
            // table and buttons.
            global::LorriLia.Component.Web.UI.OCFormDecorator @__ctrl1 = this.@__BuildControl__control2();
            // Children are added to the control passed in as __ctrl, which is this instance from
            // FrameworkInitialize, in the order they render.
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n<div>\r\n    "));
            global::System.Web.UI.HtmlControls.HtmlTable @__ctrl2 = this.@__BuildControltblMain();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n    "));
            global::LorriLia.Component.Web.UI.OcMediumButton @__ctrl3 = this.@__BuildControlbtnContinue();
            @__parser.AddParsedSubObject(@__ctrl3);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n    "));
            global::LorriLia.Component.Web.UI.OcMediumButton @__ctrl4 = this.@__BuildControlhypCancel();
            @__parser.AddParsedSubObject(@__ctrl4);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n</div>\r\n"));
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            // The base setup runs first. The resource pointer is then set before the tree is
            // built, because __BuildControl__control9 reads slices of that resource while
            // building.
            base.FrameworkInitialize();
            this.SetStringResourcePointer(global::ASP.general_csvgenerator_ascx.@__stringResource, 0);
            this.@__BuildControlTree(this);
        }
    }
}

namespace __ASP {
    
    
    /// <summary>
    /// Holds a factory method that returns a new instance of the user control. The private
    /// constructor keeps the holder itself from being created.
    /// </summary>
    internal class FastObjectFactory_app_web_csvgenerator_ascx_2ec53b15 {
        
        private FastObjectFactory_app_web_csvgenerator_ascx_2ec53b15() {
        }
        
        private static object Create_ASP_general_csvgenerator_ascx() {
            // Each call runs the public constructor, so every instance made here gets its virtual
            // path set.
            return new global::ASP.general_csvgenerator_ascx();
        }
    }
}

#pragma warning restore 1591
