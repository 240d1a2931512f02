/*
 * Shows one RDL report in an embedded viewer, using ids read from the feature's detail XML.
 * LoadData parses the report, primary and secondary ids from the "ReportDetails" item of the
 * "RDLReports" detail keyed "0". Page_Init copies these ids to the viewer, so LoadData must run
 * before Init or the NotAvailable defaults are passed. PreRender hides the viewer's edit and close
 * controls.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using LorriLia.CustomControl;
using LorriLia.General.Reports;
using LorriLia.General.Reports.Controls;
using LorriLia.BusinessLayer.Extranet;
using LorriLia.Utils;
using LorriLia.BusinessLayer.Extranet.Xml;
using System.Xml.XPath;

namespace LorriLia.Extranet.Users.Control
{
    public class RDLReportViewer : UsersBase
    {
        /// <summary>
        /// These stay at NotAvailable until LoadData replaces them.
        /// </summary>
        private int reportId = Constants.NotAvailable;
        private int primaryId = Constants.NotAvailable;
        private int secId = Constants.NotAvailable;
        protected RdlReportViewer repViewer1;
        protected ZenreNoResource ZenreNoResource1;

       
        protected void Page_Init(object sender, EventArgs e)
        {
            // Edit is turned off before the ids are handed over.
            this.repViewer1.isShowEdit = false;
            LoadReport();
            
        }
        protected void Page_PreRender(object sender, EventArgs e)
        {
            // The edit and close controls are also hidden by id just before rendering, after the
            // viewer has built its controls.
            this.repViewer1.FindControl("OchlEditReport").Visible = false;
            this.repViewer1.FindControl("ochlClose").Visible = false;
        }
        
        protected void LoadReport()
        {                        
            this.repViewer1.reportId = this.reportId;
            this.repViewer1.primaryId = this.primaryId;
            this.repViewer1.secId = this.secId;
        }


        public override void LoadData(string detailsXml)
        {
            FeatureItem featureItem = new FeatureItem(detailsXml);
            Details reportItem = featureItem.Items.Get("RDLReports", "0");
            DetailItem report = reportItem.Items.Get("ReportDetails");
            DetailItemData reportIdData = report.Items.Get("ReportId");
            String id = reportIdData.Value;
            // Convert.ToInt32 throws on non-numeric text and returns 0 for a null value; the same
            // applies to the two ids below.
            this.reportId = Convert.ToInt32(id);

            reportIdData = report.Items.Get("PrimaryId");
            id = reportIdData.Value;
            this.primaryId = Convert.ToInt32(id);

            reportIdData = report.Items.Get("SecId");
            id = reportIdData.Value;
            this.secId = Convert.ToInt32(id);
        }

        protected override void OnInit(EventArgs e)
        {
            // The Init and PreRender handlers are attached before base.OnInit raises Init.
            InitializeComponent();
            base.OnInit(e);
        }

        private void InitializeComponent()
        {
            this.Init += new System.EventHandler(this.Page_Init);
            this.PreRender += new System.EventHandler(this.Page_PreRender);
        }
    }
}
