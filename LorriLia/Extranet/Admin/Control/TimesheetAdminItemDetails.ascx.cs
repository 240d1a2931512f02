/*
 * Lets an admin pick one timesheet report for an extranet item. Report entries are read from an
 * XML file under the "reports" resource folder, named by Argument. The selected report's name and
 * id are saved as TEReport XML, and LoadData restores the selection. selectedReportId carries a
 * loaded selection over to Page_Load, in case the list is filled only after LoadData has run.
 */
using System;
using System.Data;
using System.IO;
using System.Web.UI.WebControls;
using LorriLia.BusinessLayer.Extranet.Xml;
using LorriLia.Utils;
using File = System.IO.File;
using System.Text;
using System.Web;

namespace LorriLia.Extranet.Admin.Control
{
   public class TimesheetAdminItemDetails : AdminBase
    {
       protected FileStream fsReadXml;
       /// <summary>
       /// Report id to preselect in Page_Load; "0" unless LoadData has set it.
       /// </summary>
       protected string selectedReportId = "0";
       protected string _error;
       private OCResources ocr;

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
        }
        #endregion

        private void Page_Init(object sender, EventArgs e)
        {
            ocr = new OCResources();
            _error = ocr["Error: Must select an item"];
        }

        /// <summary>
        /// The list is filled only while it is empty, so items kept from earlier requests are not
        /// reloaded. Without timesheet-admin access the list stays visible but cannot be changed.
        /// </summary>
        private void Page_Load(object sender, EventArgs e)
        {
            if (lstReports.Items.Count <= 0) LoadListBox(Argument);
            //check access
            if (SessionSettings.IsAllowed(AccessFunction.FEATURE_TIMESHEET_ADMINISTRATION) == false)
            {
                lstReports.Enabled = false;
            }
            //select list item
            foreach (ListItem li in lstReports.Items)
            {
                if (li.Value.Equals(selectedReportId))
                {
                    li.Selected = true;
                    break;
                }
            }
        }


       /// <summary>
       /// DataSet.ReadXml infers a "report" table with title, category and id columns from the
       /// file. Example: title "Hours", category "Time", id "7" becomes the entry "Hours (Category:
       /// Time)" with value "7".
       /// </summary>
       public void LoadListBox(string reportFile)
       {
           var ds = new DataSet();
           var ocResources = new OCResources();
           var builder = new StringBuilder();
           string filePath = ocResources.ResourceDiskPath(string.Format("reports/{0}", reportFile));
           ds.ReadXml(filePath);

           string category = string.Empty;
           string title = string.Empty;
           string id = string.Empty;

           // Cleared first so that reloading does not append duplicate entries.
           lstReports.Items.Clear();

           //add to list box
           foreach (DataRow dr in ds.Tables["report"].Rows)
           {
               builder = new StringBuilder();

               //get report title
               title = Convert.ToString(dr["title"]).Trim();

               //get report category
               category = Convert.ToString(dr["category"]).Trim();

               //get report id
               id = Convert.ToString(dr["id"]).Trim();

               builder.Append(title + " (Category: " + category + ")");

               //add as list item
               lstReports.Items.Add(new ListItem(builder.ToString(), id));
           }

       }

       #region ErrorHandling
        
        /// <summary>
        /// No selection counts as an error; ErrorMsg then returns the localized text resolved in
        /// Page_Init.
        /// </summary>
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
        /// Returns an empty string when nothing is selected; otherwise it stores both the shown
        /// text and the id of the chosen report.
        /// </summary>
        public override string GetXml(int fId, string fName)
        {
            if (IsError)
                return string.Empty;
            var fi = new FeatureItem(fId, fName);
            var det = fi.Items.Add("TEReport", "0");
            var di = det.Items.Add(-1, "Reports");
            di.Items.Add("ReportName", lstReports.SelectedItem.Text);
            di.Items.Add("ReportId", lstReports.SelectedValue);
            return fi.ToXml();
        }

        /// <summary>
        /// Clears any current selection, then selects the entry whose value matches ReportId. If
        /// none matches, nothing stays selected and IsError becomes true.
        /// </summary>
        public override void LoadData(string detailsXml)
        {
            var fi = new FeatureItem(detailsXml);
            var det = fi.Items.Get("TEReport", "0");
            var di = det.Items.Get("Reports");
            if (lstReports.SelectedItem != null) lstReports.SelectedItem.Selected = false;
            string val = di.Items.Get("ReportId").Value.ToString();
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
    }
}
