/*
 * Lists the user's report definitions for one entity and links them to view, edit, create and
 * track-time pages. Page_Init names and describes the fixed link items. Page_Load reads mid and
 * eid from the query string into the me and externalId fields, then loads and binds the report
 * list. The URL helpers all read those two fields, so they give correct links only after Page_Load
 * has parsed them.
 */
using System;
using System.Text;
using System.Data;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using LorriLia.UserControl;
using LorriLia.DBLayer.Metabase;
using LorriLia.BusinessLayer.Metabase;
using LorriLia.Utils;

namespace LorriLia.CRM.Accounts
{
	public class ReportList : LorriLia.General.OCPage
	{
		protected OCResources ocr;
		MetaConstants.MetaEntity me;
		int externalId;
		protected ReportsItem itmAccountReports;
		protected ReportsItem itmTrackTime;
		protected ReportsItem itmUserDefined;
		protected Menus menuup;
		protected HtmlHead head;
		protected HtmlForm ocform;
		protected global::LorriLia.Component.Web.UI.OCScriptManager ScriptManager1;
		protected Localize loc1;
		protected Localize loc2;
		protected global::LorriLia.Component.Web.UI.OCGrid grdReportList;
		protected HtmlTableRow trNoData;
		protected Localize loc3;
		protected Localize loc22;
		protected string helpurl = string.Empty;

		protected void Page_Init(object sender, EventArgs e)
		{
			ocr = new OCResources();
			itmAccountReports.Name = ocr["Account Reports"];
			itmAccountReports.Description = ocr["List of All Pre-Defined Account Reports."];
			// The pre-defined account reports link is shown only to administrators.
			itmAccountReports.Visible = SessionSettings.IsAdmin;
			itmAccountReports.Url = ocr.AppPath("crm/accounts/PreDefinedReports.aspx");
			itmUserDefined.Name = ocr["Create New User-Defined report"];
			itmTrackTime.Name = ocr["View Track Time Report"];
			itmTrackTime.Description = ocr["View report on time spent for various Accounts"];
		}

		/// <summary>
		/// Runs on every request, postbacks included, so the grid's DataSource is reloaded before
		/// any paging handler rebinds it.
		/// </summary>
		void Page_Load(object sender, EventArgs e)
		{
			ocr = new OCResources();
			try
			{
				// A missing mid or eid converts to 0, and a non-numeric value throws; the catch
				// below handles that throw.
				me = (MetaConstants.MetaEntity)Convert.ToInt32(Request.QueryString["mid"]);
				externalId = Convert.ToInt32(Request.QueryString["eid"]);
				// The track-time URL is built here, inside the try, because it needs the me and
				// externalId values parsed just above.
				itmTrackTime.Url = GetTracktimeUrl();
				DataTable dt = new MetaFilterDB().GetReportList(me, externalId, SessionSettings.UserId);
				grdReportList.DataSource = dt.DefaultView;
				grdReportList.DataBind();
				// An empty result hides the grid and shows the no-data row instead; one or more
				// rows does the reverse.
				if (dt.Rows.Count < 1)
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
				// Any failure in the block is rethrown as a format OCException, including a
				// failure of the list query or the binding, with the original exception kept as
				// its inner exception.
				throw new OCException(ExceptionType.Format, "Query String did not return correct value", ex);
			}
			itmUserDefined.Url = GetNewUrl();
			menuup.Select(4);
			menuup.Me = me;
			menuup.ExternalId = externalId;
			menuup.ExternalId = externalId;
			helpurl = BusinessLayer.Framework.Constants.GetHelpUrl("accounts.using_accounts.account_reports.html#accounts.using_accounts.account_reports.category__accounts");
			SetFramework(false, (int)LorriLia.BusinessLayer.Framework.Constants.ApplicationType.AccountManager, menuup.GetMenuItem(4).Text, helpurl, "");

		}

