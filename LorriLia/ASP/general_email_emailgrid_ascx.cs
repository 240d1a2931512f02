/*
 * Builds the email grid user control's child controls in markup order and stores each one in a
 * field inherited from EmailGrid, so that the base class can work with them. FrameworkInitialize
 * calls __BuildControlTree. That method places a notFound user control first, then a table. The
 * table holds a filter row (a field combo box, a search text box and two image buttons) followed
 * by a grid. Literal HTML is placed between the server controls so the rendered layout matches the
 * markup. A small factory class in a second namespace creates instances through a parameterless
 * static method.
 */
namespace ASP {
    using System;
    using System.Diagnostics;
    using System.Web;
    using System.Web.Caching;
    using LorriLia.Component.Web.UI;
    using System.Web.Security;
    using System.Web.SessionState;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    using System.Web.Profile;
    using System.Xml.XPath;
    using LorriLia.General.Email;
    using Telerik.Web.UI;
    
    
    /// <summary>
    /// Extends EmailGrid. The fields this class assigns (notFound, rcbFieldName, txtSearch,
    /// btnSearch, btnShowAll, trFilter, grdEmailGrid) are not declared here, so they come from the
    /// base class, as do the txtSearch_TextChanged and btnShowAll_Click handlers.
    /// </summary>
    public class general_email_emailgrid_ascx : LorriLia.General.Email.EmailGrid {
        
        /// <summary>
        /// Static, so it is shared by every instance in the application domain. Only the
        /// constructor reads or sets it, and it flips from false to true once.
        /// </summary>
        private static bool __initialized;
        
        [DebuggerNonUserCode()]
        public general_email_emailgrid_ascx() {
            // Sets the control's app-relative virtual path. URLs such as
            // "~/Images/icons/small/lookup.gif" used below are resolved against this location.
            base.AppRelativeVirtualPath = "~/general/email/emailgrid.ascx";
            if ((global::ASP.general_email_emailgrid_ascx.__initialized == false)) {
                global::ASP.general_email_emailgrid_ascx.__initialized = true;
            }
        }
        
