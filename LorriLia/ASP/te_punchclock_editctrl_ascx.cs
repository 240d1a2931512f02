/*
 * Assembles a punch-clock edit user control out of two HTML tables. The first table wraps a
 * repeater: its header row holds a punch header control, and each item row holds a punch item
 * control. The second table shows a fixed "Grand Total:" label beside an empty literal meant for
 * the total. Each child comes from its own builder method, gets an ID and is stored in a field
 * reached through this, so the inherited EditCtrl logic can bind data and set text. The outer tree
 * is built once per instance, during framework initialization, while the repeater runs the
 * template builders once per header or item it creates.
 */
namespace ASP {
    using LorriLia.TE;
    using LorriLia.TE.PunchClock;
    using System.Diagnostics;
    using System.Drawing.Text;
    using System.Resources;
    using System.Web;
    using System.Web.Caching;
    using System.Web.DynamicData;
    using System.Web.Hosting;
    using System.Web.Profile;
    using System.Web.Security;
    using System.Web.SessionState;
    using System.Web.Configuration;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    
    
    public class te_punchclock_editctrl_ascx : LorriLia.TE.PunchClock.EditCtrl {
        
        /// <summary>
        /// Shared by every instance of the control; the constructor sets it to true on the first
        /// construction and leaves it true afterwards.
        /// </summary>
        private static bool @__initialized;
        
        [System.Diagnostics.DebuggerNonUserCode()]
        public te_punchclock_editctrl_ascx() {
            // Fixes the markup location, so relative URLs and resources in this control resolve
            // against the TE/PunchClock folder rather than the hosting page.
            this.AppRelativeVirtualPath = "~/TE/PunchClock/EditCtrl.ascx";
            // Only the first constructed instance takes this branch; every later instance finds
            // the flag already set.
            if ((te_punchclock_editctrl_ascx.@__initialized == false)) {
                te_punchclock_editctrl_ascx.@__initialized = true;
            }
        }
        