		protected string ShowPrivate(object o)
		{
			// True gives "Private" and false gives "Group"; a null object converts to false and so
			// also gives "Group".
			return Convert.ToBoolean(o) ? "Private" : "Group";
		}

		/// <summary>
		/// For example, id 7, me 3, externalId 12 and name X give the app path plus
		/// crm/reportcrystal.aspx?reportId=7&amp;mid=3&amp;eid=12&amp;name=X.
		/// </summary>
		protected string GetNavigateUrl(object oId, object oName)
		{
			StringBuilder str = new StringBuilder();
			str.Append(ocr.AppPath("crm/reportcrystal.aspx?reportId="));
			str.Append(oId.ToString());
			str.Append("&mid=" + ((int)me).ToString());
			str.Append("&eid=" + externalId.ToString());
			str.Append("&name=" + oName.ToString());
			return str.ToString();
		}

		protected string GetNewUrl()
		{
			StringBuilder str = new StringBuilder();
			str.Append(ocr.AppPath("crm/accounts/report.aspx?"));
			str.Append("mid=" + ((int)me).ToString());
			str.Append("&eid=" + externalId.ToString());
			return str.ToString();
		}
		/// <summary>
		/// Unlike the other URL helpers, this one carries only mid and no eid.
		/// </summary>
		protected string GetRdlReportUrl()
		{
			return ocr.AppPath(string.Format("crm/accounts/RDLReports.aspx?mid={0}", (int)me));
		}

		protected string GetTracktimeUrl()
		{
			StringBuilder str = new StringBuilder();
			str.Append(ocr.AppPath("crm/tracktime.aspx?"));
			str.Append("mid=" + ((int)me).ToString());
			str.Append("&eid=" + externalId.ToString());
			return str.ToString();
		}

		/// <summary>
		/// Opens the same report.aspx page as GetNewUrl, but with an id first; report.aspx treats a
		/// present id as editing an existing report.
		/// </summary>
		protected string GetEditUrl(object o)
		{
			StringBuilder str = new StringBuilder();
			str.Append(ocr.AppPath("crm/accounts/report.aspx?id="));
			str.Append(o.ToString());
			str.Append("&mid=" + ((int)me).ToString());
			str.Append("&eid=" + externalId.ToString());
			return str.ToString();
		}

		protected void grdReportList_RowCreated(object sender, Telerik.Web.UI.GridItemEventArgs e)
		{

			// Only data and alternating data rows are handled, so header, footer and pager rows
			// never have hypEdit looked up.
			if (e.Item.ItemType == Telerik.Web.UI.GridItemType.AlternatingItem || e.Item.ItemType == Telerik.Web.UI.GridItemType.Item)
			{
				HyperLink hypEdit = (HyperLink)e.Item.FindControl("hypEdit");
				hypEdit.ImageUrl = ocr.ImagePath(@"icons/small/edit.png");
			}
		}

		/// <summary>
		/// Sets the new page index and rebinds against the DataSource already assigned in
		/// Page_Load.
		/// </summary>
		protected void grdReportList_PageIndexChanging(object sender, Telerik.Web.UI.GridPageChangedEventArgs e)
		{
			((global::LorriLia.Component.Web.UI.OCGrid)sender).CurrentPageIndex = e.NewPageIndex;
			((global::LorriLia.Component.Web.UI.OCGrid)sender).DataBind();
		}

		override protected void OnInit(EventArgs e)
		{
			// Init and Load are attached before base.OnInit raises Init, so Page_Init runs on this
			// same request.
			InitializeComponent();
			base.OnInit(e);
		}

		private void InitializeComponent()
		{
			this.Init += new EventHandler(Page_Init);
			this.Load += new System.EventHandler(Page_Load);
			grdReportList.ItemCreated += new Telerik.Web.UI.GridItemEventHandler(grdReportList_RowCreated);
			grdReportList.PageIndexChanged += new Telerik.Web.UI.GridPageChangedEventHandler(grdReportList_PageIndexChanging);
		}
	}
}
