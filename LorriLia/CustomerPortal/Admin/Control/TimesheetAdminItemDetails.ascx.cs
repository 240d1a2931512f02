/*
 * Lets an admin pick one timesheet report for an item, from a list read out of an XML report file
 * named by Argument. Page_Load fills the list once and reselects selectedReportId. LoadData sets
 * that id from saved XML. GetXml writes the chosen report's name and id back out, and returns an
 * empty string while nothing is selected.
 */
namespace LorriLia.CustomerPortal.Admin.Control
{
    using System;
    using System.Data;
    using System.Web;
    using System.Web.Security;
    using System.Web.UI;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    using System.Web.UI.HtmlControls;
    using System.IO;
    using System.Data.SqlClient;
    using Telerik.Web.UI;

    using LorriLia.Utils;
    using LorriLia.BusinessLayer.Extranet.Xml;
    using LorriLia.BusinessLayer.Extranet.Utility;
    using LorriLia.BusinessLayer.Extranet;
    using LorriLia.DBLayer.Extranet;
    

    public class TimesheetAdminItemDetails : AdminBase
    {
        protected string selectedReportId = "0";

        protected FileStream fsReadXml;
        protected string _error;
        OCResources ocr;

        protected Localize loc21;
        protected System.Web.UI.WebControls.ListBox lstReports;

        
        /// <summary>
        /// Only caches the localized error text that ErrorMsg returns.
        /// </summary>
        void Page_Init(object sender, EventArgs e)
        {
            ocr = new OCResources();
            _error = ocr["Error: Must select an item"];

        }

        private void Page_Load(object sender, EventArgs e)
        {
            // The list is built only while it is empty, so items kept from an earlier request are
            // neither reloaded nor duplicated.
            if (lstReports.Items.Count <= 0)
            {
                LoadListBox(Argument);
            }
            
            if (!SessionSettings.IsAllowed(AccessFunction.Timesheet_ADDREPORT))
            {
                lstReports.Enabled = false;
            }

            // Reapplies the id saved by LoadData; with the default "0" nothing is selected unless
            // a report has that id.
            foreach (System.Web.UI.WebControls.ListItem li in lstReports.Items)
            {

                if (li.Value.Equals(selectedReportId))
                {
                    li.Selected = true;
                    break;
                }
            }

        }

        /// <summary>
        /// Reads reports/{reportFile} under the resource disk path into a DataSet and adds one
        /// entry per row of its report table; for example title "Hours", category "Weekly" and id
        /// "7" become the text "Hours (Category: Weekly)" with value "7".
        /// </summary>
        public void LoadListBox(string reportFile)
        {
            DataSet udsReport = new DataSet();
            OCResources ocr = new OCResources();
            System.Text.StringBuilder sb = new System.Text.StringBuilder();
            string sFilePathReport = ocr.ResourceDiskPath(string.Format("reports/{0}", reportFile));

            udsReport.ReadXml(sFilePathReport);

            string category = string.Empty;
            string name = string.Empty;
            string reportId = string.Empty;

            lstReports.Items.Clear();
            foreach (DataRow row in udsReport.Tables["report"].Rows)
            {
                sb = new System.Text.StringBuilder();

                name = Convert.ToString(row["title"]).Trim();
                category = Convert.ToString(row["category"]).Trim();
                reportId = Convert.ToString(row["id"]).Trim();


                sb.Append(name + " (Category: " + category + ")");
                lstReports.Items.Add(new System.Web.UI.WebControls.ListItem(sb.ToString(), reportId));
            }

        }



        public override bool IsError
        {
            get
            {
                // An error means no report is selected; the list's selection is the only check.
                if (lstReports.SelectedIndex == -1)
                    return true;

                return false;
            }
        }

        public override string ErrorMsg
        {
            get
            {
                return _error;
            }
        }
    
        public override string GetXml(int fId, string fName)
        {
            // Nothing is written while no report is selected, and ErrorMsg then holds the message
            // to show.
            if (IsError)
                return string.Empty;

            FeatureItem fi = new FeatureItem(fId, fName);
            Details d = fi.Items.Add("TEReport", "0");
            DetailItem di = d.Items.Add(-1, "Reports");
            di.Items.Add("ReportName", lstReports.SelectedItem.Text);
            di.Items.Add("ReportId", lstReports.SelectedValue);

            return fi.ToXml();
        }

        public override void LoadData(string detailsXml)
        {
            FeatureItem fi = new FeatureItem(detailsXml);
            Details d = fi.Items.Get("TEReport", "0");
            DetailItem di = d.Items.Get("Reports");
            // Clears the current selection first so the saved report becomes the selected one; the
            // id is also kept in selectedReportId so that Page_Load can select it again after the
            // list is loaded.
            if (lstReports.SelectedItem != null)
                lstReports.SelectedItem.Selected = false;

            string val = di.Items.Get("ReportId").Value.ToString();
            selectedReportId = val;

            foreach (System.Web.UI.WebControls.ListItem li in lstReports.Items)
            {

                if (li.Value.Equals(val))
                {
                    li.Selected = true;
                    break;
                }
            }

        }

        #region Web Form Designer generated code
        override protected void OnInit(EventArgs e)
        {
            //
            // CODEGEN: This call is required by the ASP.NET Web Form Designer.
            //
            InitializeComponent();
            base.OnInit(e);
        }

        /// <summary>
        ///		Required method for Designer support - do not modify
        ///		the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.Init += new System.EventHandler(this.Page_Init);
            this.Load += new System.EventHandler(this.Page_Load);

        }
        #endregion



    }
}
