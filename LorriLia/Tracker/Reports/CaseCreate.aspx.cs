/*
 * Lists the saved reports for one meta entity and external id, after a URL security check, and
 * builds the links to view, edit and create reports. Page_Load reads the query string into the me
 * and externalId fields, loads the report table for the current user and binds it to the grid. The
 * URL builders read me and pId, so their links are only right once Page_Load has set me. The
 * grid's row and paging events set edit icons and rebind.
 */
using System;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using LorriLia.BusinessLayer;
using LorriLia.BusinessLayer.Configuration;
using LorriLia.BusinessLayer.Metabase;
using System.Data;
using LorriLia.BusinessLayer.Security;
using LorriLia.DBLayer.Metabase;
using LorriLia.DBLayer.Security;
using LorriLia.BusinessLayer.Framework;
using LorriLia.Utils;
using System.Text;
using LorriLia.DBLayer.Framework;
using LorriLia.BusinessLayer.Template;
using LorriLia.Component.Web.UI;
using Telerik.Web.UI;
using Constants = LorriLia.BusinessLayer.Framework.Constants;

namespace LorriLia.Tracker.Reports
{
    public class ReportList : CaseListState
    {
        protected Menus menuup;
        protected System.Web.UI.WebControls.HyperLink hypNewReport;
        protected OCGrid grdReportList;
        protected System.Web.UI.HtmlControls.HtmlTableRow trNoData;
        protected System.Web.UI.WebControls.Localize loc1;
        protected OCResources ocr;
        /// <summary>
        /// Entity taken from the "mid" query value; a missing value converts to 0.
        /// </summary>
        private MetaConstants.MetaEntity me;
        private int externalId;

        protected string helpurl = string.Empty;
        /// <summary>
        /// Pageload Task
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Page_Load(Object sender, EventArgs e)
        {
            ocr = new OCResources();
            try
            {
                SecurityObjectDB objSecurity = new SecurityObjectDB();
                // Checks report access using the "pNum" query value; a missing pNum converts to 0.
                objSecurity.CheckUrlSecurity(BusinessConstants.ObjectType.Report, SessionSettings.GetConfigureInfo(), Convert.ToInt32(Request.QueryString["pNum"]), -1, false);
            }
            catch(Exception ex)
            {
                // Any failure from the security check is rethrown to the caller.
                throw ex;
            }

            try
            {
                // The int is cast to the enum with no range check, so an undefined number still
                // becomes a MetaEntity value.
                me = (MetaConstants.MetaEntity)Convert.ToInt32(Request.QueryString["mid"]);
                externalId = Convert.ToInt32(pId);

                MetaFilterDB objMFilter = new MetaFilterDB();
                DataTable dtReport = objMFilter.GetReportList(me, externalId,SessionSettings.UserId);
                
                grdReportList.DataSource = dtReport.DefaultView;
                grdReportList.DataBind();
                // The no-data row shows only when the query returns zero rows.
                if (dtReport.Rows.Count < 1)
                {
                    trNoData.Visible = true;
                }
                else
                {
                    trNoData.Visible = false;
                }
                
            }
            catch
            {
                // Any failure while parsing, querying or binding is replaced by an OCException of
                // type HackAttempt, and the original exception is dropped.
                throw new OCException(ExceptionType.HackAttempt, "Query String did not return correct value");
            }

            // Runs after me is set above; otherwise the link would carry mid=0.
            hypNewReport.NavigateUrl = GetNewUrl();
            
            menuup.Select((int)OCProducts.IssuesMenu.Reports);
            menuup.IsAppend = isAppend;
            menuup.CreateQueryString = createQueryString();
            helpurl = Constants.GetHelpUrl("Issue_Tracker.Using_Issue_Tracker.Reports.html");
            // The page title is the text of the Reports menu item.
            base.SetFramework(false, (int)LorriLia.BusinessLayer.Framework.Constants.ApplicationType.Tracker, menuup.GetMenuItem((int)OCProducts.IssuesMenu.Reports).Text, helpurl, "");
        }

        protected string ShowPrivate(object o)
        {
            
            // True gives "Private"; false or null gives "Group".
            return (Convert.ToBoolean(o) ? "Private" : "Group");
        }

        protected string GetNavigateUrl(object oId, object oName)
        {
            StringBuilder s = new StringBuilder();
            // Example: id 5, me 3, pId "7", name "A B" gives
            // reportcrystal.aspx?reportId=5&mid=3&eid=7&name=A+B& followed by the shared query
            // string.
            s.Append(ocr.AppPath("tracker/reports/reportcrystal.aspx?reportId="));
            s.Append(oId.ToString());
            s.Append("&mid=" + ((int)me).ToString());
            s.Append("&eid=" + pId);
            s.Append("&name=" + HttpUtility.UrlEncode(oName.ToString()) + "&");
            s.Append(createQueryString());
            return s.ToString();
        }

        protected string GetNewUrl()
        {
            StringBuilder s = new StringBuilder();
            s.Append(ocr.AppPath("tracker/reports/metareport.aspx?"));
            s.Append("mid=" + ((int)me).ToString());
            // The trailing "&" lets createQueryString's output join as further parameters.
            s.Append("&eid=" + pId + "&");
            s.Append(createQueryString());
            return s.ToString();
        }

        protected string GetEditUrl(Object o)
        {
            StringBuilder s = new StringBuilder();
            // Same shape as GetNewUrl but with the report id first, so metareport.aspx opens an
            // existing report.
            s.Append(ocr.AppPath("tracker/reports/metareport.aspx?id="));
            s.Append(o.ToString());
            s.Append("&mid=" + ((int)me).ToString());
            s.Append("&eid=" + pId + "&");
            s.Append(createQueryString());

            return s.ToString();
        }

        protected void grdReportList_RowCreated(object sender, GridItemEventArgs e)
        {
            // Header, footer and pager items have no hypEdit control, so they are skipped.
            if (e.Item.ItemType != Telerik.Web.UI.GridItemType.AlternatingItem && e.Item.ItemType != Telerik.Web.UI.GridItemType.Item)
                return;

            HyperLink hypEdit = (HyperLink)e.Item.FindControl("hypEdit");
            // Replaces the shared ocr field on every data row.
            ocr = new OCResources();
            hypEdit.ImageUrl = ocr.ImagePath("icons/small/edit.gif");
        }

        /// <summary>
        /// Page_Load runs before this postback handler and has already set DataSource again, so
        /// this DataBind redraws that data at the new page index.
        /// </summary>
        protected void grdReportList_PageIndexChanging(Object sender, Telerik.Web.UI.GridPageChangedEventArgs e)
        {
            ((OCGrid)sender).CurrentPageIndex = e.NewPageIndex;
            ((OCGrid)sender).DataBind();
        }

        protected override void OnInit(EventArgs e)
        {
            // Handlers are wired before base.OnInit so the Load event reaches Page_Load.
            InitializeComponent();
            base.OnInit(e);
        }
        /// <summary>
        ///  Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.Load += new System.EventHandler(this.Page_Load);
            this.grdReportList.ItemCreated += new Telerik.Web.UI.GridItemEventHandler(this.grdReportList_RowCreated);
            this.grdReportList.PageIndexChanged += new Telerik.Web.UI.GridPageChangedEventHandler(this.grdReportList_PageIndexChanging);

        }
   }
}
