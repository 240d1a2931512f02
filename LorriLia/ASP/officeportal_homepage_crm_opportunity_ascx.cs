/*
 * Builds the fixed control tree of an ASP.NET user control that shows opportunity rows in an HTML
 * table. FrameworkInitialize calls __BuildControlTree, which adds, in render order, a Literal, the
 * table's opening markup, a Repeater, the closing markup and a centred "View All" hyperlink, then
 * a Literal that starts hidden. Each builder that creates a named control also stores it in an
 * inherited field (litNothing, rpt, hypViewAll, litNoEntry), so the base class can reach them. The
 * Repeater's item template fills each row at data-binding time through Eval, GetUrl and
 * GetFormatDate. A small factory class at the end exposes a static method that creates the
 * control.
 */
namespace ASP {
    using System;
    using System.Web;
    using System.Web.Caching;
    using System.Web.Security;
    using System.Web.Profile;
    using System.Web.SessionState;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    using LorriLia.OfficePortal.HomePage.CRM;
    
    
    /// <summary>
    /// Adds only construction and control-tree building to the Opportunity base class; data loading
    /// and the inherited fields come from that base.
    /// </summary>
    public class officeportal_homepage_crm_opportunity_ascx : LorriLia.OfficePortal.HomePage.CRM.Opportunity {
        
        /// <summary>
        /// Static, so it is shared by every instance: the first constructor sets it to true, and it
        /// stays true for the life of the application domain.
        /// </summary>
        private static bool __initialized;

        [System.Diagnostics.DebuggerNonUserCode()]
        public officeportal_homepage_crm_opportunity_ascx() {
            // Relative URLs used inside this control resolve against this path.
            AppRelativeVirtualPath = "~/OfficePortal/HomePage/CRM/opportunity.ascx";
            if ((ASP.officeportal_homepage_crm_opportunity_ascx.__initialized == false)) {
                ASP.officeportal_homepage_crm_opportunity_ascx.__initialized = true;
            }
        }
        
