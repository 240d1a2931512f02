/*
 * Builds and reads the saved settings for a report share. On insert, Page_Init takes the report id
 * and two optional ids from the query string. In Modify mode it takes only the item id, and the
 * other ids come from view state that LoadData filled on an earlier request. CreateXml writes the
 * ids under RDLReports/ReportDetails, and LoadData reads the same keys back. ShareName is taken
 * from either the stored item or the report.
 */
using System;
using System.Web.UI.WebControls;

using LorriLia.BusinessLayer.Extranet;
using LorriLia.BusinessLayer.Extranet.Xml;
using LorriLia.DBLayer.Reports;
using LorriLia.DBLayer.Extranet;
using LorriLia.Utils;

namespace LorriLia.Extranet.Admin.Component {
    /// <summary>
    /// Admin part for sharing a report: saves its report id and two optional ids as XML.
    /// </summary>
    public class Report : Base {
        /// <summary>
        /// Report id, read from "rdlid" on insert or from view state in Modify mode, and always
        /// written as ReportId.
        /// </summary>
        private int _reportId;
        /// <summary>
        /// Extranet item id, set only in Modify mode and used by GetShareName to look up the stored
        /// share name.
        /// </summary>
        private int _itemId;
        /// <summary>
        /// Optional ids taken from "pid" and "mid"; each stays NotAvailable when its key is absent.
        /// </summary>
        private int primaryId;
        private int secId;

        private void Page_Init(object sender, EventArgs e) {
            // In Modify mode the report, primary and secondary ids are not in the query string, so
            // they stay unset until LoadDataFromViewState runs.
            if (ControlMode != LorriLia.BusinessLayer.Extranet.Utility.ControlMode.Modify) {
                _reportId = OcQueryString.Request(Page, "rdlid", Constants.NotAvailable);
                SecondaryID = OcQueryString.Request(Page, "aid", string.Empty);
                primaryId = OcQueryString.Request(Page, "pid", Constants.NotAvailable);
                secId = OcQueryString.Request(Page, "mid", Constants.NotAvailable);
            } else {
                _itemId = OcQueryString.Request(Page, "id", Constants.NotAvailable);
            }
        }

        /// <summary>
        /// Each key is checked on its own, so a missing key leaves that field at its current value,
        /// such as the default 0 in Modify mode.
        /// </summary>
        private void LoadDataFromViewState() {
            if (ViewState["reportId"] != null) {
                _reportId = Convert.ToInt32(ViewState["reportId"]);
            }
            if (ViewState["primaryId"] != null) {
                primaryId = Convert.ToInt32(ViewState["primaryId"]);
            }
            if (ViewState["secId"] != null) {
                secId = Convert.ToInt32(ViewState["secId"]);
            }
        }

        public override string CreateXml(int featureId, string featureName) {
            // Restores the ids that LoadData put in view state, because Page_Init did not read
            // them in this mode.
            if (ControlMode == LorriLia.BusinessLayer.Extranet.Utility.ControlMode.Modify) LoadDataFromViewState();

            FeatureItem fi = new FeatureItem(featureId, featureName);
            // The names "RDLReports"/"0", "ReportDetails", "ReportId", "PrimaryId" and "SecId"
            // must match the Get calls in LoadData.
            Details details = fi.Items.Add("RDLReports", "0");
            DetailItem detail = details.Items.Add(-1, "ReportDetails");
            detail.Items.Add("ReportId", _reportId.ToString());
            // An id missing from the query string is saved as "-1" rather than the NotAvailable
            // value.
            if (primaryId != Constants.NotAvailable)
                detail.Items.Add("PrimaryId", primaryId.ToString());
            else
                detail.Items.Add("PrimaryId", "-1");

            // For example, with no "mid" in the query string, secId is NotAvailable, so "-1" is
            // saved and LoadData later reads it back as -1.
            if (secId != Constants.NotAvailable)
                detail.Items.Add("SecId", secId.ToString());
            else
                detail.Items.Add("SecId", "-1");
            return fi.ToXml();
        }

        public override string ShareName {
            get {
                return GetShareName();
            }
        }

        /// <summary>
        /// Saved values are kept in view state for the CreateXml call on a later postback;
        /// Convert.ToInt32 throws when a value is not numeric.
        /// </summary>
        public override void LoadData(string xml) {
            FeatureItem fi = new FeatureItem(xml);
            Details details = fi.Items.Get("RDLReports", "0");
            DetailItem detail = details.Items.Get("ReportDetails");
            DetailItemData data = detail.Items.Get("ReportId");
            string id = data.Value;
            ViewState["reportId"] = Convert.ToInt32(id);

            data = detail.Items.Get("PrimaryId");
            id = data.Value;
            ViewState["primaryId"] = Convert.ToInt32(id);

            data = detail.Items.Get("SecId");
            id = data.Value;
            ViewState["secId"] = Convert.ToInt32(id);
            
        }

        /// <summary>
        /// In Modify mode the stored share name is reused; otherwise the report's own name is the
        /// default.
        /// </summary>
        private string GetShareName() {
            if (ControlMode == LorriLia.BusinessLayer.Extranet.Utility.ControlMode.Modify) {
                ExtranetDB oExtranetDB = new ExtranetDB();
                return oExtranetDB.GetExtranetItem(this._itemId, SessionSettings.GroupId).ItemName;
            } else {
                RdlReportDB oRdlReportDB = new RdlReportDB();
                LorriLia.BusinessLayer.Reports.ReportInfo detail = oRdlReportDB.GetReportDetails(_reportId);
                return detail.Name;
            }
        }

        protected override void OnInit(EventArgs e) {
            // Page_Init is attached before base.OnInit raises Init, so it runs during this
            // request's Init.
            InitializeComponent();
            base.OnInit(e);
        }

        private void InitializeComponent() {
            this.Init += new System.EventHandler(this.Page_Init);
        }
    }
}
