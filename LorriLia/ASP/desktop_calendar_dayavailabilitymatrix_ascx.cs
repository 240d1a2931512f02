/*
 * Builds the control tree for a day availability grid: a header row with AM and PM over 48 columns
 * each, one repeated row per user and per resource, and a legend of four statuses.
 * FrameworkInitialize runs the base setup, registers the string resource, then calls
 * __BuildControlTree, which adds markup and controls in the order they render. Each repeater gets
 * an item template whose row holds a bound label and an AvailabilityCell, and each label fills
 * itself from its item's data when the repeater data-binds. The loc fields, rptUsers and
 * rptResources belong to the base class and are assigned here, so the base class sees the built
 * controls.
 */
namespace ASP {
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
    
    
    public class desktop_calendar_dayavailabilitymatrix_ascx : LorriLia.Desktop.Calendar.DayAvailabilityMatrix {
        
        /// <summary>
        /// Static, so it is shared by every instance; the first constructor call sets it to true
        /// and nothing here resets it.
        /// </summary>
        private static bool __initialized;
        
        /// <summary>
        /// Passed to SetStringResourcePointer in FrameworkInitialize; the resource-based literal
        /// blocks added in __BuildControlTree read their markup from it.
        /// </summary>
        private static object __stringResource;
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public desktop_calendar_dayavailabilitymatrix_ascx() {
            // Relative URLs inside the control resolve against this app-relative path.
            this.AppRelativeVirtualPath = "~/Desktop/Calendar/DayAvailabilityMatrix.ascx";
            // Only the first construction flips the flag; later ones find it already true and skip
            // the block.
            if ((global::ASP.desktop_calendar_dayavailabilitymatrix_ascx.__initialized == false)) {
                global::ASP.desktop_calendar_dayavailabilitymatrix_ascx.__initialized = true;
            }
        }
        