        /// <summary>
        /// Casts Context.Profile to DefaultProfile; if the configured profile is of another type,
        /// the explicit cast throws InvalidCastException on access.
        /// </summary>
        protected global::System.Web.Profile.DefaultProfile Profile {
            get {
                return ((global::System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }
        
        /// <summary>
        /// Returning false stops handlers such as Page_Load from being wired up automatically by
        /// their names, so handlers have to be attached explicitly.
        /// </summary>
        protected override bool SupportAutoEvents {
            get {
                return false;
            }
        }
        
        /// <summary>
        /// Gives typed access to the application object; the cast throws if
        /// Context.ApplicationInstance is not a global_asax.
        /// </summary>
        protected global::global_asax ApplicationInstance {
            get {
                return ((global::global_asax)(this.Context.ApplicationInstance));
            }
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::ASP.te_punchclock_punchheader_ascx @__BuildControl__control3() {
            global::ASP.te_punchclock_punchheader_ascx @__ctrl;
            #line 18 "..\..\TE\PunchClock\EditCtrl.ascx"
            @__ctrl = new global::ASP.te_punchclock_punchheader_ascx();
            
            #line default
            #line hidden
            
            #line 18 "..\..\TE\PunchClock\EditCtrl.ascx"
            ((System.Web.UI.UserControl)(@__ctrl)).InitializeAsUserControl(this.Page);
            
            #line default
            #line hidden
            
            #line 18 "..\..\TE\PunchClock\EditCtrl.ascx"
            @__ctrl.ID = "header";
            
            #line default
            #line hidden
            
            #line 18 "..\..\TE\PunchClock\EditCtrl.ascx"
            @__ctrl.EnableViewState = false;
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control2(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            
            #line 17 "..\..\TE\PunchClock\EditCtrl.ascx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            <tr>\r\n                "));
            
            #line default
            #line hidden
            global::ASP.te_punchclock_punchheader_ascx @__ctrl1;
            
            #line 18 "..\..\TE\PunchClock\EditCtrl.ascx"
            // Each time the template runs it gets a fresh header control, so repeated
            // instantiation never shares one instance.
            @__ctrl1 = this.@__BuildControl__control3();
            
            #line default
            #line hidden
            
            #line 18 "..\..\TE\PunchClock\EditCtrl.ascx"
            @__parser.AddParsedSubObject(@__ctrl1);
            
            #line default
            #line hidden
            
            #line 20 "..\..\TE\PunchClock\EditCtrl.ascx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            </tr>\r\n        "));
            
            #line default
            #line hidden
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::ASP.te_punchclock_punchitem_ascx @__BuildControl__control5() {
            global::ASP.te_punchclock_punchitem_ascx @__ctrl;
            #line 23 "..\..\TE\PunchClock\EditCtrl.ascx"
            @__ctrl = new global::ASP.te_punchclock_punchitem_ascx();
            
            #line default
            #line hidden
            
            #line 23 "..\..\TE\PunchClock\EditCtrl.ascx"
            ((System.Web.UI.UserControl)(@__ctrl)).InitializeAsUserControl(this.Page);
            
            #line default
            #line hidden
            
            #line 23 "..\..\TE\PunchClock\EditCtrl.ascx"
            @__ctrl.ID = "item";
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control4(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            
            #line 22 "..\..\TE\PunchClock\EditCtrl.ascx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            <tr>\r\n                "));
            
            #line default
            #line hidden
            global::ASP.te_punchclock_punchitem_ascx @__ctrl2;
            
            #line 23 "..\..\TE\PunchClock\EditCtrl.ascx"
            @__ctrl2 = this.@__BuildControl__control5();
            
            #line default
            #line hidden
            
            #line 23 "..\..\TE\PunchClock\EditCtrl.ascx"
            @__parser.AddParsedSubObject(@__ctrl2);
            
            #line default
            #line hidden
            
            #line 25 "..\..\TE\PunchClock\EditCtrl.ascx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            </tr>\r\n        "));
            
            #line default
            #line hidden
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.Repeater @__BuildControlrptTs() {
            global::System.Web.UI.WebControls.Repeater @__ctrl;
            #line 16 "..\..\TE\PunchClock\EditCtrl.ascx"
            @__ctrl = new System.Web.UI.WebControls.Repeater();
            
            #line default
            #line hidden
            
            #line 16 "..\..\TE\PunchClock\EditCtrl.ascx"
            // Stored in rptTs before the templates are attached, so the inherited code can bind
            // data to it through that field.
            this.rptTs = @__ctrl;
            
            #line default
            #line hidden
            
            #line 16 "..\..\TE\PunchClock\EditCtrl.ascx"
            // The method is wrapped in a CompiledTemplateBuilder. It does not run now; it runs
            // later, when the repeater creates its header item during data binding or when it
            // rebuilds from view state.
            @__ctrl.HeaderTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control2));
            
            #line default
            #line hidden
            
            #line 21 "..\..\TE\PunchClock\EditCtrl.ascx"
            // The item template uses the same deferred wrapping as the header template.
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control4));
            
            #line default
            #line hidden
            
            #line 16 "..\..\TE\PunchClock\EditCtrl.ascx"
            @__ctrl.ID = "rptTs";
            
            #line default
            #line hidden
            
            #line 16 "..\..\TE\PunchClock\EditCtrl.ascx"
            // With view state on, the repeater can recreate its rows on postback without being
            // data-bound again.
            @__ctrl.EnableViewState = true;
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.Localize @__BuildControlloc23() {
            global::System.Web.UI.WebControls.Localize @__ctrl;
            #line 29 "..\..\TE\PunchClock\EditCtrl.ascx"
            // Builds the label that stands before the total.
            @__ctrl = new System.Web.UI.WebControls.Localize();
            
            #line default
            #line hidden
            
            #line 29 "..\..\TE\PunchClock\EditCtrl.ascx"
            this.loc23 = @__ctrl;
            
            #line default
            #line hidden
            
            #line 29 "..\..\TE\PunchClock\EditCtrl.ascx"
            @__ctrl.ID = "loc23";
            
            #line default
            #line hidden
            
            #line 29 "..\..\TE\PunchClock\EditCtrl.ascx"
            // Fixed English text; the Localize control renders this Text as it is.
            @__ctrl.Text = "Grand Total:";
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.Literal @__BuildControllitTotal() {
            global::System.Web.UI.WebControls.Literal @__ctrl;
            #line 31 "..\..\TE\PunchClock\EditCtrl.ascx"
            // No Text is set here, so the total renders empty until the inherited code assigns
            // litTotal.Text.
            @__ctrl = new System.Web.UI.WebControls.Literal();
            
            #line default
            #line hidden
            
            #line 31 "..\..\TE\PunchClock\EditCtrl.ascx"
            this.litTotal = @__ctrl;
            
            #line default
            #line hidden
            
            #line 31 "..\..\TE\PunchClock\EditCtrl.ascx"
            @__ctrl.ID = "litTotal";
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControlTree(global::ASP.te_punchclock_editctrl_ascx @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            
            #line 13 "..\..\TE\PunchClock\EditCtrl.ascx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n<table>\r\n    "));
            
            #line default
            #line hidden
            System.Web.UI.WebControls.Repeater @__ctrl1;
            
            #line 16 "..\..\TE\PunchClock\EditCtrl.ascx"
            @__ctrl1 = this.@__BuildControlrptTs();
            
            #line default
            #line hidden
            
            #line 16 "..\..\TE\PunchClock\EditCtrl.ascx"
            @__parser.AddParsedSubObject(@__ctrl1);
            
            #line default
            #line hidden
            
            #line 26 "..\..\TE\PunchClock\EditCtrl.ascx"
            // Closes the repeater table and opens the totals table, leaving the bold tag open
            // around the label that follows.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n</table>\r\n<table>\r\n    <tr>\r\n        <td>\r\n            <b>\r\n                "));
            
            #line default
            #line hidden
            System.Web.UI.WebControls.Localize @__ctrl2;
            
            #line 29 "..\..\TE\PunchClock\EditCtrl.ascx"
            @__ctrl2 = this.@__BuildControlloc23();
            
            #line default
            #line hidden
            
            #line 29 "..\..\TE\PunchClock\EditCtrl.ascx"
            @__parser.AddParsedSubObject(@__ctrl2);
            
            #line default
            #line hidden
            
            #line 30 "..\..\TE\PunchClock\EditCtrl.ascx"
            // Closes the bold tag and puts a non-breaking space between the label and the total
            // value.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("</b> &nbsp;\r\n            "));
            
            #line default
            #line hidden
            System.Web.UI.WebControls.Literal @__ctrl3;
            
            #line 31 "..\..\TE\PunchClock\EditCtrl.ascx"
            @__ctrl3 = this.@__BuildControllitTotal();
            
            #line default
            #line hidden
            
            #line 31 "..\..\TE\PunchClock\EditCtrl.ascx"
            @__parser.AddParsedSubObject(@__ctrl3);
            
            #line default
            #line hidden
            
            #line 31 "..\..\TE\PunchClock\EditCtrl.ascx"
            // Adds two line breaks after the total, then closes the cell, row and table.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("<br />\r\n            <br />\r\n        </td>\r\n    </tr>\r\n</table>\r\n"));
            
            #line default
            #line hidden
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.@__BuildControlTree(this);
        }
    }
}

#pragma warning restore 1591

namespace __ASP {
    using System.Web;
    using System.Web.Security;
    using System.Web.UI;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    using System.Web.UI.HtmlControls;
    
    
    // 附注: 不要直接引用此類別。
    internal class FastObjectFactory_app_web_editctrl_ascx_61f4025a {
        
        /// <summary>
        /// Private, so the class cannot be instantiated; it exposes only its static creation
        /// method.
        /// </summary>
        private FastObjectFactory_app_web_editctrl_ascx_61f4025a() {
        }
        
        /// <summary>
        /// Returns a new control on each call. The constructor sets only the virtual path; the
        /// child tree is added later, when the framework initializes the instance.
        /// </summary>
        private static object Create_ASP_te_punchclock_editctrl_ascx() {
            return new ASP.te_punchclock_editctrl_ascx();
        }
    }
}
