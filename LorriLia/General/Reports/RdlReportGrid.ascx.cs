using System;
using System.Data;
using System.Web.UI.WebControls;
using LorriLia.BusinessLayer.Reports;
using LorriLia.Component.Web.UI;
using LorriLia.DBLayer.Reports;
using LorriLia.Utils;
using Telerik.Web.UI;

namespace LorriLia.General.Reports
{
    /// <summary>
    /// The grid of one report category's saved reports, which ReportCategories loads once per
    /// category (written from what its compiled markup, RdlReportGrid.ascx, wires to it).
    /// </summary>
    public class RdlReportGrid : System.Web.UI.UserControl
    {
        protected OCScriptBlock RadScriptBlock1;
        protected LinkButton lnkRecreate;
        protected Literal litGrdRpt;
        protected OCGrid grdRpt;
        protected RadWindow radWizardWindow;
        protected OCResources ocr = new OCResources();

        public ReportCategory ReportCategory { get; set; }
        /// <summary>The category name, which is also the category id the reports are stored under.</summary>
        public string Category { get; set; } = string.Empty;

        private string AppId => Convert.ToString(Context.Items["appId"]);
        private int SecondaryId => Request.QueryString["mid"] == null ? -1 : Convert.ToInt32(Request.QueryString["mid"]);

        protected override void OnInit(EventArgs e)
        {
            this.Load += new EventHandler(this.Page_Load);
            base.OnInit(e);
        }

        private void Page_Load(object sender, EventArgs e)
        {
            LoadReports();
        }

        private void LoadReports()
        {
            DataTable reports = new RdlReportDB().GetRdlReportsDataByCategory(SessionSettings.GroupId, Category, SecondaryId).Tables[0];
            litGrdRpt.Visible = reports.Rows.Count == 0;
            grdRpt.Visible = !litGrdRpt.Visible;
            grdRpt.DataSource = reports.DefaultView;
            grdRpt.DataBind();
        }

        /// <summary>
        /// With no rdl location the link views the report (ViewReport.aspx beside the hosting
        /// page); with one it opens the report in the wizard to edit it.
        /// </summary>
        protected string GetreportUrl(object reportId, object rdlLocation)
        {
            string location = Convert.ToString(rdlLocation);
            string mid = Request.QueryString["mid"] != null ? "&mid=" + Request.QueryString["mid"] : string.Empty;
            if (location.Length == 0)
                return string.Format("ViewReport.aspx?report_id={0}&appId={1}{2}", reportId, AppId, mid);
            return string.Format("javascript:openRadWindow('{0}report_id={1}&file={2}&categoryId={3}&appId={4}{5}',600,800);",
                ocr.AppPath("General/Reports/RDLReportWizard.aspx?"), reportId, Uri.EscapeDataString(location.Substring(location.LastIndexOf("\\") + 1)),
                Uri.EscapeDataString(Category), AppId, mid);
        }

        /// <summary>Reports stored under this grid's category can be edited in its wizard.</summary>
        protected bool IsCustomReport(object categoryId)
        {
            return Convert.ToString(categoryId).Equals(Category);
        }

        /// <summary>The report's object security page (as ShowObjectSecurity reads it: owner name encrypted).</summary>
        protected string GetPermissionUrl(object reportId, object ownerId, object ownerName)
        {
            return string.Format("{0}?oid={1}&ownerid={2}&oname={3}&oType={4}&desc={5}&fa=", ocr.AppPath("General/Security/showobjectsecurity.aspx"), reportId, ownerId,
                OCSecurity.EncryptUrlSafeString(Convert.ToString(ownerName)), (int)LorriLia.BusinessLayer.BusinessConstants.ObjectType.Reports, OCSecurity.EncryptUrlSafeString(BaseConversion.ToBase32String(System.Text.Encoding.UTF8.GetBytes(Category))));
        }

        protected string GetSchedulerUrl(object reportId)
        {
            string mid = Request.QueryString["mid"] != null ? "&mid=" + Request.QueryString["mid"] : string.Empty;
            string pNum = Request.QueryString["pNum"] != null ? "&pNum=" + Request.QueryString["pNum"] : string.Empty;
            return string.Format("javascript:openRadWindow('{0}?report_id={1}{2}{3}',400,600);", ocr.AppPath("General/Reports/RDLScheduler.aspx"), reportId, pNum, mid);
        }

        protected string GetShareUrl(object reportId, object typeId, object categoryId)
        {
            return string.Format("{0}?aid={1}&report_id={2}&typeId={3}&categoryId={4}", ocr.AppPath("CustomerPortal/Admin/ShareItem.aspx"),
                AppId, reportId, Uri.EscapeDataString(Convert.ToString(typeId)), Uri.EscapeDataString(Convert.ToString(categoryId)));
        }

        /// <summary>Copies the report (and its filters) as "name (Copy)" and shows the grid again.</summary>
        protected void btnClone_Command(object sender, CommandEventArgs e)
        {
            var db = new RdlReportDB();
            ReportInfo info = db.GetReportDetails(Convert.ToInt32(e.CommandArgument));
            db.CloneReport(Convert.ToString(info.DataSet.Tables[0].Rows[0]["rdl_location"]), info, SessionSettings.UserId);
            LoadReports();
        }
    }
}
