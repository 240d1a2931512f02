/*
 * Builds the report user control's child controls at run time: during framework initialization it
 * creates a Crystal report viewer, stores it in the inherited cv1 field, gives it an ID and fixed
 * size, then adds it and a line break as children.
 */
using System.Web.UI;
using CrystalDecisions.Web;

namespace ASP
{
    public class usercontrol_reports_generic_reportgeneric_ascx : LorriLia.UserControl.Reports.Generic.ReportGeneric
    {
        public usercontrol_reports_generic_reportgeneric_ascx()
        {
            AppRelativeVirtualPath = "~/UserControl/reports/generic/reportGeneric.ascx";
        }

        /// <summary>
        /// Returning false keeps handlers named like Page_Load from being wired automatically.
        /// </summary>
        protected override bool SupportAutoEvents
        {
            get { return false; }
        }

        protected override void FrameworkInitialize()
        {
            base.FrameworkInitialize();
            BuildControlTree();
        }

        private CrystalReportViewer BuildReportViewer()
        {
            CrystalReportViewer viewer = new CrystalReportViewer();
            // Storing the viewer in cv1 lets the base class code reach it.
            cv1 = viewer;
            // The page's style-sheet skin is applied before the ID and style are set, so those
            // later settings take precedence.
            viewer.ApplyStyleSheetSkin(Page);
            viewer.ID = "cv1";
            ((IAttributeAccessor)viewer).SetAttribute("style", "width:800px;height:600px");
            return viewer;
        }

        private void BuildControlTree()
        {
            CrystalReportViewer viewer = BuildReportViewer();
            IParserAccessor parser = this;
            parser.AddParsedSubObject(viewer);
            parser.AddParsedSubObject(new LiteralControl("\r\n"));
        }
    }
}
