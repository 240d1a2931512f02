/*
 * Lets an administrator pick one report from the report types of the session's group and the
 * control's Argument, and stores that choice as a FeatureItem with section RDLReports/0 and item
 * ReportDetails. LoadData may run before the list is bound, so it keeps the chosen id in
 * selectedReportId, and Page_Load applies it once the items exist. IsError and GetXml both depend
 * on the list having a selection.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;

using System.Data;

using LorriLia.Utils;
using LorriLia.General;
using LorriLia.General.Tracker;
using LorriLia.DBLayer;
using LorriLia.DBLayer.Tracker;
using LorriLia.DBLayer.Reports;
using LorriLia.BusinessLayer.Extranet;
using LorriLia.BusinessLayer.Extranet.Xml;

using LorriLia.BusinessLayer.Extranet.Utility;
using System.Collections.Generic;

namespace LorriLia.Extranet.Admin.Control
{
    /// <summary>
    ///		Summary description for ItemDetails.
    /// </summary>
    public class TEAdminItemDetails : AdminBase
    {

        #region Public variables
        protected String _error;
        /// <summary>
        /// Report id taken from LoadData, or "0" when none; Page_Load selects it after binding.
        /// </summary>
        protected String selectedReportId = "0";
        OCResources ocr;
        #endregion

        #region Controls
        protected ListBox lstReports;
        #endregion

        #region Localization
        protected Localize loc21;
        #endregion

        #region Constructor
        protected void Page_Init(Object sender, EventArgs e)
        {
            ocr = new OCResources();
            // The error text is resolved in Page_Init, so ErrorMsg is null if read before Init.
            _error = ocr["Error: Must select an item"];
            
        }
        #endregion

        #region Initialisation
        protected void Page_Load(Object sender, EventArgs e)
        {
            // On postback the items come back from view state, so the database is queried only
            // when the list has no items.
            if (lstReports.Items.Count <= 0)
            {
                LoadListBox();
                // Re-apply a report id stored by LoadData before the list was bound.
                ListItem stored = (selectedReportId != "0") ? lstReports.Items.FindByValue(selectedReportId) : null;
                if (stored != null) stored.Selected = true;
            }
            // Read-only mode still binds and selects the stored report, but stops the user from
            // changing the selection.
            if (!IsEditable)
            {
                lstReports.Enabled = false;
            }
        }
        #endregion

        #region Misc Functions

        #region Populating the List Box(ListControl) for Names
        public void LoadListBox()
        {
            RdlReportDB db = new RdlReportDB();
            // Argument is passed to the query together with the session's group id.
            DataSet ds = db.GetRdlReportTypes(SessionSettings.GroupId, Argument, -1);

            lstReports.DataTextField = "name";
            lstReports.DataValueField = "report_id";
            lstReports.DataSource = ds;
            lstReports.DataBind();
        }
        #endregion

        #region Error Checks
        public override bool IsError
        {
            get
            {
                // Having no selected item, which includes an empty list, counts as an error.
                return (lstReports.SelectedIndex == -1);
            }
        }
        #endregion

        public override String ErrorMsg
        {
            get
            {
                return _error;
            }
        }

        #endregion

        #region Common

        public override string GetXml(int fId, string fName)
        {
            if (IsError) return String.Empty;

            FeatureItem fi = new FeatureItem(fId, fName);
            Details details;
            DetailItem detail;

            details = fi.Items.Add("RDLReports", "0");
            detail = details.Items.Add(-1, "ReportDetails");
            detail.Items.Add("ReportId", lstReports.SelectedValue);
            // PrimaryId and SecId are always written as -1.
            detail.Items.Add("PrimaryId", "-1");
            detail.Items.Add("SecId", "-1");


            return fi.ToXml();
        }

        public override void LoadData(string detailsXml)
        {
            FeatureItem fi = new FeatureItem(detailsXml);
            Details details;
            DetailItem detail;

            details = fi.Items.Get("RDLReports", "0");
            detail = details.Items.Get("ReportDetails");

            // Clears a previous selection so only the stored report ends up selected. If the list
            // is still empty, the loop finds nothing and Page_Load selects the stored id later.
            if(lstReports.SelectedItem != null) lstReports.SelectedItem.Selected = false;
            String val = detail.Items.Get("ReportId").Value.ToString();
            selectedReportId = val;

            foreach (ListItem li in lstReports.Items)
            {
                if (li.Value.Equals(val))
                {
                    li.Selected = true;
                    break;
                }
            }
        }

        public override String PopulateDefaults(int fId, String fName, Object param)
        {
            // param must be a List<String> whose first entry is the report id; the list box is
            // neither read nor changed.
            List<String> vals = (List<String>)param;
            String id = vals[0];

            FeatureItem fi = new FeatureItem(fId, fName);
            Details details;
            DetailItem detail;


            details = fi.Items.Add("RDLReports", "0");
            detail = details.Items.Add(-1, "ReportDetails");
            detail.Items.Add("ReportId", id);
            detail.Items.Add("PrimaryId", "-1");
            detail.Items.Add("SecId", "-1");


            return fi.ToXml();
        }

        #endregion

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
