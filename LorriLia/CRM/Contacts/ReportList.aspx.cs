/*
 * Lists contact reports for the entity and group given by mid and eid. It shows three fixed items,
 * then a grid of the saved reports visible to the current user. Page_Init sets the item labels,
 * shows an error control when Crystal Reports is missing and limits the pre-defined item to
 * admins. Page_Load parses the query, loads and binds the report list, and switches to a no-data
 * row when the list is empty. It also sets the item URLs and the menu. The grid's templates call
 * the URL helpers during binding, and those helpers read me and externalId, which Page_Load must
 * set first.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using LorriLia.DBLayer.Metabase;
using LorriLia.General;
using LorriLia.BusinessLayer.Metabase;
using LorriLia.Utils;
using LorriLia.UserControl;
using LorriLia.BusinessLayer.Framework;
using Constants = LorriLia.BusinessLayer.Framework.Constants;

namespace LorriLia.CRM.Contacts
{
    /// <summary>
    /// Summary description for ReportList.
    /// </summary>
    public partial class ReportList : OCPage
    {
        protected OCResources ocr;
        protected ReportsItem itmContactReports;
        protected ReportsItem itmUserDefined;
        protected ReportsItem itmTrackTime;
        protected PlaceHolder pl1;
        protected PlaceHolder pl2;
        protected PlaceHolder pl3;
        protected Menus menuup;
        /// <summary>
        /// Set in Page_Load and read by the URL helpers while the grid binds.
        /// </summary>
        MetaConstants.MetaEntity me;
        private int externalId;
        protected String helpurl=String.Empty;

        protected void Page_Init(object sender, EventArgs e)
        {
            ocr = new OCResources();
            // The error control is shown but the page still loads.
            if(!AppSettings.CrystalReportsAvailable)
                error.Visible = true;
            itmContactReports.Name = ocr["Contact Reports"];
            itmContactReports.Description = ocr["List of all Pre-Defined Contact Reports."];
            // Only admins see the pre-defined reports item.
            itmContactReports.Visible = SessionSettings.IsAdmin;
            itmContactReports.Url = ocr.AppPath("CRM/Contacts/PreDefinedReports.aspx");

            itmUserDefined.Name = ocr["Create New User-Defined Report"];
            itmUserDefined.Description = ocr["Create your own report by choosing appropriate filters, fields and security."];
            
            itmTrackTime.Name = ocr["View Track Time Report"];
            itmTrackTime.Description = ocr["View report on time spent for various Contacts"];
        }
        void Page_Load(object sender, EventArgs e)
        {
            // Any failure in parsing, loading or binding is rethrown as a query string exception
            // that wraps the original.
            try
            {
                me = (MetaConstants.MetaEntity)Convert.ToInt32(Request.QueryString["mid"]);
                externalId = Convert.ToInt32(Request.QueryString["eid"]);
                DataTable myTable = new MetaFilterDB().GetReportList(me, externalId, SessionSettings.UserId);
                // The URL is set here because it needs me and externalId parsed.
                itmTrackTime.Url = GetTracktimeUrl();
                grdReportList.DataSource = myTable.DefaultView;
                grdReportList.DataBind();

                // With no rows, the no-data row replaces the grid.
                if (myTable.Rows .Count < 1)
                {
                    trNoData.Visible = true;
                    grdReportList.Visible = false;
                }
                else
                {
                    trNoData.Visible = false;
                    grdReportList.Visible = true;
                }
            }
            catch (Exception ex)
            {
                throw new OCException(ExceptionType.QueryString, "Query String did not return correct value", ex);
            }

            // Set after the try block so it uses the parsed me and externalId.
            itmUserDefined.Url = GetNewUrl();
            menuup.Select(4);
            menuup.Me = me;
            menuup.ExternalId = externalId;
            helpurl = Constants.GetHelpUrl("contacts.using_contacts.contact_reports.html#contacts.using_contacts.contact_reports");
            SetFramework(false, (int)Constants.ApplicationType.Contact, menuup.GetMenuItem(4).Text, helpurl, "");
        }
        /// <summary>
        /// true gives "Private" and false gives "Group".
        /// </summary>
        protected string ShowPrivate(Object o) { return Convert.ToBoolean(o) ? "Private" : "Group"; }
        /// <summary>
        /// For example, id 12, name "Open", me 2 and eid 5 give
        /// "crm/reportcrystal.aspx?reportId=12&amp;mid=2&amp;eid=5&amp;name=Open" under the app
        /// path.
        /// </summary>
        protected string GetNavigateUrl(Object oId, Object oName)
        {
            System.Text.StringBuilder qs = new StringBuilder();
            qs.Append(ocr.AppPath("crm/reportcrystal.aspx?reportId="));
            qs.Append(oId.ToString());
            qs.Append("&mid=" + ((int)me).ToString());
            qs.Append("&eid=" + externalId.ToString());
            qs.Append("&name=" + oName.ToString());
            return qs.ToString();
        }
        /// <summary>
        /// Carries no id, so the report page opens a new report.
        /// </summary>
        protected string GetNewUrl()
        {
            System.Text.StringBuilder qs = new StringBuilder();
            qs.Append(ocr.AppPath("crm/contacts/report.aspx?"));
            qs.Append("mid=" + ((int)me).ToString());
            qs.Append("&eid=" + externalId.ToString());
            return qs.ToString();
        }
        protected string GetTracktimeUrl()
        {
            return ocr.AppPath(string.Format("crm/tracktime.aspx?mid={0}&eid={1}", (int)me, externalId));
           
        }
        protected string GetRdlReportUrl()
        {
            return ocr.AppPath(string.Format("crm/contacts/RDLReports.aspx?mid={0}", (int)me));
        }
        /// <summary>
        /// Carries the report id, so the report page loads that report for editing.
        /// </summary>
        protected string GetEditUrl(Object o)
        {
            System.Text.StringBuilder qs = new StringBuilder();
            qs.Append(ocr.AppPath("crm/contacts/report.aspx?id="));
            qs.Append(o.ToString());
            qs.Append("&mid=" + ((int)me).ToString());
            qs.Append("&eid=" + externalId.ToString());
            return qs.ToString();
        }
        /// <summary>
        /// Sets the new page index and rebinds using the data source that Page_Load assigned on
        /// this request.
        /// </summary>
        void grdReportList_PageIndexChanged(Object source, Telerik.Web.UI.GridPageChangedEventArgs e)
        {
            ((LorriLia.Component.Web.UI.OCGrid)source).CurrentPageIndex = e.NewPageIndex;
            ((LorriLia.Component.Web.UI.OCGrid)source).DataBind();
        }
        /// <summary>
        /// Only data rows get the icon text; header, footer and pager rows are left alone.
        /// </summary>
        protected void grdReportList_RowCreated(Object sender, Telerik.Web.UI.GridItemEventArgs e)
        {
            if (e.Item.ItemType == Telerik.Web.UI.GridItemType.AlternatingItem || e.Item.ItemType == Telerik.Web.UI.GridItemType.Item)
            {
                HyperLink hypEdit = (HyperLink)e.Item.FindControl("hypEdit");
                hypEdit.Text = "<i class=\"icon-oc-edit HyperLinkIcon\"></i>";
            }
        }
        #region Web Form Designer generated code
        /// <summary>
        /// Handlers are wired before base.OnInit raises Init.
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
            this.Init += new System.EventHandler(this.Page_Init);
            this.Load += new System.EventHandler(this.Page_Load);
            this.grdReportList.PageIndexChanged += new Telerik.Web.UI.GridPageChangedEventHandler(this.grdReportList_PageIndexChanged);
            this.grdReportList.ItemCreated += new Telerik.Web.UI.GridItemEventHandler(this.grdReportList_RowCreated);
        }

        #endregion
        protected global::System.Web.UI.HtmlControls.HtmlHead head;
        protected global::System.Web.UI.HtmlControls.HtmlForm ocform;
        protected global::LorriLia.Component.Web.UI.OCScriptManager ScriptManager1;
        protected global::LorriLia.Component.Web.UI.OCGrid grdReportList;
        protected global::System.Web.UI.UserControl error;
        protected global::System.Web.UI.WebControls.Localize loc1;
        protected global::System.Web.UI.WebControls.Localize loc2;
        protected global::System.Web.UI.WebControls.Localize loc3;
        /// <summary>
        /// Shown instead of the grid when the report list is empty.
        /// </summary>
        protected global::System.Web.UI.HtmlControls.HtmlTableRow trNoData;
        protected global::System.Web.UI.WebControls.Localize loc22;

    }
}