        /// <summary>
        /// The direct cast throws InvalidCastException if the current profile object is not a
        /// DefaultProfile.
        /// </summary>
        protected System.Web.Profile.DefaultProfile Profile {
            get {
                return ((System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }
        
        /// <summary>
        /// With false, the framework does not find Page_Load-style methods by name, so handlers run
        /// only if they are attached explicitly.
        /// </summary>
        protected override bool SupportAutoEvents {
            get {
                return false;
            }
        }
        
        /// <summary>
        /// A direct cast, so it throws if the running application object is not global_asax.
        /// </summary>
        protected global_asax ApplicationInstance {
            get {
                return ((global_asax)(this.Context.ApplicationInstance));
            }
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Literal __BuildControllitNothing() {
            System.Web.UI.WebControls.Literal @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Literal();
            this.litNothing = @__ctrl;
            @__ctrl.ID = "litNothing";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Literal __BuildControl__control3() {
            System.Web.UI.WebControls.Literal @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Literal();
            
            @__ctrl.TemplateControl = this;
            
            @__ctrl.ID = "lit11";
            @__ctrl.Text = "Title";
            
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Literal __BuildControl__control4() {
            System.Web.UI.WebControls.Literal @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Literal();
            
            @__ctrl.TemplateControl = this;
            
            @__ctrl.ID = "lit12";
            @__ctrl.Text = "Est. Close Date";
            
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Literal __BuildControl__control5() {
            System.Web.UI.WebControls.Literal @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Literal();
            
            @__ctrl.TemplateControl = this;
            
            @__ctrl.ID = "lit13";
            @__ctrl.Text = "Next Step";
            
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Literal __BuildControl__control6() {
            System.Web.UI.WebControls.Literal @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Literal();
            
            @__ctrl.TemplateControl = this;
            
            @__ctrl.ID = "lit21";
            @__ctrl.Text = "Entered";
            
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control2(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t\t\t<tr style=\"background: buttonface none repeat scroll 0%;\">\r\n\t\t\t\t\t<td>\r\n\t\t\t\t\t" +
                        "\t"));
            
            System.Web.UI.WebControls.Literal @__ctrl1;
            @__ctrl1 = this.__BuildControl__control3();
            __parser.AddParsedSubObject(@__ctrl1);
            
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t\t\t\t\t</td>\r\n\t\t\t\t\t<td>\r\n\t\t\t\t\t\t"));
            
            System.Web.UI.WebControls.Literal @__ctrl2;
            @__ctrl2 = this.__BuildControl__control4();
            __parser.AddParsedSubObject(@__ctrl2);
            
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t\t\t\t\t</td>\r\n\t\t\t\t\t<td>\r\n\t\t\t\t\t\t"));
            
            System.Web.UI.WebControls.Literal @__ctrl3;
            @__ctrl3 = this.__BuildControl__control5();
            __parser.AddParsedSubObject(@__ctrl3);
            
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t\t\t\t\t</td>\r\n\t\t\t\t\t<td>\r\n\t\t\t\t\t\t"));
            
            System.Web.UI.WebControls.Literal @__ctrl4;
            @__ctrl4 = this.__BuildControl__control6();
            __parser.AddParsedSubObject(@__ctrl4);
            
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t\t\t\t\t</td>\r\n\t\t\t</tr>\r\n\t\t"));
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.HyperLink __BuildControl__control8() {
            System.Web.UI.WebControls.HyperLink @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HyperLink();
            
            @__ctrl.TemplateControl = this;
            
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "hypGetDetails";
            @__ctrl.ToolTip = "Click to View/Edit this item";
            
            @__ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control8);
            
            return @__ctrl;
        }
        
        /// <summary>
        /// Runs when the item is data-bound, and Eval reads fields of that item's data object.
        /// </summary>
        public void __DataBinding__control8(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.HyperLink @__ctrl = ((System.Web.UI.WebControls.HyperLink)(sender));
            
            // The cast throws if this hyperlink is ever bound outside a RepeaterItem.
            System.Web.UI.WebControls.RepeaterItem Container = ((System.Web.UI.WebControls.RepeaterItem)(@__ctrl.BindingContainer));
            
            // The title is HTML-encoded, so markup stored in opportunityTitle shows as text; a
            // null title gives an empty link text.
            @__ctrl.Text = System.Web.HttpUtility.HtmlEncode(System.Convert.ToString(Eval("opportunityTitle"), System.Globalization.CultureInfo.CurrentCulture));
            
            // The URL comes from GetUrl with the item's opportunityId, and it is not HTML-encoded.
            @__ctrl.NavigateUrl = System.Convert.ToString(GetUrl(Eval("opportunityId")), System.Globalization.CultureInfo.CurrentCulture);
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.DataBoundLiteralControl __BuildControl__control9() {
            System.Web.UI.DataBoundLiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.DataBoundLiteralControl(4, 3);
            
            @__ctrl.TemplateControl = this;
            
            @__ctrl.SetStaticString(0, "\r\n\t\t\t\t</td>\r\n\t\t\t<td>\r\n\t\t\t\t\t ");
            @__ctrl.SetStaticString(1, "\r\n\t\t\t\t</td>\r\n\t\t\t\t<td>\r\n\t\t\t\t\t");
            @__ctrl.SetStaticString(2, "\r\n\t\t\t\t</td>\r\n\t\t\t\t<td>\r\n\t\t\t\t\t");
            @__ctrl.SetStaticString(3, "\r\n\t\t\t\t</td>\r\n\t\t\t</tr>\r\n\t\t");
            
            @__ctrl.DataBinding += new System.EventHandler(this.__DataBind__control9);
            
            return @__ctrl;
        }
        
        /// <summary>
        /// Bound slots match the interleave order: 0 is the close date, 1 is the next step and 2 is
        /// the created timestamp.
        /// </summary>
        public void __DataBind__control9(object sender, System.EventArgs e) {
            System.Web.UI.DataBoundLiteralControl @__ctrl = ((System.Web.UI.DataBoundLiteralControl)(sender));
            
            System.Web.UI.WebControls.RepeaterItem Container = ((System.Web.UI.WebControls.RepeaterItem)(@__ctrl.BindingContainer));
            
            // Both date slots take GetFormatDate's result without HTML encoding; only NextStep in
            // slot 1 is encoded.
            @__ctrl.SetDataBoundString(0, System.Convert.ToString(GetFormatDate(Eval("EstimatedCloseDate")), System.Globalization.CultureInfo.CurrentCulture));
            @__ctrl.SetDataBoundString(1, System.Web.HttpUtility.HtmlEncode(System.Convert.ToString(Eval("NextStep"), System.Globalization.CultureInfo.CurrentCulture)));
            @__ctrl.SetDataBoundString(2, System.Convert.ToString(GetFormatDate(Eval("createdTimestamp")), System.Globalization.CultureInfo.CurrentCulture));
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control7(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t\t\t<tr>\r\n\t\t\t\t<td>\r\n\t\t\t\t\t"));
            
            System.Web.UI.WebControls.HyperLink @__ctrl1;
            @__ctrl1 = this.__BuildControl__control8();
            __parser.AddParsedSubObject(@__ctrl1);
            
            System.Web.UI.DataBoundLiteralControl @__ctrl2;
            @__ctrl2 = this.__BuildControl__control9();
            __parser.AddParsedSubObject(@__ctrl2);
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control10(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t\t"));
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Repeater __BuildControlrpt() {
            System.Web.UI.WebControls.Repeater @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Repeater();
            this.rpt = @__ctrl;
            @__ctrl.HeaderTemplate = new System.Web.UI.CompiledTemplateBuilder(this.__BuildControl__control2);
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledTemplateBuilder(this.__BuildControl__control7);
            @__ctrl.FooterTemplate = new System.Web.UI.CompiledTemplateBuilder(this.__BuildControl__control10);
            @__ctrl.ID = "rpt";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.HyperLink __BuildControlhypViewAll() {
            System.Web.UI.WebControls.HyperLink @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HyperLink();
            this.hypViewAll = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "hypViewAll";
            @__ctrl.Text = "View All";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Literal __BuildControllitNoEntry() {
            System.Web.UI.WebControls.Literal @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Literal();
            this.litNoEntry = @__ctrl;
            @__ctrl.ID = "litNoEntry";
            @__ctrl.Visible = false;
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControlTree(officeportal_homepage_crm_opportunity_ascx __ctrl) {
            System.Web.UI.WebControls.Literal @__ctrl1;
            @__ctrl1 = this.__BuildControllitNothing();
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            
            // litNothing is added first, so it renders above the table.
            __parser.AddParsedSubObject(@__ctrl1);
            
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n<table style=\"width: 100%; border: solid 1px #EEEEEE\" cellspacing=\"1\" cellpadding" +
                        "=\"1\">\r\n\t"));
            
            System.Web.UI.WebControls.Repeater @__ctrl2;
            @__ctrl2 = this.__BuildControlrpt();
            __parser.AddParsedSubObject(@__ctrl2);
            
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n</table>\r\n<div style=\"width:100%; text-align:center; font-weight: bold\">\r\n    "));
            
            System.Web.UI.WebControls.HyperLink @__ctrl3;
            @__ctrl3 = this.__BuildControlhypViewAll();
            __parser.AddParsedSubObject(@__ctrl3);
            
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n</div>\r\n"));
            
            System.Web.UI.WebControls.Literal @__ctrl4;
            @__ctrl4 = this.__BuildControllitNoEntry();
            __parser.AddParsedSubObject(@__ctrl4);
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.__BuildControlTree(this);
        }
    }
}

namespace __ASP {
    using System;
    
    
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1812:AvoidUninstantiatedInternalClasses")]
    internal class FastObjectFactory_app_web_opportunity_ascx_a530f923 {
        
        private FastObjectFactory_app_web_opportunity_ascx_a530f923() {
        }

        /// <summary>
        /// Returns a new instance of the user control each time it is called.
        /// </summary>
        private static object Create_ASP_officeportal_homepage_crm_opportunity_ascx() {
            return new ASP.officeportal_homepage_crm_opportunity_ascx();
        }
    }
}
