using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using LorriLia.Utils;

using LorriLia.DBLayer;
using LorriLia.BusinessLayer.Reports;

namespace LorriLia.General.Reports.Controls
{
    /// <summary>
    /// FltCtrls.ascx defines the behavior for interfacing with the user
    /// on "FilterType" - where they can select rows that to filter 
    /// out of the report.
    /// </summary>
    public class FilterSelect : System.Web.UI.UserControl
    {
        public CheckBoxList CheckBoxList1;
        protected HtmlTableRow trNofilters;
        protected Label noFilters;
        protected HtmlTableRow trSelectAll;
        protected HyperLink btnSelectAll;
        protected HyperLink btnClearAll;
        protected HtmlTableRow trCheckBox;
        protected Label lblFilterSelect;

        ReportCategory fCategory = null;
        ReportType fType = null;


        private GeneralObject _fGeneral;
        private ReportApplication _fReportApplication;

        /// <summary>
        /// Handle the pre render event.
        /// </summary>
        /// <param name="sender">object creating call</param>
        /// <param name="e">arguments</param>
        protected void Page_PreRender(object sender, EventArgs e)
        {
            // Rebuilds on PreRender so fGeneral and fReportApplication, set by the host during the
            // request, are current. Both must be non-null, and the category must exist.
            ControlReload();
        }

        /// <summary>
        /// Control the reloading of information when navigating
        /// between wizard ctrlPages.
        /// </summary>
        public void ControlReload()
        {
            fCategory = fReportApplication.Categories.Find(delegate(ReportCategory rc)
            {
                return rc.ReportCategoryName == fGeneral.Category;

            });
            fType = fCategory.ReportTypeList.Find(delegate(ReportType rt)
            {
                return rt.ReportTypeName == fGeneral.Type;
            });

            // An unknown type leaves the previous list untouched.
            if (fType == null)
                return;
            CheckBoxList1.Items.Clear();
            // Visibility counts all filters, including those without a location, so the rows can
            // show with an empty list.
            trCheckBox.Visible = trSelectAll.Visible = fType.ReportFilterList.Count != 0;

            trNofilters.Visible = !trSelectAll.Visible;
            foreach (ReportFilter l in fType.ReportFilterList)
            {
                if (!l.ReportFilterLocation.Equals(String.Empty))
                {
                    // Value is "FullyQualifiedName,Location", which must stay the same in the
                    // selection lookup below.
                    CheckBoxList1.Items.Add(new ListItem(l.ReportFilterName, l.FullyQualifiedName + ',' + l.ReportFilterLocation)); 
                }
            }

            foreach (ReportFilter l in fType.ReportFilterList)
            {
                ListItem lItem = CheckBoxList1.Items.FindByValue(l.FullyQualifiedName + ',' + l.ReportFilterLocation); 
                if (lItem != null)
                {
                    lItem.Selected = l.IsSelectedForEndUser;
                }
            }
            // The scripts get the item count so they can address each checkbox by index.
            btnSelectAll.Attributes.Add("href", String.Format("javascript:toggleCheckAll('{0}',{1},true)", CheckBoxList1.ClientID, CheckBoxList1.Items.Count));
            btnClearAll.Attributes.Add("href", String.Format("javascript:toggleCheckAll('{0}',{1},false)", CheckBoxList1.ClientID, CheckBoxList1.Items.Count));
            return;
        }

        /// <summary>
        /// Set the general object in the ascx file.
        /// </summary>
        public GeneralObject fGeneral
        {
            get { return _fGeneral; }
            set { _fGeneral = value; }


        }

        /// <summary>
        /// Set the report application object in the ascx file
        /// </summary>
        public ReportApplication fReportApplication
        {
            get { return _fReportApplication; }
            set { _fReportApplication = value; }

        }

        #region Web Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        protected override void OnInit(EventArgs e)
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
            this.PreRender += new System.EventHandler(this.Page_PreRender);
        }
        #endregion
    }
}
