/*
 * Builds the fixed control tree of a time-off user control on top of its code-behind base class.
 * FrameworkInitialize runs the base setup and then __BuildControlTree, which adds an empty-data
 * literal, a div, an AJAX panel and a loading panel in render order. Each __BuildControl method
 * creates one control, stores it in the matching base-class field, sets its ID and returns it for
 * its parent to add. The chart is nested inside the AJAX panel and styled through a chain of small
 * helpers that walk from the plot area down to the Y-axis title.
 */
using System.Web;
using System.Web.Profile;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using Telerik.Web.UI;
using Telerik.Web.UI.HtmlChart;
using Telerik.Web.UI.HtmlChart.PlotArea;
using System.Drawing;

namespace ASP
{
    [System.Runtime.CompilerServices.CompilerGlobalScope]
    public class officeportal_homepage_dockchild_timeoffinfo_ascx : LorriLia.OfficePortal.HomePage.DockChild.TimeOffInfo
    {
        private static bool __initialized;

        [System.Diagnostics.DebuggerNonUserCode]
        public officeportal_homepage_dockchild_timeoffinfo_ascx()
        {
            // Ties this control to its markup path so that app-relative paths resolve against that
            // location.
            base.AppRelativeVirtualPath = "~/OfficePortal/HomePage/DockChild/TimeOffInfo.ascx";
            if (!__initialized)
            {
                __initialized = true;
            }
        }

        protected System.Web.Profile.DefaultProfile Profile
        {
            get
            {
                // A direct cast, so this throws InvalidCastException if the configured profile is
                // not a DefaultProfile.
                return ((System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }

        protected global_asax ApplicationInstance
        {
            get
            {
                // A direct cast, so this throws if the running application object is not of type
                // global_asax.
                return ((global_asax)(this.Context.ApplicationInstance));
            }
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Literal __BuildControllitEmptyData()
        {
            System.Web.UI.WebControls.Literal @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Literal();
            // The field is assigned before the control is returned, so code-behind logic can reach
            // the literal by field once the tree is built.
            this.litEmptyData = @__ctrl;
            @__ctrl.ID = "litEmptyData";
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control2(Telerik.Web.UI.HtmlChart.HtmlChartAppearance @__ctrl)
        {
            ((Telerik.Web.UI.HtmlChart.FillStyleBase)(@__ctrl.FillStyle)).BackgroundColor = System.Drawing.Color.Transparent;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control5(Telerik.Web.UI.HtmlChart.PlotArea.AxisTitleAppearance @__ctrl)
        {
            @__ctrl.Position = Telerik.Web.UI.HtmlChart.AxisTitlePosition.Center;
            @__ctrl.Text = "Hours";
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control4(Telerik.Web.UI.HtmlChart.PlotArea.ChartYAxis @__ctrl)
        {
            // The cast to AxisBase reaches TitleAppearance, which this helper passes one level
            // further down to set the title text and position.
            this.__BuildControl__control5(((Telerik.Web.UI.HtmlChart.PlotArea.AxisBase)(@__ctrl)).TitleAppearance);
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control3(Telerik.Web.UI.HtmlChart.PlotArea.HtmlChartPlotArea @__ctrl)
        {
            // PlotArea, then YAxis, then TitleAppearance: each helper passes a single sub-object
            // down to the next one.
            this.__BuildControl__control4(@__ctrl.YAxis);
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private Telerik.Web.UI.RadHtmlChart __BuildControltimeoffInfo()
        {
            Telerik.Web.UI.RadHtmlChart @__ctrl;
            @__ctrl = new Telerik.Web.UI.RadHtmlChart();
            this.timeoffInfo = @__ctrl;
            // The theme skin is applied first, so the properties set after it, such as ID and
            // Transitions, override any values from the skin.
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "timeoffInfo";
            @__ctrl.Transitions = true;
            // Appearance and PlotArea are existing sub-objects of the chart, and these helpers
            // change them in place.
            this.__BuildControl__control2(@__ctrl.Appearance);
            this.__BuildControl__control3(@__ctrl.PlotArea);
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private Telerik.Web.UI.RadAjaxPanel __BuildControlRadAjaxPanel1()
        {
            Telerik.Web.UI.RadAjaxPanel @__ctrl;
            @__ctrl = new Telerik.Web.UI.RadAjaxPanel();
            this.RadAjaxPanel1 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "RadAjaxPanel1";
            // This ID must match the one set on the loading panel; that panel is a sibling created
            // later, not a child.
            @__ctrl.LoadingPanelID = "RadAjaxLoadingPanel1";
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            // Children are added in call order: whitespace, then the chart, then whitespace. This
            // order is the render order.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        "));
            Telerik.Web.UI.RadHtmlChart __ctrl1 = this.__BuildControltimeoffInfo();
            @__parser.AddParsedSubObject(__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private Telerik.Web.UI.RadAjaxLoadingPanel __BuildControlRadAjaxLoadingPanel1()
        {
            Telerik.Web.UI.RadAjaxLoadingPanel @__ctrl;
            @__ctrl = new Telerik.Web.UI.RadAjaxLoadingPanel();
            this.RadAjaxLoadingPanel1 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "RadAjaxLoadingPanel1";
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            // The loading panel holds only whitespace, so any indicator it shows comes from the
            // control itself.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControlTree(officeportal_homepage_dockchild_timeoffinfo_ascx @__ctrl)
        {
            System.Web.UI.WebControls.Literal __ctrl0;
            __ctrl0 = this.__BuildControllitEmptyData();
            // Everything added through the parser becomes a child of this user control, in the
            // order added.
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(__ctrl0);
            // The opening div tag is emitted as plain text. Together with the literal closing tag,
            // it wraps both panels.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n<div class=\"demo-containers\">\r\n    "));
            Telerik.Web.UI.RadAjaxPanel __ctrl1;
            __ctrl1 = this.__BuildControlRadAjaxPanel1();
            @__parser.AddParsedSubObject(__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));
            Telerik.Web.UI.RadAjaxLoadingPanel __ctrl2;
            __ctrl2 = this.__BuildControlRadAjaxLoadingPanel1();
            @__parser.AddParsedSubObject(__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n</div>\r\n"));
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        protected override void FrameworkInitialize()
        {
            // The base class initializes first, so the tree and the fields exist before later
            // stages of the page lifecycle use them.
            base.FrameworkInitialize();
            this.__BuildControlTree(this);
        }
    }
}

namespace __ASP
{
    using System.Web;

    internal class FastObjectFactory_app_web_timeoffinfo_ascx_389a9108
    {
        /// <summary>
        /// The private constructor means the factory itself is never instantiated; only its static
        /// method is used.
        /// </summary>
        private FastObjectFactory_app_web_timeoffinfo_ascx_389a9108()
        {
        }

        /// <summary>
        /// Returns a new control instance on each call, typed as object.
        /// </summary>
        private static object Create_ASP_officeportal_homepage_dockchild_timeoffinfo_ascx()
        {
            return new ASP.officeportal_homepage_dockchild_timeoffinfo_ascx();
        }
    }
}