        protected global::System.Web.Profile.DefaultProfile Profile {
            get {
                // Direct cast: throws InvalidCastException if the configured profile is not a
                // DefaultProfile or a subtype of it.
                return ((global::System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }
        
        protected override bool SupportAutoEvents {
            get {
                // Returning false stops ASP.NET from hooking Page_Load-style methods by name, so
                // handlers must be attached explicitly.
                return false;
            }
        }
        
        protected global::global_asax ApplicationInstance {
            get {
                // Direct cast: throws InvalidCastException if the running application instance is
                // not global_asax.
                return ((global::global_asax)(this.Context.ApplicationInstance));
            }
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Localize __BuildControlloc4() {
            global::System.Web.UI.WebControls.Localize @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Localize();
            // The control is stored in the inherited loc4 field, so code in the base class can
            // read or change it after the tree is built.
            this.loc4 = @__ctrl;
            @__ctrl.ID = "loc4";
            // Default text for the header cell over the first 48 columns.
            @__ctrl.Text = "AM";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Localize __BuildControlloc5() {
            global::System.Web.UI.WebControls.Localize @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Localize();
            this.loc5 = @__ctrl;
            @__ctrl.ID = "loc5";
            // Default text for the header cell over the second 48 columns.
            @__ctrl.Text = "PM";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Localize __BuildControlloc6() {
            global::System.Web.UI.WebControls.Localize @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Localize();
            this.loc6 = @__ctrl;
            @__ctrl.ID = "loc6";
            // Heads the label column that the user rows fill.
            @__ctrl.Text = "Name";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControl__control3() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            // TemplateControl is set to this control rather than the repeater item, and the page's
            // theme skin is applied before the ID is set.
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblUserName";
            // Not stored in a field: the template runs once per repeater item, so every user row
            // gets its own label with ID lblUserName, kept distinct by its RepeaterItem naming
            // container.
            @__ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control3);
            return @__ctrl;
        }
        
        public void __DataBinding__control3(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = ((System.Web.UI.WebControls.Label)(sender));
            System.Web.UI.WebControls.RepeaterItem Container;
            // The binding container is the RepeaterItem that owns the label; the cast throws
            // InvalidCastException if this template is used outside a Repeater.
            Container = ((System.Web.UI.WebControls.RepeaterItem)(@__ctrl.BindingContainer));
            // DataBinder.Eval reads the "name" property by reflection and throws if the item has
            // none; a null value becomes an empty string through Convert.ToString, so the cell is
            // blank rather than failing.
            @__ctrl.Text = System.Convert.ToString(System.Web.UI.DataBinder.Eval(Container.DataItem, "name"), System.Globalization.CultureInfo.CurrentCulture);
            // The item's "EmailAddress" becomes the hover tooltip, so the data bound to rptUsers
            // must expose both fields.
            @__ctrl.ToolTip = System.Convert.ToString(System.Web.UI.DataBinder.Eval(Container.DataItem, "EmailAddress"), System.Globalization.CultureInfo.CurrentCulture);
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::ASP.AvailabilityCell __BuildControl__control4() {
            global::ASP.AvailabilityCell @__ctrl;
            @__ctrl = new global::ASP.AvailabilityCell();
            // The user control is created with new, so InitializeAsUserControl ties it to the
            // hosting page before it is added to the row.
            @__ctrl.InitializeAsUserControl(this.Page);
            // The same ID repeats in every user row; each RepeaterItem is a naming container,
            // which keeps the rendered IDs apart.
            @__ctrl.ID = "availUser";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control2(System.Web.UI.Control __ctrl) {
            // Builds one user row; called once per item when rptUsers instantiates its
            // ItemTemplate, with __ctrl being that item. The order is the opening tr and padded
            // name cell, the label, the closing td, the availability cell, then the closing tr, so
            // whatever AvailabilityCell renders sits in the row right after the name cell.
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t <tr>\r\n\t\t<td nowrap=\"nowrap\" class=\"light1-m1\">\r\n\t\t &nbsp;\r\n\t\t "));
            global::System.Web.UI.WebControls.Label @__ctrl2;
            @__ctrl2 = this.__BuildControl__control3();
            __parser.AddParsedSubObject(@__ctrl2);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t\t &nbsp;\r\n\t\t</td>\r\n\t\t"));
            global::ASP.AvailabilityCell @__ctrl3;
            @__ctrl3 = this.__BuildControl__control4();
            __parser.AddParsedSubObject(@__ctrl3);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t </tr>\r\n\t"));
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Repeater __BuildControlrptUsers() {
            System.Web.UI.WebControls.Repeater @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Repeater();
            this.rptUsers = @__ctrl;
            // CompiledTemplateBuilder wraps __BuildControl__control2, so rows are built only when
            // the repeater binds, one per data item; with no items, no user rows render.
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control2));
            @__ctrl.ID = "rptUsers";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Localize __BuildControlloc7() {
            global::System.Web.UI.WebControls.Localize @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Localize();
            this.loc7 = @__ctrl;
            @__ctrl.ID = "loc7";
            // Heads the label column that the resource rows fill.
            @__ctrl.Text = "Resources";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControl__control6() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblResourceName";
            // Bound the same way as the user label, but under the ID lblResourceName.
            @__ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control6);
            return @__ctrl;
        }
        
        public void __DataBinding__control6(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = ((System.Web.UI.WebControls.Label)(sender));
            System.Web.UI.WebControls.RepeaterItem Container;
            Container = ((System.Web.UI.WebControls.RepeaterItem)(@__ctrl.BindingContainer));
            // Resource rows show only "resourceName" and get no tooltip; a missing property throws
            // and a null value renders as empty text, as in the user label.
            @__ctrl.Text = System.Convert.ToString(System.Web.UI.DataBinder.Eval(Container.DataItem, "resourceName"), System.Globalization.CultureInfo.CurrentCulture);
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::ASP.AvailabilityCell __BuildControl__control7() {
            global::ASP.AvailabilityCell @__ctrl;
            @__ctrl = new global::ASP.AvailabilityCell();
            @__ctrl.InitializeAsUserControl(this.Page);
            // Repeats once per resource row, with the RepeaterItem keeping each rendered ID
            // distinct.
            @__ctrl.ID = "availResource";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control5(System.Web.UI.Control __ctrl) {
            // Same shape as the user row template but without the &nbsp; padding around the label,
            // so resource names sit flush in their cell.
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t <tr>\r\n\t\t<td nowrap=\"nowrap\" class=\"light1-m1\">\r\n\t\t "));
            global::System.Web.UI.WebControls.Label @__ctrl2;
            @__ctrl2 = this.__BuildControl__control6();
            __parser.AddParsedSubObject(@__ctrl2);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t\t</td>\r\n\t\t"));
            global::ASP.AvailabilityCell @__ctrl3;
            @__ctrl3 = this.__BuildControl__control7();
            __parser.AddParsedSubObject(@__ctrl3);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t </tr>\r\n\t"));
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Repeater __BuildControlrptResources() {
            System.Web.UI.WebControls.Repeater @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Repeater();
            this.rptResources = @__ctrl;
            // Rows are built per bound resource item; an empty source leaves the Resources header
            // with no rows under it.
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control5));
            @__ctrl.ID = "rptResources";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Localize __BuildControlloc8() {
            global::System.Web.UI.WebControls.Localize @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Localize();
            this.loc8 = @__ctrl;
            @__ctrl.ID = "loc8";
            // Text before the colon that opens the legend.
            @__ctrl.Text = "Legends";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Localize __BuildControlloc9() {
            global::System.Web.UI.WebControls.Localize @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Localize();
            this.loc9 = @__ctrl;
            @__ctrl.ID = "loc9";
            // Each status label follows a 12px swatch cell whose bgcolor marks that status in the
            // legend.
            @__ctrl.Text = "Busy";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Localize __BuildControlloc10() {
            global::System.Web.UI.WebControls.Localize @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Localize();
            this.loc10 = @__ctrl;
            @__ctrl.ID = "loc10";
            @__ctrl.Text = "Out-Of-Office";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Localize __BuildControlloc11() {
            global::System.Web.UI.WebControls.Localize @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Localize();
            this.loc11 = @__ctrl;
            @__ctrl.ID = "loc11";
            @__ctrl.Text = "Tentative";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Localize __BuildControlloc12() {
            global::System.Web.UI.WebControls.Localize @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Localize();
            this.loc12 = @__ctrl;
            @__ctrl.ID = "loc12";
            @__ctrl.Text = "Free";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControlTree(global::ASP.desktop_calendar_dayavailabilitymatrix_ascx __ctrl) {
            // Children are added in render order. The opening literal starts the table with an
            // empty corner cell and two cells of colspan 48, so one label column plus 48 plus 48
            // gives the 97 columns the legend row spans.
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n<table style=\"width: 100%\" border=\"0\" cellspacing=\"1\" cellpadding=\"1\">\r\n <tr>\r\n\t<td>&nbsp;</td>\r\n\t<td colspan=\"48\">\r\n\t <b>\r\n\t\t"));
            global::System.Web.UI.WebControls.Localize @__ctrl2;
            @__ctrl2 = this.__BuildControlloc4();
            __parser.AddParsedSubObject(@__ctrl2);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("</b></td>\r\n\t<td colspan=\"48\">\r\n\t <b>\r\n\t\t"));
            global::System.Web.UI.WebControls.Localize @__ctrl3;
            @__ctrl3 = this.__BuildControlloc5();
            __parser.AddParsedSubObject(@__ctrl3);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("</b></td>\r\n </tr>\r\n <tr>\r\n\t<td class=\"gray11\">\r\n\t &nbsp;"));
            global::System.Web.UI.WebControls.Localize @__ctrl4;
            @__ctrl4 = this.__BuildControlloc6();
            __parser.AddParsedSubObject(@__ctrl4);
            // The markup after the Name label comes from the string resource at offset 0 with size
            // 1534; this only works after FrameworkInitialize has set the resource pointer.
            __parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(0, 1534, true));
            System.Web.UI.WebControls.Repeater @__ctrl12;
            @__ctrl12 = this.__BuildControlrptUsers();
            __parser.AddParsedSubObject(@__ctrl12);
            // After the last user row, a new tr opens the Resources header row.
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n <tr>\r\n\t<td class=\"gray11\">\r\n\t &nbsp;"));
            global::System.Web.UI.WebControls.Localize @__ctrl5;
            @__ctrl5 = this.__BuildControlloc7();
            __parser.AddParsedSubObject(@__ctrl5);
            // The second block starts at 1534, right where the first ended, and has the same size;
            // it closes the Resources header before the resource rows.
            __parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(1534, 1534, true));
            System.Web.UI.WebControls.Repeater @__ctrl6;
            @__ctrl6 = this.__BuildControlrptResources();
            __parser.AddParsedSubObject(@__ctrl6);
            // The legend row uses colspan 97 and holds a nested table with the label, the four
            // swatches and their texts.
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n <tr>\r\n\t<td nowrap=\"nowrap\" colspan=\"97\">\r\n\t <table cellspacing=\"0\" cellpadding=\"0\" style=\"width: 100%\" border=\"0\">\r\n\t\t<tr>\r\n\t\t <td class=\"light1-m1\">\r\n\t\t\t<table cellspacing=\"1\" cellpadding=\"1\" border=\"0\">\r\n\t\t\t <tr>\r\n\t\t\t\t<td>\r\n\t\t\t\t <b>\r\n\t\t\t\t\t"));
            global::System.Web.UI.WebControls.Localize @__ctrl7;
            @__ctrl7 = this.__BuildControlloc8();
            __parser.AddParsedSubObject(@__ctrl7);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl(":&nbsp;</b>\r\n\t\t\t\t</td>\r\n\t\t\t\t<td style=\"width: 12px\" bgcolor=\"#ff0000\">\r\n\t\t\t\t &nbsp;</td>\r\n\t\t\t\t<td>\r\n\t\t\t\t "));
            global::System.Web.UI.WebControls.Localize @__ctrl8;
            @__ctrl8 = this.__BuildControlloc9();
            __parser.AddParsedSubObject(@__ctrl8);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("&nbsp;&nbsp;</td>\r\n\t\t\t\t<td style=\"width: 12px\" bgcolor=\"#003399\">\r\n\t\t\t\t &nbsp;</td>\r\n\t\t\t\t<td>\r\n\t\t\t\t "));
            global::System.Web.UI.WebControls.Localize @__ctrl9;
            @__ctrl9 = this.__BuildControlloc10();
            __parser.AddParsedSubObject(@__ctrl9);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("&nbsp;&nbsp;</td>\r\n\t\t\t\t<td style=\"width: 12px\" bgcolor=\"#efb505\">\r\n\t\t\t\t &nbsp;</td>\r\n\t\t\t\t<td>\r\n\t\t\t\t "));
            global::System.Web.UI.WebControls.Localize @__ctrl10;
            @__ctrl10 = this.__BuildControlloc11();
            __parser.AddParsedSubObject(@__ctrl10);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("&nbsp;&nbsp;</td>\r\n\t\t\t\t<td style=\"width: 12px\" bgcolor=\"#ffffff\">\r\n\t\t\t\t &nbsp;</td>\r\n\t\t\t\t<td>\r\n\t\t\t\t "));
            global::System.Web.UI.WebControls.Localize @__ctrl11;
            @__ctrl11 = this.__BuildControlloc12();
            __parser.AddParsedSubObject(@__ctrl11);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("&nbsp;&nbsp;</td>\r\n\t\t\t </tr>\r\n\t\t\t</table>\r\n\t\t </td>\r\n\t\t</tr>\r\n\t </table>\r\n\t</td>\r\n </tr>\r\n</table>\r\n"));
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            // Base initialization runs first, before any resource or child is added.
            base.FrameworkInitialize();
            // This must run before __BuildControlTree, because the resource-based literal blocks
            // in the tree read their markup from the pointer set here.
            this.SetStringResourcePointer(global::ASP.desktop_calendar_dayavailabilitymatrix_ascx.__stringResource, 0);
            // The control passes itself as the root, so every parsed child is added straight to
            // this control.
            this.__BuildControlTree(this);
        }
    }
}
