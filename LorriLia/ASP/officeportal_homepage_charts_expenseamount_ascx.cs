/*
 * Builds the server-control tree for the ExpenseAmount user control by subclassing the
 * ExpenseAmount class and binding it to its markup path. When the framework initializes the
 * control, FrameworkInitialize runs the base setup and then __BuildControlTree. That method
 * creates a hidden "No Data Available" label and a styled chart, stores them in the base class's
 * lblNoData and Chart1 fields, and adds them as child controls in order, with whitespace literals
 * between them. A small factory class in a second namespace returns new instances of the control.
 */
using ASP;
using System.Web;
using System.Web.Caching;
using System.Web.Security;
using System.Web.Profile;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using LorriLia.OfficePortal.HomePage.Charts;

namespace ASP
{
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class officeportal_homepage_charts_expenseamount_ascx : LorriLia.OfficePortal.HomePage.Charts.ExpenseAmount
    {
        /// <summary>
        /// Shared by all instances and set to true by the first constructor call; this file only
        /// checks and sets it.
        /// </summary>
        private static bool @__initialized;

        [System.Diagnostics.DebuggerNonUserCode()]
        public officeportal_homepage_charts_expenseamount_ascx()
        {
            this.AppRelativeVirtualPath = "~/OfficePortal/HomePage/charts/ExpenseAmount.ascx";
            if ((global::ASP.officeportal_homepage_charts_expenseamount_ascx.@__initialized == false))
            {
                global::ASP.officeportal_homepage_charts_expenseamount_ascx.@__initialized = true;
            }
        }

        /// <summary>
        /// Casts Context.Profile to DefaultProfile, so an InvalidCastException is thrown if the
        /// profile is of another type.
        /// </summary>
        protected global::System.Web.Profile.DefaultProfile Profile
        {
            get
            {
                return ((global::System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }

        /// <summary>
        /// Returning false turns off automatic wiring of page events by method name, so handlers
        /// must be attached explicitly.
        /// </summary>
        protected override bool SupportAutoEvents
        {
            get
            {
                return false;
            }
        }

        /// <summary>
        /// Casts the running application to global_asax, and throws if it is a different
        /// HttpApplication type.
        /// </summary>
        protected global::ASP.global_asax ApplicationInstance
        {
            get
            {
                return ((global::ASP.global_asax)(this.Context.ApplicationInstance));
            }
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.Label @__BuildControllblNoData()
        {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblNoData = @__ctrl;
            // The skin is applied before the explicit settings below, so those settings override
            // any skin values.
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblNoData";
            @__ctrl.Text = "No Data Available";
            @__ctrl.Visible = false;
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.DataVisualization.Charting.Chart @__BuildControlChart1()
        {
            global::System.Web.UI.DataVisualization.Charting.Chart @__ctrl;
            @__ctrl = new System.Web.UI.DataVisualization.Charting.Chart();
            this.Chart1 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "Chart1";
            // The background runs top to bottom from RGB (211, 223, 240), and the 2px border uses
            // RGB (26, 59, 105).
            @__ctrl.BackColor = System.Drawing.Color.FromArgb(((int)(211)), ((int)(223)), ((int)(240)));
            @__ctrl.Palette = global::System.Web.UI.DataVisualization.Charting.ChartColorPalette.BrightPastel;
            // BorderDashStyle goes in as a plain attribute string rather than through a typed
            // property.
            @__ctrl.Attributes["BorderDashStyle"] = "Solid";
            @__ctrl.BackGradientStyle = global::System.Web.UI.DataVisualization.Charting.GradientStyle.TopBottom;
            @__ctrl.BorderWidth = ((global::System.Web.UI.WebControls.Unit)(global::System.Web.UI.WebControls.Unit.Parse("2px")));
            @__ctrl.BorderColor = System.Drawing.Color.FromArgb(((int)(26)), ((int)(59)), ((int)(105)));
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControlTree(global::ASP.officeportal_homepage_charts_expenseamount_ascx @__ctrl)
        {
            global::System.Web.UI.WebControls.Label @__ctrl1;
            @__ctrl1 = this.@__BuildControllblNoData();
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            global::System.Web.UI.LiteralControl @__ctrl2;
            @__ctrl2 = new System.Web.UI.LiteralControl();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__ctrl2.Text = "\r\n";
            global::System.Web.UI.DataVisualization.Charting.Chart @__ctrl3;
            @__ctrl3 = this.@__BuildControlChart1();
            @__parser.AddParsedSubObject(@__ctrl3);
            global::System.Web.UI.LiteralControl @__ctrl4;
            @__ctrl4 = new System.Web.UI.LiteralControl();
            @__parser.AddParsedSubObject(@__ctrl4);
            @__ctrl4.Text = "\r\n\r\n\r\n";
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        protected override void FrameworkInitialize()
        {
            // The base setup runs first so the control is initialized before the child tree is
            // attached.
            base.FrameworkInitialize();
            this.@__BuildControlTree(this);
        }
    }
}
namespace __ASP {
    using System.Web;
    using System.Web.Security;
    using System.Web.UI;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    using System.Web.UI.HtmlControls;
    using System.Web.Profile;
    using System.Web.SessionState;

    /// <summary>
    /// The private constructor prevents instantiation, and the single static method returns a new
    /// control on each call.
    /// </summary>
    internal class FastObjectFactory_app_web_expenseamount_ascx_cd187b {
        private FastObjectFactory_app_web_expenseamount_ascx_cd187b() {
        }

        private static object Create_ASP_officeportal_homepage_charts_expenseamount_ascx() {
            return new ASP.officeportal_homepage_charts_expenseamount_ascx();
        }
    }
}
