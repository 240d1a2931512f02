/*
 * Builds the announcement list page in code: an HTML head and body, and a form holding a script
 * manager, a menu user control, an import-button user control, a grid of announcements, a no-data
 * row and an archive button. FrameworkInitialize starts the build, and each build method creates
 * one control, stores it in its inherited field where it has one, and adds it to its parent in
 * markup order. Grid rows take their values from data-binding handlers. These read fields such as
 * announceId, closeDate, isAdmin and CreatedUserId and pass them to helper methods of the
 * Announcelist base class, whose results set text, URLs, command arguments and visibility. The
 * list of dependent files is built once into static fields and shared by every later instance.
 */
namespace ASP {
    using System;
    using System.Globalization;
    using System.Resources;
    using System.Web;
    using System.Web.DynamicData;
    using System.Web.Profile;
    using System.Web.Security;
    using System.Web.SessionState;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using Telerik.Barcode;
    using Telerik.Charting;
    using Telerik.Charting.Styles;
    using Telerik.Documents.Barcodes;
    using Telerik.Documents.Barcodes.Encodation;
    using Telerik.Web.Design;
    using Telerik.Web.Design.Export;
    using Telerik.Web.Design.Primitives;
    using Telerik.Web.Design.Primitives.Paths;
    using Telerik.Web.UI;
    using Telerik.Web.UI.Calendar;
    using Telerik.Windows;
    using Telerik.Windows.Data;
    using Telerik.Windows.Zip;
    using LorriLia.Component.Web.UI;
    
    
    /// <summary>
    /// The page class served for announcelist.aspx. It inherits from Announcelist, whose fields
    /// (head, grdAnnounce, trNoData and others) the builders below fill and whose helper methods
    /// the binding handlers call. IRequiresSessionState gives each request read-write access to
    /// session state.
    /// </summary>
    [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class officeportal_announcement_announcelist_aspx : global::LorriLia.OfficePortal.Announcement.Announcelist, global::System.Web.SessionState.IRequiresSessionState, global::System.Web.IHttpHandler {
        
        /// <summary>
        /// Set to true by the first constructor that fills __fileDependencies, so later instances
        /// skip building the list again. Being static, it is shared by all instances in the
        /// application domain.
        /// </summary>
        private static bool @__initialized;
        
        /// <summary>
        /// Wrapped form of the page's file list, built once in the constructor and passed to the
        /// framework by FrameworkInitialize for every instance.
        /// </summary>
        private static object @__fileDependencies;
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public officeportal_announcement_announcelist_aspx() {
            string[] dependencies;
            // Set on every instance, because it is an instance property, unlike the static
            // dependency list below.
            this.AppRelativeVirtualPath = "~/OfficePortal/Announcement/announcelist.aspx";
            if ((global::ASP.officeportal_announcement_announcelist_aspx.@__initialized == false)) {
                // Four entries: the page itself and the three .ascx files it relies on. Changing
                // the set of user controls means updating this list and the array size together.
                dependencies = new string[4];
                dependencies[0] = "~/OfficePortal/Announcement/announcelist.aspx";
                dependencies[1] = "~/officeportal/announcement/Menus.ascx";
                dependencies[2] = "~/UserControl/Framework/Buttonbar.ascx";
                dependencies[3] = "~/general/NewImportButton.ascx";
                // The wrapped result is stored before the flag is set, so an instance that sees
                // the flag as true finds the list already assigned.
                global::ASP.officeportal_announcement_announcelist_aspx.@__fileDependencies = this.GetWrappedFileDependencies(dependencies);
                global::ASP.officeportal_announcement_announcelist_aspx.@__initialized = true;
            }
            // ScriptTimeout is in seconds, so 30000000 seconds is about 347 days (30000000 / 86400
            // ≈ 347.2). ASP.NET applies this limit only when debug compilation is off. It is set
            // again by each new instance.
            this.Server.ScriptTimeout = 30000000;
        }
        
        /// <summary>
        /// Typed access to the request's profile. A profile of another type makes the cast throw
        /// InvalidCastException, and a null profile is returned as null.
        /// </summary>
        protected global::System.Web.Profile.DefaultProfile Profile {
            get {
                return ((global::System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }
        
        /// <summary>
        /// Returning false turns off automatic wiring of Page_Load-style methods by name, so any
        /// lifecycle handlers in the base class have to be attached explicitly.
        /// </summary>
        protected override bool SupportAutoEvents {
            get {
                return false;
            }
        }
        
        /// <summary>
        /// Typed access to the running application object. The cast throws if
        /// Context.ApplicationInstance is not a global_asax.
        /// </summary>
        protected global::ASP.global_asax ApplicationInstance {
            get {
                return ((global::ASP.global_asax)(this.Context.ApplicationInstance));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTitle @__BuildControl__control2() {
            global::System.Web.UI.HtmlControls.HtmlTitle @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTitle();
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlHead @__BuildControlhead() {
            global::System.Web.UI.HtmlControls.HtmlHead @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlHead("head");
            this.head = @__ctrl;
            @__ctrl.ID = "head";
            global::System.Web.UI.HtmlControls.HtmlTitle @__ctrl1 = this.@__BuildControl__control2();
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::LorriLia.Component.Web.UI.OCScriptManager @__BuildControlScriptManager1() {
            global::LorriLia.Component.Web.UI.OCScriptManager @__ctrl;
            @__ctrl = new global::LorriLia.Component.Web.UI.OCScriptManager();
            this.ScriptManager1 = @__ctrl;
            @__ctrl.ID = "ScriptManager1";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::ASP.officeportal_announcement_menus_ascx @__BuildControlmenuup() {
            global::ASP.officeportal_announcement_menus_ascx @__ctrl;
            @__ctrl = new global::ASP.officeportal_announcement_menus_ascx();
            this.menuup = @__ctrl;
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "menuup";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::ASP.general_newimportbutton_ascx @__BuildControlbtnList() {
            global::ASP.general_newimportbutton_ascx @__ctrl;
            @__ctrl = new global::ASP.general_newimportbutton_ascx();
            this.btnList = @__ctrl;
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "btnList";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlInputHidden @__BuildControl__control7() {
            global::System.Web.UI.HtmlControls.HtmlInputHidden @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlInputHidden();
            @__ctrl.TemplateControl = this;
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("type", "hidden");
            @__ctrl.ID = "id";
            @__ctrl.DataBinding += new global::System.EventHandler(this.@__DataBinding__control7);
            return @__ctrl;
        }
        
        /// <summary>
        /// Page.Eval reads the data item currently being bound, which is the grid row's item.
        /// Convert.ToString turns null or DBNull into an empty string, so a row with no announceId
        /// gets an empty Value, and an id of 42 becomes "42".
        /// </summary>
        public void @__DataBinding__control7(object sender, global::System.EventArgs e) {
            global::System.Web.UI.HtmlControls.HtmlInputHidden Target = ((global::System.Web.UI.HtmlControls.HtmlInputHidden)(sender));
            global::Telerik.Web.UI.GridItem Container = ((global::Telerik.Web.UI.GridItem)(Target.BindingContainer));
            Target.Value = global::System.Convert.ToString(this.Eval("announceId"), global::System.Globalization.CultureInfo.CurrentCulture);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control6(global::System.Web.UI.Control @__ctrl) {
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                    "));
            global::System.Web.UI.HtmlControls.HtmlInputHidden @__ctrl1 = this.@__BuildControl__control7();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                "));
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control8(global::System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.CssClass = "p-l-0";
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Telerik.Web.UI.GridTemplateColumn @__BuildControl__control5() {
            global::Telerik.Web.UI.GridTemplateColumn @__ctrl;
            @__ctrl = new global::Telerik.Web.UI.GridTemplateColumn();
            this.@__BuildControl__control8(@__ctrl.ItemStyle);
            @__ctrl.ItemTemplate = new global::System.Web.UI.CompiledBindableTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control6), null);
            @__ctrl.Visible = false;
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.CheckBox @__BuildControl__control11() {
            global::System.Web.UI.WebControls.CheckBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.CheckBox();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "chkAnnounce";
            @__ctrl.DataBinding += new global::System.EventHandler(this.@__DataBinding__control11);
            return @__ctrl;
        }
        
        /// <summary>
        /// Unlike the handlers that use this.Eval, this one reads closeDate straight from the
        /// binding container's DataItem. Both read the same row.
        /// </summary>
        public void @__DataBinding__control11(object sender, global::System.EventArgs e) {
            global::System.Web.UI.WebControls.CheckBox Target = ((global::System.Web.UI.WebControls.CheckBox)(sender));
            global::Telerik.Web.UI.GridItem Container = ((global::Telerik.Web.UI.GridItem)(Target.BindingContainer));
            Target.Visible = this.IsCheckboxEditable(global::System.Web.UI.DataBinder.Eval(Container.DataItem, "closeDate"));
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.CheckBox @__BuildControl__control12() {
            global::System.Web.UI.WebControls.CheckBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.CheckBox();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "imgCheckBox";
            @__ctrl.DataBinding += new global::System.EventHandler(this.@__DataBinding__control12);
            return @__ctrl;
        }
        
        /// <summary>
        /// Uses the opposite of the test for chkAnnounce. If IsCheckboxEditable returns true for a
        /// row, chkAnnounce is visible and imgCheckBox is hidden, and if it returns false, the
        /// reverse. Each handler calls the method on its own, so they alternate only as long as it
        /// gives the same answer for the same closeDate.
        /// </summary>
        public void @__DataBinding__control12(object sender, global::System.EventArgs e) {
            global::System.Web.UI.WebControls.CheckBox Target = ((global::System.Web.UI.WebControls.CheckBox)(sender));
            global::Telerik.Web.UI.GridItem Container = ((global::Telerik.Web.UI.GridItem)(Target.BindingContainer));
            Target.Visible = (this.IsCheckboxEditable(global::System.Web.UI.DataBinder.Eval(Container.DataItem, "closeDate")) != true);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control10(global::System.Web.UI.Control @__ctrl) {
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                        "));
            global::System.Web.UI.WebControls.CheckBox @__ctrl1 = this.@__BuildControl__control11();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                        "));
            global::System.Web.UI.WebControls.CheckBox @__ctrl2 = this.@__BuildControl__control12();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                "));
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control13(global::System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.CssClass = "p-l-0";
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Telerik.Web.UI.GridTemplateColumn @__BuildControl__control9() {
            global::Telerik.Web.UI.GridTemplateColumn @__ctrl;
            @__ctrl = new global::Telerik.Web.UI.GridTemplateColumn();
            this.@__BuildControl__control13(@__ctrl.ItemStyle);
            @__ctrl.ItemTemplate = new global::System.Web.UI.CompiledBindableTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control10), null);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.DataBoundLiteralControl @__BuildControl__control16() {
            global::System.Web.UI.DataBoundLiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.DataBoundLiteralControl(2, 1);
            @__ctrl.TemplateControl = this;
            @__ctrl.SetStaticString(0, "\r\n                                    ");
            @__ctrl.SetStaticString(1, "\r\n                                ");
            @__ctrl.DataBinding += new global::System.EventHandler(this.@__DataBind__control16);
            return @__ctrl;
        }
        
        /// <summary>
        /// Fills the single bound slot with GetStatus applied to the row's closeDate, converted to
        /// text with the current culture. A null result becomes an empty string.
        /// </summary>
        public void @__DataBind__control16(object sender, global::System.EventArgs e) {
            global::System.Web.UI.DataBoundLiteralControl Target = ((global::System.Web.UI.DataBoundLiteralControl)(sender));
            global::Telerik.Web.UI.GridItem Container = ((global::Telerik.Web.UI.GridItem)(Target.BindingContainer));
            Target.SetDataBoundString(0, global::System.Convert.ToString(this.GetStatus(this.Eval("closeDate")), global::System.Globalization.CultureInfo.CurrentCulture));
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control15(global::System.Web.UI.Control @__ctrl) {
            global::System.Web.UI.DataBoundLiteralControl @__ctrl1 = this.@__BuildControl__control16();
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Telerik.Web.UI.GridTemplateColumn @__BuildControl__control14() {
            global::Telerik.Web.UI.GridTemplateColumn @__ctrl;
            @__ctrl = new global::Telerik.Web.UI.GridTemplateColumn();
            @__ctrl.ItemTemplate = new global::System.Web.UI.CompiledBindableTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control15), null);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.HyperLink @__BuildControl__control19() {
            global::System.Web.UI.WebControls.HyperLink @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.HyperLink();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "hypMoreLink";
            @__ctrl.DataBinding += new global::System.EventHandler(this.@__DataBinding__control19);
            return @__ctrl;
        }
        
        /// <summary>
        /// The text comes from GetAnnounce on the row's announcet field.
        /// </summary>
        public void @__DataBinding__control19(object sender, global::System.EventArgs e) {
            global::System.Web.UI.WebControls.HyperLink Target = ((global::System.Web.UI.WebControls.HyperLink)(sender));
            global::Telerik.Web.UI.GridItem Container = ((global::Telerik.Web.UI.GridItem)(Target.BindingContainer));
            Target.Text = global::System.Convert.ToString(this.GetAnnounce(this.Eval("announcet")), global::System.Globalization.CultureInfo.CurrentCulture);
            // The address uses the same four fields in the same order as hypEdit, so both links in
            // a row point to the same address when GetNavigateUrl gives the same answer for the
            // same input.
            Target.NavigateUrl = global::System.Convert.ToString(this.GetNavigateUrl(this.Eval("announceId"), this.Eval("closeDate"), this.Eval("IsAdmin"), this.Eval("CreatedUserId")), global::System.Globalization.CultureInfo.CurrentCulture);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control18(global::System.Web.UI.Control @__ctrl) {
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                    "));
            global::System.Web.UI.WebControls.HyperLink @__ctrl1 = this.@__BuildControl__control19();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                "));
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Telerik.Web.UI.GridTemplateColumn @__BuildControl__control17() {
            global::Telerik.Web.UI.GridTemplateColumn @__ctrl;
            @__ctrl = new global::Telerik.Web.UI.GridTemplateColumn();
            @__ctrl.ItemTemplate = new global::System.Web.UI.CompiledBindableTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control18), null);
            // Unit(300, Pixel) renders as a 300px width on the header cell.
            @__ctrl.HeaderStyle.Width = new global::System.Web.UI.WebControls.Unit(300, global::System.Web.UI.WebControls.UnitType.Pixel);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::LorriLia.Component.Web.UI.OCGridBoundColumn @__BuildControl__control20() {
            global::LorriLia.Component.Web.UI.OCGridBoundColumn @__ctrl;
            @__ctrl = new global::LorriLia.Component.Web.UI.OCGridBoundColumn();
            @__ctrl.DataField = "gname";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::LorriLia.Component.Web.UI.OCGridBoundColumn @__BuildControl__control21() {
            global::LorriLia.Component.Web.UI.OCGridBoundColumn @__ctrl;
            @__ctrl = new global::LorriLia.Component.Web.UI.OCGridBoundColumn();
            @__ctrl.DataField = "uName";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.HyperLink @__BuildControl__control24() {
            global::System.Web.UI.WebControls.HyperLink @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.HyperLink();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "hypEdit";
            @__ctrl.ToolTip = "View/Edit this Announcement";
            @__ctrl.DataBinding += new global::System.EventHandler(this.@__DataBinding__control24);
            return @__ctrl;
        }
        
        public void @__DataBinding__control24(object sender, global::System.EventArgs e) {
            global::System.Web.UI.WebControls.HyperLink Target = ((global::System.Web.UI.WebControls.HyperLink)(sender));
            global::Telerik.Web.UI.GridItem Container = ((global::Telerik.Web.UI.GridItem)(Target.BindingContainer));
            // Same GetNavigateUrl call as hypMoreLink, which sends the edit link to the same
            // address.
            Target.NavigateUrl = global::System.Convert.ToString(this.GetNavigateUrl(this.Eval("announceId"), this.Eval("closeDate"), this.Eval("IsAdmin"), this.Eval("CreatedUserId")), global::System.Globalization.CultureInfo.CurrentCulture);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.LinkButton @__BuildControl__control26() {
            global::System.Web.UI.WebControls.LinkButton @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.LinkButton();
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lnkClose";
            @__ctrl.CommandName = "CloseItem";
            @__ctrl.ToolTip = "Close this Announcement";
            @__ctrl.DataBinding += new global::System.EventHandler(this.@__DataBinding__control26);
            return @__ctrl;
        }
        
        public void @__DataBinding__control26(object sender, global::System.EventArgs e) {
            global::System.Web.UI.WebControls.LinkButton Target = ((global::System.Web.UI.WebControls.LinkButton)(sender));
            global::Telerik.Web.UI.GridItem Container = ((global::Telerik.Web.UI.GridItem)(Target.BindingContainer));
            // ToString is called on the Eval result before conversion. A DBNull announceId gives
            // an empty string, but a null one throws NullReferenceException during binding.
            Target.CommandArgument = global::System.Convert.ToString(this.Eval("announceId").ToString(), global::System.Globalization.CultureInfo.CurrentCulture);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control25() {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            @__ctrl.TemplateControl = this;
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                                "));
            global::System.Web.UI.WebControls.LinkButton @__ctrl1 = this.@__BuildControl__control26();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                            "));
            @__ctrl.DataBinding += new global::System.EventHandler(this.@__DataBinding__control25);
            return @__ctrl;
        }
        
        public void @__DataBinding__control25(object sender, global::System.EventArgs e) {
            global::System.Web.UI.HtmlControls.HtmlTableCell Target = ((global::System.Web.UI.HtmlControls.HtmlTableCell)(sender));
            global::Telerik.Web.UI.GridItem Container = ((global::Telerik.Web.UI.GridItem)(Target.BindingContainer));
            // Hiding the cell removes the whole td from the row, not only the link. DataBinder
            // finds properties ignoring case, so "isAdmin" here and "IsAdmin" in the link handlers
            // resolve the same property.
            Target.Visible = this.IsShowCloseButton(this.Eval("isAdmin"), this.Eval("CreatedUserId"), this.Eval("closeDate"));
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.LinkButton @__BuildControl__control28() {
            global::System.Web.UI.WebControls.LinkButton @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.LinkButton();
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lnkOpen";
            @__ctrl.CommandName = "OpenItem";
            @__ctrl.ToolTip = "Reopen this Announcement";
            @__ctrl.DataBinding += new global::System.EventHandler(this.@__DataBinding__control28);
            return @__ctrl;
        }
        
        public void @__DataBinding__control28(object sender, global::System.EventArgs e) {
            global::System.Web.UI.WebControls.LinkButton Target = ((global::System.Web.UI.WebControls.LinkButton)(sender));
            global::Telerik.Web.UI.GridItem Container = ((global::Telerik.Web.UI.GridItem)(Target.BindingContainer));
            // Sets the announceId command argument the same way as lnkClose, with the same
            // behaviour on null and DBNull.
            Target.CommandArgument = global::System.Convert.ToString(this.Eval("announceId").ToString(), global::System.Globalization.CultureInfo.CurrentCulture);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control27() {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            @__ctrl.TemplateControl = this;
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                                "));
            global::System.Web.UI.WebControls.LinkButton @__ctrl1 = this.@__BuildControl__control28();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                            "));
            @__ctrl.DataBinding += new global::System.EventHandler(this.@__DataBinding__control27);
            return @__ctrl;
        }
        
        public void @__DataBinding__control27(object sender, global::System.EventArgs e) {
            global::System.Web.UI.HtmlControls.HtmlTableCell Target = ((global::System.Web.UI.HtmlControls.HtmlTableCell)(sender));
            global::Telerik.Web.UI.GridItem Container = ((global::Telerik.Web.UI.GridItem)(Target.BindingContainer));
            // Visibility comes from IsShowOpenButton with the same three fields, in the same
            // order, as the close cell's test.
            Target.Visible = this.IsShowOpenButton(this.Eval("isAdmin"), this.Eval("CreatedUserId"), this.Eval("closeDate"));
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.LinkButton @__BuildControl__control29() {
            global::System.Web.UI.WebControls.LinkButton @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.LinkButton();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lnkDelete";
            @__ctrl.CommandName = "DeleteItem";
            @__ctrl.Text = "Delete";
            @__ctrl.ToolTip = "Delete this Announcement";
            @__ctrl.DataBinding += new global::System.EventHandler(this.@__DataBinding__control29);
            return @__ctrl;
        }
        
        public void @__DataBinding__control29(object sender, global::System.EventArgs e) {
            global::System.Web.UI.WebControls.LinkButton Target = ((global::System.Web.UI.WebControls.LinkButton)(sender));
            global::Telerik.Web.UI.GridItem Container = ((global::Telerik.Web.UI.GridItem)(Target.BindingContainer));
            // The delete link's visibility depends only on isAdmin and CreatedUserId, so closeDate
            // has no effect on this call, unlike the close and open tests.
            Target.Visible = this.IsAdminOrCreator(global::System.Web.UI.DataBinder.Eval(Container.DataItem, "isAdmin"), global::System.Web.UI.DataBinder.Eval(Container.DataItem, "CreatedUserId"));
            // Reads announceId from Container.DataItem. A null value throws, because ToString is
            // called before conversion.
            Target.CommandArgument = global::System.Convert.ToString(global::System.Web.UI.DataBinder.Eval(Container.DataItem, "announceId").ToString(), global::System.Globalization.CultureInfo.CurrentCulture);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control23(global::System.Web.UI.Control @__ctrl) {
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                    <table cellpadding=\"1\">\r\n                                        <tr>\r\n                                            <td>\r\n                                                "));
            global::System.Web.UI.WebControls.HyperLink @__ctrl4 = this.@__BuildControl__control24();
            @__parser.AddParsedSubObject(@__ctrl4);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                            </td>\r\n                                            "));
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl5 = this.@__BuildControl__control25();
            @__parser.AddParsedSubObject(@__ctrl5);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                            "));
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl6 = this.@__BuildControl__control27();
            @__parser.AddParsedSubObject(@__ctrl6);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                            <td>\r\n                                                "));
            global::System.Web.UI.WebControls.LinkButton @__ctrl7 = this.@__BuildControl__control29();
            @__parser.AddParsedSubObject(@__ctrl7);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                            </td>\r\n                                        </tr>\r\n                                    </table>\r\n                                "));
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Telerik.Web.UI.GridTemplateColumn @__BuildControl__control22() {
            global::Telerik.Web.UI.GridTemplateColumn @__ctrl;
            @__ctrl = new global::Telerik.Web.UI.GridTemplateColumn();
            @__ctrl.ItemTemplate = new global::System.Web.UI.CompiledBindableTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control23), null);
            @__ctrl.ItemStyle.VerticalAlign = global::System.Web.UI.WebControls.VerticalAlign.Middle;
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control4(global::Telerik.Web.UI.GridColumnCollection @__ctrl) {
            global::Telerik.Web.UI.GridTemplateColumn @__ctrl1 = this.@__BuildControl__control5();
            @__ctrl.Add(@__ctrl1);
            global::Telerik.Web.UI.GridTemplateColumn @__ctrl2 = this.@__BuildControl__control9();
            @__ctrl.Add(@__ctrl2);
            global::Telerik.Web.UI.GridTemplateColumn @__ctrl3 = this.@__BuildControl__control14();
            @__ctrl.Add(@__ctrl3);
            global::Telerik.Web.UI.GridTemplateColumn @__ctrl4 = this.@__BuildControl__control17();
            @__ctrl.Add(@__ctrl4);
            global::LorriLia.Component.Web.UI.OCGridBoundColumn @__ctrl5 = this.@__BuildControl__control20();
            @__ctrl.Add(@__ctrl5);
            global::LorriLia.Component.Web.UI.OCGridBoundColumn @__ctrl6 = this.@__BuildControl__control21();
            @__ctrl.Add(@__ctrl6);
            global::Telerik.Web.UI.GridTemplateColumn @__ctrl7 = this.@__BuildControl__control22();
            @__ctrl.Add(@__ctrl7);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control3(global::Telerik.Web.UI.GridTableView @__ctrl) {
            this.@__BuildControl__control4(@__ctrl.Columns);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::LorriLia.Component.Web.UI.OCGrid @__BuildControlgrdAnnounce() {
            global::LorriLia.Component.Web.UI.OCGrid @__ctrl;
            @__ctrl = new global::LorriLia.Component.Web.UI.OCGrid();
            this.grdAnnounce = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "grdAnnounce";
            @__ctrl.CssClass = "ocGrid";
            this.@__BuildControl__control3(@__ctrl.MasterTableView);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Localize @__BuildControlloc1() {
            global::System.Web.UI.WebControls.Localize @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Localize();
            this.loc1 = @__ctrl;
            @__ctrl.ID = "loc1";
            @__ctrl.Text = "There are no announcements";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control31() {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "f-x-large center h-300");
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                "));
            global::System.Web.UI.WebControls.Localize @__ctrl1 = this.@__BuildControlloc1();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n            "));
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control30(global::System.Web.UI.HtmlControls.HtmlTableCellCollection @__ctrl) {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl1 = this.@__BuildControl__control31();
            @__ctrl.Add(@__ctrl1);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableRow @__BuildControltrNoData() {
            global::System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableRow();
            this.trNoData = @__ctrl;
            @__ctrl.ID = "trNoData";
            this.@__BuildControl__control30(@__ctrl.Cells);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control32(global::System.Web.UI.Control @__ctrl) {
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                \t\t<i class=\"icon-oc-archive buttonIcon\"></i>Archive&nbsp;\r\n                \t"));
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::LorriLia.Component.Web.UI.OcButton @__BuildControlbtnArchive() {
            global::LorriLia.Component.Web.UI.OcButton @__ctrl;
            @__ctrl = new global::LorriLia.Component.Web.UI.OcButton();
            this.btnArchive = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ContentTemplate = new global::System.Web.UI.CompiledTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control32));
            @__ctrl.ID = "btnArchive";
            // With view state off, property changes made in code are not kept across postbacks and
            // must be set again on each request.
            @__ctrl.EnableViewState = false;
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("alternatetext", "Archive Announcement");
            // The alternatetext value is set as a raw attribute, not through a typed property, and
            // the button is rendered as a standard button.
            @__ctrl.ButtonType = global::Telerik.Web.UI.RadButtonType.StandardButton;
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlForm @__BuildControlocform() {
            global::System.Web.UI.HtmlControls.HtmlForm @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlForm();
            this.ocform = @__ctrl;
            @__ctrl.ID = "ocform";
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n    "));
            global::LorriLia.Component.Web.UI.OCScriptManager @__ctrl1 = this.@__BuildControlScriptManager1();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n    "));
            global::ASP.officeportal_announcement_menus_ascx @__ctrl2 = this.@__BuildControlmenuup();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n    <table class=\"topgap\">\r\n        <tr>\r\n            <td>\r\n                <div id=\"rightButtons\" class=\"f-right\">\r\n                    "));
            global::ASP.general_newimportbutton_ascx @__ctrl3 = this.@__BuildControlbtnList();
            @__parser.AddParsedSubObject(@__ctrl3);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                </div>                                  \r\n            </td>\r\n        </tr>\r\n        <tr>\r\n            <td class=\"p-t-12\">\r\n                "));
            global::LorriLia.Component.Web.UI.OCGrid @__ctrl4 = this.@__BuildControlgrdAnnounce();
            @__parser.AddParsedSubObject(@__ctrl4);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n            </td>\r\n        </tr>\r\n        "));
            global::System.Web.UI.HtmlControls.HtmlTableRow @__ctrl5 = this.@__BuildControltrNoData();
            @__parser.AddParsedSubObject(@__ctrl5);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n        <tr>\r\n            <td class=\"p-t-16\">\r\n                "));
            global::LorriLia.Component.Web.UI.OcButton @__ctrl6 = this.@__BuildControlbtnArchive();
            @__parser.AddParsedSubObject(@__ctrl6);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n            </td>\r\n        </tr>\r\n    </table>\r\n    "));
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlGenericControl @__BuildControlBody() {
            global::System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlGenericControl("body");
            this.Body = @__ctrl;
            @__ctrl.ID = "Body";
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n    "));
            global::System.Web.UI.HtmlControls.HtmlForm @__ctrl1 = this.@__BuildControlocform();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n"));
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlTree(global::ASP.officeportal_announcement_announcelist_aspx @__ctrl) {
            // Runs before any control is created, which lets the page set the request culture that
            // the CurrentCulture conversions in the binding handlers later use.
            this.InitializeCulture();
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n<!DOCTYPE html>\r\n<html xmlns=\"http://www.w3.org/1999/xhtml\">\r\n"));
            global::System.Web.UI.HtmlControls.HtmlHead @__ctrl1 = this.@__BuildControlhead();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n"));
            global::System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl2 = this.@__BuildControlBody();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n</html>\r\n"));
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            // The base class sets up first, then the control tree is built.
            base.FrameworkInitialize();
            // The tree has to exist before the framework goes on to later lifecycle stages, which
            // look up controls such as grdAnnounce.
            this.@__BuildControlTree(this);
            // Registers the shared file list with this instance so the framework can track changes
            // to the page and its user controls.
            this.AddWrappedFileDependencies(global::ASP.officeportal_announcement_announcelist_aspx.@__fileDependencies);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override int GetTypeHashCode() {
            return -143011512;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override void ProcessRequest(global::System.Web.HttpContext context) {
            base.ProcessRequest(context);
        }
    }
}
