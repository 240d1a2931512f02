/*
 * Builds the fixed layout of a case-listing user control: a hidden notice control, a menu strip
 * holding a "New Issue" link button, and a sortable grid of cases with five template columns.
 * FrameworkInitialize runs the base setup and then __BuildControlTree, which adds literal HTML and
 * the controls made by the helper methods in page order. The helpers for the notice, the link
 * button and the grid store what they build into the base-class fields ErrorMsg, newCaseText and
 * grdCases, so ListCases can work with them. The grid's columns hold template builders, so their
 * labels and the id link are made once for each grid row, not once per control. A separate factory
 * class offers a static method that returns a new instance of this control.
 */
namespace ASP {
    
    
    /// <summary>
    /// Subclass of ListCases that adds markup and child controls; the behaviour lives in the base
    /// class, which reads the fields filled in here.
    /// </summary>
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class customerportal_users_control_listcases_ascx : LorriLia.CustomerPortal.Users.Control.ListCases {
        
        /// <summary>
        /// Static, so all instances share it; the constructor is the only code here that reads or
        /// writes it.
        /// </summary>
        private static bool @__initialized;
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public customerportal_users_control_listcases_ascx() {
            // Records which .ascx markup this control comes from, as an application-relative path
            // that the control uses as its own location.
            this.AppRelativeVirtualPath = "~/CustomerPortal/Users/Control/ListCases.ascx";
            // Only the first instance constructed finds the flag false; later instances skip the
            // branch, which does nothing but set the flag.
            if ((global::ASP.customerportal_users_control_listcases_ascx.@__initialized == false)) {
                global::ASP.customerportal_users_control_listcases_ascx.@__initialized = true;
            }
        }

        /// <summary>
        /// Explicit cast of the request's profile; if Context.Profile is some other profile type,
        /// the cast throws InvalidCastException, and a null profile yields null.
        /// </summary>
        protected System.Web.Profile.DefaultProfile Profile {
            get {
                return ((System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }

        /// <summary>
        /// Returning false means handlers such as Page_Load in the base class are not hooked up by
        /// name, so ListCases must attach any lifecycle handlers itself.
        /// </summary>
        protected override bool SupportAutoEvents {
            get {
                return false;
            }
        }

        /// <summary>
        /// Casts the running application object to the site's global_asax type; the cast throws if
        /// the application object is of another type.
        /// </summary>
        protected global::ASP.global_asax ApplicationInstance {
            get {
                return ((global::ASP.global_asax)(this.Context.ApplicationInstance));
            }
        }

        /// <summary>
        /// Creates the notice control and stores it in base.ErrorMsg before initializing it, so the
        /// base class holds the same instance that gets added to the tree. It starts hidden, so it
        /// renders nothing until code sets Visible to true.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::ASP.usercontrol_notify_ascx @__BuildControlErrorMsg() {
            global::ASP.usercontrol_notify_ascx @__ctrl;
            @__ctrl = new global::ASP.usercontrol_notify_ascx();
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            base.ErrorMsg = @__ctrl;
            // Runs the nested user control's own setup against this page, which it needs before it
            // joins the tree.
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "ErrorMsg";
            @__ctrl.Visible = false;
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the "New Issue" link button and stores it in base.newCaseText; the literal added
        /// to it becomes the button's text. Its click handling is not wired here.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.LinkButton @__BuildControlnewCaseText() {
            global::System.Web.UI.WebControls.LinkButton @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.LinkButton();
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            base.newCaseText = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "newCaseText";
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("New Issue"));
            return @__ctrl;
        }
        
        /// <summary>
        /// Per-row link for the case id. It is stored in no field, because each grid row gets its
        /// own copy. Setting TemplateControl to this control makes paths and handlers resolve
        /// against it and not against the grid.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.LinkButton @__BuildControl__control6() {
            global::System.Web.UI.WebControls.LinkButton @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.LinkButton();
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lbCaseId";
            return @__ctrl;
        }
        
        /// <summary>
        /// Per-row label for the case id. It starts hidden, so a row shows only the link unless
        /// code makes the label visible.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.Label @__BuildControl__control7() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblCaseId";
            @__ctrl.Visible = false;
            return @__ctrl;
        }
        
