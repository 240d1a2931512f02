/*
 * Lets an admin pick a tracker project and then one RDL report for it. Init builds the project
 * list, which also binds the report list; the chosen project id is kept in ViewState["ProjectID"],
 * and GetXml writes it as PrimaryId. LoadData rebuilds both lists around a saved project and
 * report, and PopulateDefaults builds the same XML shape from a list of plain values.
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
    using System.Collections.Generic;

    using LorriLia.Utils;
    using LorriLia.BusinessLayer.Extranet.Xml;
    using LorriLia.BusinessLayer.Extranet.Utility;
    using LorriLia.BusinessLayer.Extranet;
    using LorriLia.DBLayer.Extranet;
    using LorriLia.DBLayer.Tracker;
    using LorriLia.DBLayer.Reports;


    public class TrackerAdminItemDetails : AdminBase
    {

       protected string _error;
       protected string selectedReportId = "0";
       OCResources ocr;

       protected int ProjectID = Constants.NotAvailable;

       protected Localize Localize1;
       protected DropDownList ddlProjects;
       protected Localize loc21;
       protected ListBox lstReports;

       protected void Page_Init(object sender, EventArgs e)
       {
            ocr = new OCResources();
            _error = ocr["Error: Must select an item"];

            // ProjectID still holds Constants.NotAvailable here, so no project is marked unless a
            // pid equals that value.
            if (ddlProjects.Items.Count <= 0)
            {
                loadProjectList(ProjectID);
            }


        }

       protected void Page_Load(object sender, EventArgs e)
       {
           if (lstReports.Items.Count <= 0)
           {
               LoadListBox();
           }

           if (!IsEditable)
           {
               lstReports.Enabled = false;
           }

       }

       /// <summary>
       /// Rebuilds the drop-down with a "&lt;&lt;Select Project&gt;&gt;" entry of value "-1" ahead
       /// of the group's projects, marks the one whose pid equals id, then rebinds the report list
       /// for that selection.
       /// </summary>
       protected void loadProjectList(int id)
        {
               /* Load Related Projects DropDown*/
            if (ddlProjects.Items.Count > 0)
                ddlProjects.Items.Clear();

            DataSet ds = new TrackerDB().GetProjects(SessionSettings.GroupId);
            ddlProjects.Items.Add(new ListItem("<<Select Project>>", "-1"));
            foreach (DataRow row in ds.Tables[0].Rows)
            {
                ListItem li = new ListItem(row["pName"].ToString(), row["pid"].ToString());

                li.Selected = (row["pid"].ToString() == id.ToString());

                ddlProjects.Items.Add(li);
            }

            LoadListBox();
        }
        
        /// <summary>
        /// Load list of available reports
        /// </summary>
        public void LoadListBox()
        {
            // With no project marked, a DropDownList reports its first item, so the placeholder's
            // "-1" is stored and passed on as the project id.
            this.ViewState["ProjectID"] = ddlProjects.SelectedValue;
            // The report types depend on the group, on Argument and on the selected project.
            DataSet ds = new RdlReportDB().GetRdlReportTypes(SessionSettings.GroupId, Argument, Convert.ToInt32(this.ViewState["ProjectID"]));

            lstReports.DataTextField  = "name";
            lstReports.DataValueField = "report_id";

            lstReports.DataSource = ds;
            lstReports.DataBind();


        }

        /// <summary>
        /// Reloads the reports whenever the user picks another project, which also updates
        /// ViewState["ProjectID"].
        /// </summary>
        protected  void ddlProjects_SelectedIndexChanged(object sender, EventArgs e)
        {
          LoadListBox();
        }


        public override bool IsError
        {
            get
            {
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
            if (IsError)
                return string.Empty;

            FeatureItem fi = new FeatureItem(fId, fName);
            Details d = fi.Items.Add("RDLReports", "0");
                DetailItem di = d.Items.Add(-1, "ReportDetails");
                      di.Items.Add("ReportId", lstReports.SelectedValue);
                      // PrimaryId is the project id last stored by LoadListBox, not read from the
                      // drop-down again; SecId is always "-1".
                      di.Items.Add("PrimaryId", this.ViewState["ProjectID"].ToString());
                      di.Items.Add("SecId", "-1");

            return fi.ToXml();
         }

        public override void LoadData(string detailsXml)
        {
            FeatureItem fi = new FeatureItem(detailsXml);
            Details d = fi.Items.Get("RDLReports", "0");
            DetailItem di = d.Items.Get("ReportDetails");
            if (lstReports.SelectedItem != null)
                lstReports.SelectedItem.Selected = false;


            // The project must be restored first, because loadProjectList rebinds the report list
            // in which the saved ReportId is then looked up.
            string val  = di.Items.Get("PrimaryId").Value.ToString();
            ProjectID   = Convert.ToInt32(val);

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


 
        
        
        public override string PopulateDefaults(int fId, string fName, object param)
        {
            // param must be a List<string> with at least one entry: values[0] becomes PrimaryId,
            // and values[2] becomes ReportId only when there are exactly three entries. For ["12",
            // "x", "5"] that gives project 12 and report 5; for ["12"] the report is "-1".
            List<string> values = (List<string>)param;
            FeatureItem fi = new FeatureItem(fId, fName);
            Details d = fi.Items.Add("RDLReports", "0");
            DetailItem di = d.Items.Add(-1, "ReportDetails");
            di.Items.Add("ReportId", (values.Count == 3) ? values[2] : "-1");
            di.Items.Add("PrimaryId", values[0]);
            di.Items.Add("SecId", "-1");
            return fi.ToXml();



        }

        #region Web Form Designer generated code

        override protected void OnInit(EventArgs e)
        {
            InitializeComponent();
            base.OnInit(e);
        }

        private void InitializeComponent()
        {
            this.Init += new EventHandler(Page_Init);
            this.Load += new System.EventHandler(Page_Load);
            this.ddlProjects.SelectedIndexChanged += new EventHandler(ddlProjects_SelectedIndexChanged);
        }

        #endregion
    }
}
