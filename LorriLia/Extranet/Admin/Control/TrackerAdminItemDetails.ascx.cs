/*
 * Lets an admin pick a project, then one of the RDL report types available for that project in the
 * session's group, for an extranet item. Choosing a project stores its id in
 * ViewState["ProjectID"] and rebinds the report list. GetXml saves the report and project as
 * RDLReports XML. LoadData restores the project first, then the report, because the report list
 * depends on the project. PopulateDefaults builds the same XML from a list of strings.
 */
using System;
using System.Data;
using System.Web.UI.WebControls;
using LorriLia.BusinessLayer.Extranet.Xml;
using LorriLia.DBLayer.Reports;
using LorriLia.DBLayer.Tracker;
using LorriLia.Utils;
using File = System.IO.File;

namespace LorriLia.Extranet.Admin.Control
{
   public class TrackerAdminItemDetails : AdminBase
    {
       protected string selectedReportId = "0";
       protected string _error;
       private OCResources ocr;
       /// <summary>
       /// Project to preselect when the project list is built; LoadData sets it from the saved XML.
       /// </summary>
       protected int ProjectID = Constants.NotAvailable;

       protected Localize Localize1;
       protected DropDownList ddlProjects;
       protected Localize loc21;
       protected ListBox lstReports;
       

        #region WebForm designer generated code
        protected override void OnInit(EventArgs e)
        {
            // CODEGEN: This call is required by the ASP.NET Web Form Designer.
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
            ddlProjects.SelectedIndexChanged += new EventHandler(ddlProjects_SelectedIndexChanged);
        }
        #endregion

        /// <summary>
        /// The project list, and with it the report list, is built only while the list is empty.
        /// </summary>
        protected void Page_Init(object sender, EventArgs e)
        {
            ocr = new OCResources();
            _error = ocr["Error: Must select an item"];
            if (ddlProjects.Items.Count <= 0) loadProjectList(ProjectID);
        }
        protected void Page_Load(object sender, EventArgs e)
        {
            if (lstReports.Items.Count <= 0) LoadListBox();
            // Reports can be chosen only when the base IsEditable flag is true.
            if (IsEditable==false)
            {
                //Entity edit mode
                lstReports.Enabled = false;
            }
        }
        /// <summary>
        /// Rebuilds the project list with a "-1" placeholder first; the project whose pid equals id
        /// is marked selected, and otherwise the placeholder is the first item. It ends by
        /// reloading the reports so that they match the chosen project.
        /// </summary>
        protected void loadProjectList(int id)
        {
            if (ddlProjects.Items.Count > 0) ddlProjects.Items.Clear();
            DataSet ds = new TrackerDB().GetProjects(SessionSettings.GroupId);
            ddlProjects.Items.Add(new ListItem("<<Select Project>>", "-1"));
            foreach (DataRow myRow in ds.Tables[0].Rows)
            {
                var item = new ListItem(myRow["pName"].ToString(), myRow["pid"].ToString());
                item.Selected = myRow["pid"].ToString() == id.ToString();
                ddlProjects.Items.Add(item);
            }
            LoadListBox();
        }
    
        /// <summary>
        /// Saves the selected project id to ViewState, where GetXml reads it, then binds the report
        /// types for that group, Argument and project; "-1" is passed when the placeholder is
        /// chosen.
        /// </summary>
        public void LoadListBox()
        {
            ViewState["ProjectID"] = ddlProjects.SelectedValue;
            DataSet ds = new RdlReportDB().GetRdlReportTypes(SessionSettings.GroupId, Argument, Convert.ToInt32(ViewState["ProjectID"]));
            lstReports.DataTextField = "name";
            lstReports.DataValueField = "report_id";
            lstReports.DataSource = ds;
            lstReports.DataBind();
        }
        protected void ddlProjects_SelectedIndexChanged(object sender, EventArgs e)
        {
            LoadListBox();
        }
        #region ErrorHandling

        public override bool IsError
        {
            get
            {
                return lstReports.SelectedIndex == -1;
            }
        }

        public override string ErrorMsg
        {
            get
            {
                return _error;
            }
        }
        #endregion


        /// <summary>
        /// Returns an empty string when no report is selected. PrimaryId comes from ViewState, so
        /// LoadListBox must have run for this control; SecId is always "-1".
        /// </summary>
        public override string GetXml(int fId, string fName)
        {
            if (IsError)
                return string.Empty;
            var fi = new FeatureItem(fId, fName);
            Details det = fi.Items.Add("RDLReports","0");
            DetailItem di = det.Items.Add(-1, "ReportDetails");
            di.Items.Add("ReportId", lstReports.SelectedValue);
            di.Items.Add("PrimaryId", ViewState["ProjectID"].ToString());
            di.Items.Add("SecId", "-1");
            return fi.ToXml();
        }

        /// <summary>
        /// Example: PrimaryId "42" and ReportId "7" rebuild the projects with 42 selected, load its
        /// reports, then select report "7". A non-numeric PrimaryId makes Convert.ToInt32 throw.
        /// </summary>
        public override void LoadData(string detailsXml)
        {
            var fi = new FeatureItem(detailsXml);
            Details det = fi.Items.Get("RDLReports","0");
            DetailItem di = det.Items.Get("ReportDetails");
            if (lstReports.SelectedItem != null) lstReports.SelectedItem.Selected = false;
            string val = di.Items.Get("PrimaryId").Value.ToString();
            ProjectID = Convert.ToInt32(val);
            loadProjectList(ProjectID);
            val = di.Items.Get("ReportId").Value.ToString();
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

        /// <summary>
        /// param must be a List&lt;string&gt; with at least one entry, or the cast or index fails.
        /// Entry 0 is the project id. The report id is entry 2 only when there are exactly three
        /// entries, otherwise "-1". Example: ["42","x","7"] gives ReportId 7 and PrimaryId 42;
        /// ["42"] gives ReportId -1.
        /// </summary>
        public override string PopulateDefaults(int fId, string fName, object param)
        {
            var paramList = (System.Collections.Generic.List<string>)param;
            var fi = new FeatureItem(fId, fName);
            Details det = fi.Items.Add("RDLReports", "0");
            DetailItem di = det.Items.Add(-1, "ReportDetails");
            di.Items.Add("ReportId", paramList.Count == 3 ? paramList[2] : "-1");
            di.Items.Add("PrimaryId", paramList[0]);
            di.Items.Add("SecId", "-1");
            return fi.ToXml();
        }
    }
}