        /// <summary>
        /// Casts the request's profile to DefaultProfile on each access. A profile object of
        /// another type would make this getter throw InvalidCastException.
        /// </summary>
        protected global::System.Web.Profile.DefaultProfile Profile {
            get {
                return ((global::System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }
        
        /// <summary>
        /// Returning false turns off automatic binding of handler methods by name. Every handler
        /// this control needs is attached explicitly in the builders below.
        /// </summary>
        protected override bool SupportAutoEvents {
            get {
                return false;
            }
        }
        
        /// <summary>
        /// Casts the current HttpApplication to the global_asax type, giving typed access to the
        /// application object for the request.
        /// </summary>
        protected global::global_asax ApplicationInstance {
            get {
                return ((global::global_asax)(this.Context.ApplicationInstance));
            }
        }
        
        [DebuggerNonUserCode()]
        private global::ASP.usercontrol_notfound_ascx __BuildControlnotFound() {
            global::ASP.usercontrol_notfound_ascx @__ctrl;
            @__ctrl = new global::ASP.usercontrol_notfound_ascx();
            this.notFound = @__ctrl;
            global::System.Web.UI.UserControl @__parser = ((global::System.Web.UI.UserControl)(@__ctrl));
            @__parser.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "notFound";
            return @__ctrl;
        }
        
        [DebuggerNonUserCode()]
        private global::LorriLia.Component.Web.UI.OCComboBoxItem __BuildControl__control5() {
            global::LorriLia.Component.Web.UI.OCComboBoxItem @__ctrl;
            @__ctrl = new global::LorriLia.Component.Web.UI.OCComboBoxItem();
            global::System.Web.UI.Control @__parser = ((global::System.Web.UI.Control)(@__ctrl));
            @__parser.ApplyStyleSheetSkin(this.Page);
            @__ctrl.Text = "From";
            @__ctrl.Value = "fromEmailAddress";
            return @__ctrl;
        }
        
        [DebuggerNonUserCode()]
        private global::LorriLia.Component.Web.UI.OCComboBoxItem __BuildControl__control6() {
            global::LorriLia.Component.Web.UI.OCComboBoxItem @__ctrl;
            @__ctrl = new global::LorriLia.Component.Web.UI.OCComboBoxItem();
            global::System.Web.UI.Control @__parser = ((global::System.Web.UI.Control)(@__ctrl));
            @__parser.ApplyStyleSheetSkin(this.Page);
            @__ctrl.Text = "Subject";
            @__ctrl.Value = "Subject";
            return @__ctrl;
        }
        
        [DebuggerNonUserCode()]
        private void __BuildControl__control4(global::Telerik.Web.UI.RadComboBoxItemCollection @__ctrl) {
            global::LorriLia.Component.Web.UI.OCComboBoxItem @__ctl;
            @__ctl = this.__BuildControl__control5();
            @__ctrl.Add(@__ctl);
            global::LorriLia.Component.Web.UI.OCComboBoxItem @__ctl1;
            @__ctl1 = this.__BuildControl__control6();
            @__ctrl.Add(@__ctl1);
        }
        
        [DebuggerNonUserCode()]
        private global::LorriLia.Component.Web.UI.OCCombobox __BuildControlrcbFieldName() {
            global::LorriLia.Component.Web.UI.OCCombobox @__ctrl;
            @__ctrl = new global::LorriLia.Component.Web.UI.OCCombobox();
            this.rcbFieldName = @__ctrl;
            global::System.Web.UI.Control @__parser = ((global::System.Web.UI.Control)(@__ctrl));
            @__parser.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "rcbFieldName";
            @__ctrl.Label = "Filter: ";
            @__ctrl.Width = System.Web.UI.WebControls.Unit.Parse("160px");
            this.__BuildControl__control4(@__ctrl.Items);
            return @__ctrl;
        }
        
        [DebuggerNonUserCode()]
        private global::LorriLia.Component.Web.UI.OCTextBox __BuildControltxtSearch() {
            global::LorriLia.Component.Web.UI.OCTextBox @__ctrl;
            @__ctrl = new global::LorriLia.Component.Web.UI.OCTextBox();
            this.txtSearch = @__ctrl;
            global::System.Web.UI.Control @__parser = ((global::System.Web.UI.Control)(@__ctrl));
            @__parser.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "txtSearch";
            // Removing the handler before adding it keeps the subscription count at one even if
            // this builder runs twice on the same instance. Removing a handler that was never
            // attached has no effect.
            @__ctrl.TextChanged -= new System.EventHandler(this.txtSearch_TextChanged);
            @__ctrl.TextChanged += new System.EventHandler(this.txtSearch_TextChanged);
            return @__ctrl;
        }
        
        [DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.ImageButton __BuildControlbtnSearch() {
            global::System.Web.UI.WebControls.ImageButton @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.ImageButton();
            this.btnSearch = @__ctrl;
            global::System.Web.UI.WebControls.ImageButton @__parser = ((global::System.Web.UI.WebControls.ImageButton)(@__ctrl));
            @__parser.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "btnSearch";
            @__ctrl.ImageUrl = "~/Images/icons/small/lookup.gif";
            @__ctrl.AlternateText = "Search";
            @__ctrl.ToolTip = "Search";
            @__ctrl.Width = System.Web.UI.WebControls.Unit.Parse("16px");
            @__ctrl.Height = System.Web.UI.WebControls.Unit.Parse("16px");
            ((System.Web.UI.IAttributeAccessor)(@__parser)).SetAttribute("Style", @"margin-top: 3px;");
            return @__ctrl;
        }
        
        [DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.ImageButton __BuildControlbtnShowAll() {
            global::System.Web.UI.WebControls.ImageButton @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.ImageButton();
            this.btnShowAll = @__ctrl;
            global::System.Web.UI.WebControls.ImageButton @__parser = ((global::System.Web.UI.WebControls.ImageButton)(@__ctrl));
            @__parser.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "btnShowAll";
            @__ctrl.ImageUrl = "~/Images/icons/small/cancel.gif";
            @__ctrl.AlternateText = "Show All";
            @__ctrl.ToolTip = "Show All";
            @__ctrl.Width = System.Web.UI.WebControls.Unit.Parse("16px");
            @__ctrl.Height = System.Web.UI.WebControls.Unit.Parse("16px");
            ((System.Web.UI.IAttributeAccessor)(@__parser)).SetAttribute("Style", @"margin-top: 3px;");
            // The same remove-then-add pattern keeps exactly one btnShowAll_Click subscription on
            // the "Show All" button.
            @__ctrl.Click -= new System.Web.UI.ImageClickEventHandler(this.btnShowAll_Click);
            @__ctrl.Click += new System.Web.UI.ImageClickEventHandler(this.btnShowAll_Click);
            return @__ctrl;
        }
        
        [DebuggerNonUserCode()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control3() {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            @__ctrl.Attributes["class"] = "theme1-m1";
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            <div style=\"float: right; margin: 0px 5px 0px 0px; width: 420" +
                        "px; white-space: nowrap\">\r\n                <div style=\"float: left; width: 3" +
                        "45px;\">\r\n                    "));
            global::LorriLia.Component.Web.UI.OCCombobox @__ctrl1;
            @__ctrl1 = this.__BuildControlrcbFieldName();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    &nbsp;\r\n                    "));
            global::LorriLia.Component.Web.UI.OCTextBox @__ctrl2;
            @__ctrl2 = this.__BuildControltxtSearch();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                </div>\r\n                <div style=\"float:left; padding-" +
                        "left:30px\">\r\n                "));
            global::System.Web.UI.WebControls.ImageButton @__ctrl3;
            @__ctrl3 = this.__BuildControlbtnSearch();
            @__parser.AddParsedSubObject(@__ctrl3);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "));
            global::System.Web.UI.WebControls.ImageButton @__ctrl4;
            @__ctrl4 = this.__BuildControlbtnShowAll();
            @__parser.AddParsedSubObject(@__ctrl4);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                </div>\r\n            </div>\r\n        "));
            return @__ctrl;
        }
        
        [DebuggerNonUserCode()]
        private void __BuildControl__control2(global::System.Web.UI.HtmlControls.HtmlTableCellCollection @__ctrl) {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctl;
            @__ctl = this.__BuildControl__control3();
            @__ctrl.Add(@__ctl);
        }
        
        [DebuggerNonUserCode()]
        private global::System.Web.UI.HtmlControls.HtmlTableRow __BuildControltrFilter() {
            global::System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableRow();
            this.trFilter = @__ctrl;
            global::System.Web.UI.HtmlControls.HtmlTableRow @__parser = ((global::System.Web.UI.HtmlControls.HtmlTableRow)(@__ctrl));
            @__ctrl.ID = "trFilter";
            this.__BuildControl__control2(@__ctrl.Cells);
            return @__ctrl;
        }
        
        [DebuggerNonUserCode()]
        private global::LorriLia.Component.Web.UI.OCGrid __BuildControlgrdEmailGrid() {
            global::LorriLia.Component.Web.UI.OCGrid @__ctrl;
            @__ctrl = new global::LorriLia.Component.Web.UI.OCGrid();
            this.grdEmailGrid = @__ctrl;
            global::System.Web.UI.Control @__parser = ((global::System.Web.UI.Control)(@__ctrl));
            @__parser.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "grdEmailGrid";
            @__ctrl.BorderWidth = System.Web.UI.WebControls.Unit.Parse("0px");
            return @__ctrl;
        }
        
        [DebuggerNonUserCode()]
        private void __BuildControlTree(global::ASP.general_email_emailgrid_ascx __ctrl) {
            global::ASP.usercontrol_notfound_ascx notFound1;
            notFound1 = this.__BuildControlnotFound();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            @__parser.AddParsedSubObject(notFound1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n<table width=\"100%\">\r\n    "));
            global::System.Web.UI.HtmlControls.HtmlTableRow trFilter1;
            trFilter1 = this.__BuildControltrFilter();
            @__parser.AddParsedSubObject(trFilter1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    <tr>\r\n        <td class=\"boxBorder\">\r\n             "));
            global::LorriLia.Component.Web.UI.OCGrid grdEmailGrid1;
            grdEmailGrid1 = this.__BuildControlgrdEmailGrid();
            @__parser.AddParsedSubObject(grdEmailGrid1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        </td>\r\n    </tr>\r\n</table>\r\n"));
        }
        
        [DebuggerNonUserCode()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.__BuildControlTree(this);
        }
    }
}

namespace __ASP {
    /// <summary>
    /// The private constructor prevents instances of this class. Its only member creates a new
    /// email grid control through the public parameterless constructor, which runs the virtual-path
    /// and static-flag steps above.
    /// </summary>
    internal class FastObjectFactory_app_web_emailgrid_ascx_2447c65b {
        
        private FastObjectFactory_app_web_emailgrid_ascx_2447c65b() {
        }
        
        private static object Create_ASP_general_email_emailgrid_ascx() {
            return new ASP.general_email_emailgrid_ascx();
        }
    }
}