        /// <summary>
        /// Template body for the first column. Whitespace literals surround the id link and the
        /// hidden id label, and the order of the adds sets their order in the rendered cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control5(System.Web.UI.Control @__ctrl) {
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t\t\t "));
            global::System.Web.UI.WebControls.LinkButton @__ctrl1 = this.@__BuildControl__control6();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t\t\t "));
            global::System.Web.UI.WebControls.Label @__ctrl2 = this.@__BuildControl__control7();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t\t\t"));
        }
        
        /// <summary>
        /// Centers the content of every cell in the id column.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control8(System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Center;
        }
        
        /// <summary>
        /// First grid column. Its item template calls __BuildControl__control5 each time a row is
        /// created, which gives each row fresh controls. The column is 65 pixels wide and centered.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::Telerik.Web.UI.GridTemplateColumn @__BuildControl__control4() {
            global::Telerik.Web.UI.GridTemplateColumn @__ctrl;
            @__ctrl = new global::Telerik.Web.UI.GridTemplateColumn();
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control5), null);
            @__ctrl.ItemStyle.Width = System.Web.UI.WebControls.Unit.Pixel(65);
            this.@__BuildControl__control8(@__ctrl.ItemStyle);
            return @__ctrl;
        }
        
        /// <summary>
        /// Per-row status label, visible by default and shared with no other row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.Label @__BuildControl__control11() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblStatus";
            return @__ctrl;
        }
        
        /// <summary>
        /// Template body for the status column: the status label between two whitespace literals.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control10(System.Web.UI.Control @__ctrl) {
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t\t\t "));
            global::System.Web.UI.WebControls.Label @__ctrl1 = this.@__BuildControl__control11();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t\t\t"));
        }
        
        /// <summary>
        /// Status column, fixed at 39 pixels; it has no alignment style, so cells keep the grid's
        /// default alignment.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::Telerik.Web.UI.GridTemplateColumn @__BuildControl__control9() {
            global::Telerik.Web.UI.GridTemplateColumn @__ctrl;
            @__ctrl = new global::Telerik.Web.UI.GridTemplateColumn();
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control10), null);
            @__ctrl.ItemStyle.Width = System.Web.UI.WebControls.Unit.Pixel(39);
            return @__ctrl;
        }
        
        /// <summary>
        /// Per-row title label.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.Label @__BuildControl__control14() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblTitle";
            return @__ctrl;
        }
        
        /// <summary>
        /// Template body for the title column, wrapping the title label in whitespace literals.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control13(System.Web.UI.Control @__ctrl) {
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t\t\t "));
            global::System.Web.UI.WebControls.Label @__ctrl1 = this.@__BuildControl__control14();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t\t\t"));
        }
        
        /// <summary>
        /// Title column with no width set, so its size depends on the grid's layout and the
        /// content.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::Telerik.Web.UI.GridTemplateColumn @__BuildControl__control12() {
            global::Telerik.Web.UI.GridTemplateColumn @__ctrl;
            @__ctrl = new global::Telerik.Web.UI.GridTemplateColumn();
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control13), null);
            return @__ctrl;
        }
        
        /// <summary>
        /// Per-row description label.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.Label @__BuildControl__control17() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblDescription";
            return @__ctrl;
        }
        
        /// <summary>
        /// Template body for the description column, wrapping the description label in whitespace
        /// literals.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control16(System.Web.UI.Control @__ctrl) {
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t\t\t "));
            global::System.Web.UI.WebControls.Label @__ctrl1 = this.@__BuildControl__control17();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t\t\t"));
        }
        
        /// <summary>
        /// Description column with no width set, like the title column.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::Telerik.Web.UI.GridTemplateColumn @__BuildControl__control15() {
            global::Telerik.Web.UI.GridTemplateColumn @__ctrl;
            @__ctrl = new global::Telerik.Web.UI.GridTemplateColumn();
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control16), null);
            return @__ctrl;
        }
        
        /// <summary>
        /// Per-row date label.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.Label @__BuildControl__control20() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblDate";
            return @__ctrl;
        }
        
        /// <summary>
        /// Template body for the date column, wrapping the date label in whitespace literals.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control19(System.Web.UI.Control @__ctrl) {
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t\t\t "));
            global::System.Web.UI.WebControls.Label @__ctrl1 = this.@__BuildControl__control20();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t\t\t"));
        }
        
        /// <summary>
        /// Date column, fixed at 82 pixels wide.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::Telerik.Web.UI.GridTemplateColumn @__BuildControl__control18() {
            global::Telerik.Web.UI.GridTemplateColumn @__ctrl;
            @__ctrl = new global::Telerik.Web.UI.GridTemplateColumn();
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control19), null);
            @__ctrl.ItemStyle.Width = System.Web.UI.WebControls.Unit.Pixel(82);
            return @__ctrl;
        }
        
        /// <summary>
        /// Adds the five columns in display order from left to right: id, status, title,
        /// description, date. Changing the order of the Add calls changes the order of the columns
        /// on screen.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control3(Telerik.Web.UI.GridColumnCollection @__ctrl) {
            global::Telerik.Web.UI.GridTemplateColumn @__ctrl1 = this.@__BuildControl__control4();
            @__ctrl.Add(@__ctrl1);
            global::Telerik.Web.UI.GridTemplateColumn @__ctrl2 = this.@__BuildControl__control9();
            @__ctrl.Add(@__ctrl2);
            global::Telerik.Web.UI.GridTemplateColumn @__ctrl3 = this.@__BuildControl__control12();
            @__ctrl.Add(@__ctrl3);
            global::Telerik.Web.UI.GridTemplateColumn @__ctrl4 = this.@__BuildControl__control15();
            @__ctrl.Add(@__ctrl4);
            global::Telerik.Web.UI.GridTemplateColumn @__ctrl5 = this.@__BuildControl__control18();
            @__ctrl.Add(@__ctrl5);
        }
        
        /// <summary>
        /// Configures only the grid's master table view, and only by filling its column collection;
        /// it sets no other view options.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control2(Telerik.Web.UI.GridTableView @__ctrl) {
            this.@__BuildControl__control3(@__ctrl.Columns);
        }
        
        /// <summary>
        /// Builds the cases grid and stores it in base.grdCases before configuring it, so the base
        /// class sees the fully set-up instance. Sorting is turned on here, but no data source or
        /// sort handler is set in this method.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::LorriLia.Component.Web.UI.OCGrid @__BuildControlgrdCases() {
            global::LorriLia.Component.Web.UI.OCGrid @__ctrl;
            @__ctrl = new global::LorriLia.Component.Web.UI.OCGrid();
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            base.grdCases = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "grdCases";
            @__ctrl.CssClass = "ocGrid";
            @__ctrl.AllowSorting = true;
            // Columns must be added to MasterTableView, the grid's top-level table, for them to
            // appear in the main listing.
            this.@__BuildControl__control2(@__ctrl.MasterTableView);
            return @__ctrl;
        }
        
        /// <summary>
        /// Assembles the whole control: two HTML tables written as literals, with the notice, the
        /// link button and the grid placed between them. The literals open and close tags around
        /// each control, so a control must stay between the literals that wrap it, or the markup
        /// will be malformed.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControlTree(global::ASP.customerportal_users_control_listcases_ascx @__ctrl) {
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            // First table row, spanning two columns, holds the notice control.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n<table cellSpacing=\"1\" cellPadding=\"0\" style=\"width:100%\">\r\n\t<tr>\r\n" +
                        "\t\t<td colspan=\"2\">\r\n\t\t\t"));
            global::ASP.usercontrol_notify_ascx @__ctrl1 = this.@__BuildControlErrorMsg();
            @__parser.AddParsedSubObject(@__ctrl1);
            // Menu cell whose inline handlers swap the div's class between exMnuOut and exMnuOvr
            // on hover; the link button sits inside that div.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t\t</td>\r\n\t</tr>\r\n <tr>\r\n\t<td class=\"exMnuOut\" vAlign=\"middle\" nowrap=" +
                        "\"nowrap\">\r\n\t <DIV class=\"exMnuOut\" onmouseover=\"this.className=\'exMnuOvr\'\" \r\n" +
                        "\t       style=\"PADDING-RIGHT: 4px; PADDING-LEFT: 4px; PADDING-BOTTOM: 1px; PADDING-TOP:" +
                        " 0px\"\r\n\t\tonmouseout=\"this.className=\'exMnuOut\'\">\r\n\t\t"));
            global::System.Web.UI.WebControls.LinkButton @__ctrl2 = this.@__BuildControlnewCaseText();
            @__parser.AddParsedSubObject(@__ctrl2);
            // Closes the menu table with a full-width filler cell, then opens a second full-width
            // table whose single cell holds the grid.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t </DIV>\r\n\t</td>\r\n\t<td class=\"exMnuOut\" style=\"width:100%\">&nbsp;<" +
                        "/td>\r\n </tr>\r\n</table>\r\n<table cellPadding=\"2\" style=\"width:100%\" border=\"" +
                        "0\">\r\n <tr>\r\n\t<td>\r\n\t "));
            global::LorriLia.Component.Web.UI.OCGrid @__ctrl3 = this.@__BuildControlgrdCases();
            @__parser.AddParsedSubObject(@__ctrl3);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("</td>\r\n </tr>\r\n</table>\r\n"));
        }
        
        /// <summary>
        /// Calls the base setup first and then builds the tree, so the child controls and base
        /// fields exist before later lifecycle stages run.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.@__BuildControlTree(this);
        }
    }
}

namespace __ASP {
    
    
    /// <summary>
    /// Holds a private constructor, so nothing outside the class can create an instance of it; its
    /// only other member is a static method.
    /// </summary>
    internal class @FastObjectFactory_app_web_listcases_ascx_8f5301f6 {
        
        private FastObjectFactory_app_web_listcases_ascx_8f5301f6() {
        }

        /// <summary>
        /// Returns a new instance of the list-cases control through its parameterless constructor;
        /// nothing in this file calls it.
        /// </summary>
        private static object @Create_ASP_customerportal_users_control_listcases_ascx() {
            return new global::ASP.customerportal_users_control_listcases_ascx();
        }
    }
}
