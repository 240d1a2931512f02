/*
 * Lets an admin pick one RDL report for a feature and stores that choice as FeatureItem XML. On
 * first load, Page_Load fills the list box from RdlReportDB using the first colon-separated part
 * of Argument. GetXml writes the selected report id together with the second part of Argument.
 * LoadData reads a stored report id back and reselects the matching entry. PopulateDefaults builds
 * the same XML shape from caller-supplied values, so LoadData can read either output.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using LorriLia.DBLayer.Reports;
using System.Data;
using LorriLia.Utils;
using LorriLia.BusinessLayer.Extranet.Xml;

namespace LorriLia.Extranet.Admin.Control
{
    public class CRMAdminItemDetails : AdminBase
    {
        protected string _error;
        /// <summary>
        /// Report id as last read by LoadData; holds "0" until LoadData runs.
        /// </summary>
        protected string selectedReportId = "0";
        private OCResources ocr;
        protected Localize loc21;
        protected ListBox lstReports;

        protected void Page_Init(object sender, EventArgs e)
        {
            ocr = new OCResources();
            // Message returned by ErrorMsg, resolved once through the OCResources indexer at init.
            _error = ocr["Error: Must select an item"];
        }
        protected void Page_Load(object sender, EventArgs e)
        {
            // The list is filled only when it is empty, so on postbacks the items and the user's
            // selection restored from view state are kept rather than rebound.
            if (this.lstReports.Items.Count <= 0)
                LoadListBox();

            if (!IsEditable)
            {
                lstReports.Enabled = false;
            }
        }

        public void LoadListBox()
        {
            string[] Arr = Argument.Split(':');
            // Only Arr[0] is used here, so an Argument without a colon still works at this point:
            // Split then returns the whole string as element 0.
            DataSet ds = new RdlReportDB().GetRdlReportTypes(SessionSettings.GroupId, Arr[0], -1);

            lstReports.DataTextField = "name";
            lstReports.DataValueField = "report_id";
            lstReports.DataSource = ds;
            lstReports.DataBind();

        }
        public override bool IsError
        {
            get
            {
                // SelectedIndex is -1 when no entry is selected, which includes an empty list.
                if (this.lstReports.SelectedIndex == -1)
                    return true;
                return false;
            }
        }
        public override string ErrorMsg
        {
            get { return _error; }
        }
        //Arg : "sec_item_type_id:sec_item_id" 
        public override string GetXml(int fId, string fName)
        {
            if (IsError)
            {
                // When no report is selected, callers get an empty string instead of XML.
                return string.Empty;
            }

            FeatureItem feature = new FeatureItem(fId, fName);
            Details details = feature.Items.Add("RDLReports", "0");

            DetailItem detailItem = details.Items.Add(-1, "ReportDetails");
            detailItem.Items.Add("ReportId", lstReports.SelectedValue);

            detailItem.Items.Add("PrimaryId", "-1");

            // Argument must contain a colon here; without one, Split yields a single element and
            // index 1 throws IndexOutOfRangeException. For example, "3:42" stores SecId "42".
            detailItem.Items.Add("SecId", Argument.Split(':')[1]);

            return feature.ToXml();
        }
        //0: Reports selected indexValue, 1: SecId
        public override string PopulateDefaults(int fId, string fName, object param)
        {
            List<string> list = (List<string>)param;
            FeatureItem feature = new FeatureItem(fId, fName);
            Details details = feature.Items.Add("RDLReports", "0");

            DetailItem detailItem = details.Items.Add(-1, "ReportDetails");
            detailItem.Items.Add("ReportId", list[0]);
            detailItem.Items.Add("PrimaryId", "-1");
            detailItem.Items.Add("SecId", list[1]);

            return feature.ToXml();
        }
        public override void LoadData(string detailsXml)
        {
            FeatureItem section = new FeatureItem(detailsXml);
            Details details = section.Items.Get("RDLReports", "0");
            DetailItem detailItem = details.Items.Get("ReportDetails");
            // Clears any earlier selection first, so the stored id ends up as the only selected
            // entry.
            if (this.lstReports.SelectedItem != null)
                this.lstReports.SelectedItem.Selected = false;
            
            string selectedItem = detailItem.Items.Get("ReportId").Value.ToString();
            selectedReportId = selectedItem;

            // If no item matches the stored id, the list stays unselected and IsError then reports
            // true.
            foreach (ListItem item in lstReports.Items)
            {
                if (item.Value.Equals(selectedItem))
                {
                    item.Selected = true;
                    break;
                }
            }

        }

        #region Web Form Designer generated code
        /// <summary>
        /// Handlers are attached before base.OnInit raises Init; in the other order Page_Init would
        /// not run for this request.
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
