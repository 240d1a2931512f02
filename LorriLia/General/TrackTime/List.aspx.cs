/*
 * Runs a popup page that lists the time entries for one item and links to pages for adding,
 * administering, editing and deleting them. Page_Init reads appId, pId and all from the query,
 * sets the grid's column headers and date format, and builds the add and admin links. It also
 * hides user-defined columns 6 and 7 and then shows each one that the group's settings configure.
 * Page_Load binds the entries, limited to the current user unless all is true. The URL builders
 * carry appId, pId and all into every link they produce.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using LorriLia.BusinessLayer.Framework.TrackTime;
using LorriLia.Component.Web.UI;
using LorriLia.DBLayer.Framework;
using LorriLia.Utils;
using Telerik.Web.UI;

namespace LorriLia.General.TrackTime
{
    public class List : OCBase
	{
        /// <summary>
        /// Filled in Page_Init and read by the URL builders, so it must be set before any link is
        /// built.
        /// </summary>
        private int applicationId;
		private int primaryId;
		private bool isShowAll;
		protected System.Web.UI.WebControls.HyperLink HyperLink1;
		protected System.Web.UI.WebControls.HyperLink HyperLink2;
		protected OCResources ocr;
		protected LorriLia.Component.Web.UI.OCScriptManager ScriptManager1;
		protected HtmlTable tblTop;
		protected Localize loc21;
		protected System.Web.UI.WebControls.HyperLink hypAddNew;
		protected System.Web.UI.WebControls.HyperLink hypAdmin;
		protected OCGrid grdTracktime;
		protected Localize loc22;

        private void Page_Init(Object sender, EventArgs e)
		{
			ocr = new OCResources();
			
			applicationId = Convert.ToInt32(Request.QueryString["appId"]);
			primaryId = Convert.ToInt32(Request.QueryString["pId"]);
			isShowAll = Convert.ToBoolean(Request.QueryString["all"]);
			// Paging is off, so every matching entry appears on one page.
			grdTracktime.AllowPaging = false;
			grdTracktime.Columns[1].HeaderText = "Name";
			grdTracktime.Columns[2].HeaderText = "Date";
			((GridBoundColumn)grdTracktime.Columns[2]).DataFormatString = "{0:" + DateTimeConst.MediumDateFormat + "}";
			// Columns are addressed by fixed index, so reordering the grid's columns would move
			// these headers and formats onto other columns.
			grdTracktime.Columns[3].HeaderText = "Marked?*";
			grdTracktime.Columns[4].HeaderText = "Duration";
			grdTracktime.Columns[5].HeaderText = "Notes";
			hypAddNew.Text = "Add new item";
			// Works only because applicationId, primaryId and isShowAll were read from the query a
			// few lines above.
			hypAddNew.NavigateUrl = GetNewUrl();
			hypAdmin.Text = "Admin";
			hypAdmin.NavigateUrl = GetAdminUrl();
			hypAdmin.Visible = SessionSettings.IsAdmin;
			TrackTimeUdfInfo trackUdfInfo = new TrackTimeDB().GetTrackTimeUdf(SessionSettings.GroupId, applicationId);
			// Hides both columns first, so they stay hidden when no settings exist or a field type
			// is empty.
			grdTracktime.Columns[6].Visible = false;
			grdTracktime.Columns[7].Visible = false;
			if (trackUdfInfo == null) return;
			// The check compares only with the empty string, so a null field type also counts as
			// configured.
			if (trackUdfInfo.FieldType1 != string.Empty)
			{
				grdTracktime.Columns[6].Visible = true;
				grdTracktime.Columns[6].HeaderText = trackUdfInfo.FieldName1;
				grdTracktime.Columns[6].HeaderText = trackUdfInfo.FieldName1;
			}
			if (trackUdfInfo.FieldType2 != string.Empty)
			{
				grdTracktime.Columns[7].Visible = true;
				grdTracktime.Columns[7].HeaderText = trackUdfInfo.FieldName2;
				grdTracktime.Columns[7].HeaderText = trackUdfInfo.FieldName2;
			}
		}

        private void Page_Load(Object sender, EventArgs e)
		{
			((PopupMaster) Master).Title = ocr["Track Time"];
			// With all=true the third argument is NotAvailable and every user's entries appear;
			// otherwise only the current user's entries appear.
			List<TracktimeInfo> tracktimes = new TrackTimeDB().GetTracktimes(Constants.NotAvailable, applicationId, isShowAll ? Constants.NotAvailable : SessionSettings.UserId, primaryId, SessionSettings.GroupId);
			grdTracktime.DataSource = tracktimes;
			grdTracktime.DataBind();
		}

		/// <summary>
		/// Leaves out zero parts, so 135 gives "2", the hour label, "15" and the minute label,
		/// while 120 gives only "2" and the hour label. A zero duration gives an empty string, and
		/// only null gives the "0 min(s)" text.
		/// </summary>
		protected string SetDuration(object oDur)
		{
			if(oDur == null) return ocr["0 min(s)"];
			int min = Convert.ToInt32(oDur);
			int hour = min/60;
			int minutes = min%60;
			return (hour==0?String.Empty:hour.ToString()+ocr[" hr "])+(minutes==0?String.Empty:minutes.ToString()+ocr[" min(s)"]);
		}

		/// <summary>
		/// isShowAll is written as "True" or "False", which Convert.ToBoolean reads back in the
		/// same way Page_Init does here.
		/// </summary>
		protected string GetEditUrl(object tId)
		{
			StringBuilder sb = new StringBuilder();
			sb.Append(ocr.AppPath("general/tracktime/edit.aspx"));
			sb.Append("?tId=");
			sb.Append(tId.ToString());
			sb.Append("&appId=");
			sb.Append(applicationId.ToString());
			sb.Append("&pId=");
			sb.Append(primaryId.ToString());
			sb.Append("&all=");
			sb.Append(isShowAll.ToString());
			sb.Append("&isNew=false");
			return sb.ToString();
		}

		/// <summary>
		/// Uses tId=-1 and isNew=true to open the same edit page for a new entry.
		/// </summary>
		protected string GetNewUrl()
		{
			StringBuilder sb = new StringBuilder();
			sb.Append(ocr.AppPath("general/tracktime/edit.aspx"));
			sb.Append("?tId=-1");
			sb.Append("&appId=");
			sb.Append(applicationId.ToString());
			sb.Append("&pId=");
			sb.Append(primaryId.ToString());
			sb.Append("&all=");
			sb.Append(isShowAll.ToString());
			sb.Append("&isNew=true");
			return sb.ToString();
		}

		/// <summary>
		/// Carries no tId, because the admin page works on the whole item.
		/// </summary>
		protected string GetAdminUrl()
		{
			StringBuilder sb = new StringBuilder();
			sb.Append(ocr.AppPath("general/tracktime/admin.aspx"));
			sb.Append("?appId=");
			sb.Append(applicationId.ToString());
			sb.Append("&pId=");
			sb.Append(primaryId.ToString());
			sb.Append("&all=");
			sb.Append(isShowAll.ToString());
			sb.Append("&isNew=true");
			return sb.ToString();
		}

		/// <summary>
		/// Unlike the edit links, this URL has no isNew flag.
		/// </summary>
		protected string GetDeleteUrl(object tId)
		{
			StringBuilder sb = new StringBuilder();
			sb.Append(ocr.AppPath("general/tracktime/delete.aspx"));
			sb.Append("?tId=");
			sb.Append(tId.ToString());
			sb.Append("&appId=");
			sb.Append(applicationId.ToString());
			sb.Append("&pId=");
			sb.Append(primaryId.ToString());
			sb.Append("&all=");
			sb.Append(isShowAll.ToString());
			return sb.ToString();
		}

		/// <summary>
		/// Handles every created row, but does nothing for data rows.
		/// </summary>
		protected void grdTracktime_RowCreated(object sender, GridItemEventArgs e)
		{
			if(e.Item.ItemType == GridItemType.Item || e.Item.ItemType == GridItemType.AlternatingItem)
			{
			}
		}

		#region Web Form Designer generated code
		/// <summary>
		/// The handlers have to be attached before base.OnInit raises Init, otherwise Page_Init
		/// would never run.
		/// </summary>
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
			this.Load += new System.EventHandler(this.Page_Load);
			this.Init += new System.EventHandler(this.Page_Init);
			this.grdTracktime.ItemCreated += new GridItemEventHandler(grdTracktime_RowCreated);
		}
		#endregion
	}
}
