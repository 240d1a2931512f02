/*
 * Works out the address of one report for the extranet. LoadData takes the report id from the
 * feature XML. At PreRender, GetReportUrl looks that id up in a reports XML file named by Argument
 * and stores the resulting address in pageUrl. reportId stays empty unless LoadData runs before
 * PreRender.
 */
using System;
using System.Data;
using System.ComponentModel;
using System.Web;
using System.Text;
using System.IO;
using System.Xml;

using LorriLia;
using LorriLia.Utils;
using LorriLia.DBLayer;

namespace LorriLia.Extranet.Users
{
	public class TimesheetItemDetails : UsersBase
    {
        protected System.Web.UI.WebControls.Button btnRun;

        protected string _argument = string.Empty;

        protected string reportId = string.Empty;
        protected int _groupId = 0;

        protected FileStream fsReadXml;
        protected string pageUrl;

        #region Web Form Designer generated code

        /// <summary>
        /// The Load and PreRender handlers are attached before base.OnInit.
        /// </summary>
        override protected void OnInit(EventArgs e)
        {
            //
            // CODEGEN: This call is required by the ASP.NET Web Form Designer.
            //
            InitializeComponent();
            base.OnInit(e);
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.Load += new System.EventHandler(this.Page_Load);
            this.PreRender += new EventHandler(Page_PreRender);
        }
        #endregion

        #region Page Events

        private void Page_Load(object sender, System.EventArgs e)
        {

        }

        private void Page_PreRender(object sender, EventArgs e)
        {
            GetReportUrl(this.reportId, Argument);
        }

        #endregion

        /// <summary>
        /// Reads the report list from the resource disk path with DTD processing ignored and no
        /// XmlResolver, so the reader resolves no external resources. The first report row whose id
        /// equals reportId supplies the program, id, URL-encoded title and path, and customData is
        /// left empty. When no row matches, only the source parameter follows the site root.
        /// </summary>
        protected void GetReportUrl(string reportId, string reportFile)
        {
            DataSet dsReport = new DataSet();
            OCResources ocr = new OCResources();
            StringBuilder sbUrl = new StringBuilder();
            string path = ocr.ResourceDiskPath("reports/" + reportFile);
            XmlReaderSettings settings = new XmlReaderSettings();
            settings.DtdProcessing = DtdProcessing.Ignore;
            settings.XmlResolver = null;
            using (XmlReader reader = XmlReader.Create(path, settings))
            {
                dsReport.ReadXml(reader);
            }

            foreach (DataRow drow in dsReport.Tables["report"].Rows)
            {
                if (reportId == Convert.ToString(drow["id"]))
                {
                    sbUrl.Append(Convert.ToString(drow["program"]).Trim());
                    sbUrl.Append("?id=" + Convert.ToString(drow["id"]).Trim());
                    sbUrl.Append("&name=" + HttpUtility.UrlEncode((string)drow["title"]));
                    sbUrl.Append("&path=reports/" + reportFile);
                    sbUrl.Append("&customData=");
                    break;
                }
            }

            // source=Extranet is appended whether or not a report row was found.
            sbUrl.Append("&source=Extranet");
            pageUrl = AppSettings.ExternalSiteRoot + sbUrl.ToString();
        }

        /// <summary>
        /// The report id sits under TEReport 0, Reports, ReportId; it is kept in reportId for the
        /// PreRender lookup.
        /// </summary>
        public override void LoadData(string xml)
        {
            LorriLia.BusinessLayer.Extranet.Xml.FeatureItem fi = new LorriLia.BusinessLayer.Extranet.Xml.FeatureItem(xml);

            LorriLia.BusinessLayer.Extranet.Xml.Details detsGeneral = fi.Items.Get("TEReport", "0");
            LorriLia.BusinessLayer.Extranet.Xml.DetailItem diGeneral = detsGeneral.Items.Get("Reports");
            string projectId = diGeneral.Items.Get("ReportId").Value.ToString();

            reportId = projectId;
        }
    }
}
