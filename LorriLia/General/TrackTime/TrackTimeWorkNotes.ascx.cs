/*
 * Shows the work notes for one object, both estimates and time spent, with links that open popup
 * pages to add an estimate, add spent time or edit a note. Every Load refetches the notes through
 * TaskDB, and the Show all and Show less clicks fetch again with a size of 100 or 3. ViewState
 * "workNotesCount" first holds the requested size and then the total count returned by the query.
 * On a later postback Page_Load passes that stored total as the size: a first load with 10 notes
 * shows 3 and stores 10, and a postback then fetches all 10.
 */
using System;
using System.Collections.Generic;
using System.Text;
using LorriLia.DBLayer.Desktop;
using LorriLia.Utils;
using LorriLia.BusinessLayer.Desktop.Tasks;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;

namespace LorriLia.General.TrackTime
{
	public partial class TrackTimeWorkNotes : System.Web.UI.UserControl
	{
		/// <summary>
		/// The default number of notes fetched, and the total at or below which neither toggle link
		/// is shown.
		/// </summary>
		private const int MinWorkNotes = 3;
		/// <summary>
		/// The fetch size used by Show all, so at most 100 notes are shown.
		/// </summary>
		private const int MaximumWorkNotesToFetch = 100;
		protected HtmlGenericControl divWorkNotes;
		protected HtmlTable tblWorkNotes;
		protected Localize locheading;
		protected HyperLink hypAdd;
		protected HyperLink hypEstimate;
		protected Repeater rptWorkNotes;
		protected Literal litEmptyNotes;
		protected LinkButton lnkShowAll;
		protected LinkButton lnkShowLess;
		protected Telerik.Web.UI.RadWindow radTrackTime;
		/// <summary>
		/// These must be set before Load, because Page_Load queries notes and builds popup URLs
		/// with them.
		/// </summary>
		public int ObjectId = -1;
		public int ObjectTypeId = -1;
		public OCResources ocr = new OCResources(); 

		#region Protected methods
		protected void Page_Init(object sender, EventArgs e)
		{
		}

        protected void Page_Load(object sender, EventArgs e)
		{
			int workNotesCount = 0;
			if (ViewState["workNotesCount"] != null)
			{
				workNotesCount = Convert.ToInt32(ViewState["workNotesCount"]);
			}
			PopulateData(true, workNotesCount);						
		}

		/// <summary>
		/// Notes and user names are HTML-encoded before display. The edit link opens the estimate
		/// editor for estimates and the spent-time editor for everything else.
		/// </summary>
		private void RptWorkNotes_ItemDataBound(object sender, RepeaterItemEventArgs e)
		{
			if (e.Item.ItemType == ListItemType.Item || e.Item.ItemType == ListItemType.AlternatingItem)
			{
				WorkNotesInfo info = (WorkNotesInfo)e.Item.DataItem;
				Label lblNotes = (Label)e.Item.FindControl("lblNotes");
				Label lblUser = (Label)e.Item.FindControl("lbluser");
				Label lblDur = (Label)e.Item.FindControl("lbldur");
				Literal litEstimateorDuration = (Literal)e.Item.FindControl("litType");
				Literal litWorkIcon = (Literal)e.Item.FindControl("litWorkIcon");
				HyperLink hypEdit = (HyperLink)e.Item.FindControl("hypEdit");

				lblNotes.Text = System.Web.HttpUtility.HtmlEncode(info.Notes);
				string hoursString = ConvertToDecimalHoursString(info.Duration);
				// A duration of 90 minutes shows as "1.50h" after the date.
				lblDur.Text = info.TrackTimeDate.ToString("MMM dd, yyyy") + " - " + hoursString + "h ";
				litEstimateorDuration.Text = info.IsEstimate ?  " estimate" : " spent";
                lblUser.Text = System.Web.HttpUtility.HtmlEncode(info.FullName);
                litWorkIcon.Text = info.IsEstimate ? string.Empty : "<i class=\"fa fa fa-user-clock\"></i>";
				// Estimate rows are edited by EstimateId and spent-time rows by TrackTimeId.
				hypEdit.NavigateUrl = info.IsEstimate ? 
					ShowEditModeWindow(false, info.EstimateId)
					: ShowEditModeWindow(true, info.TrackTimeId);				
			}
		}

		protected string ShowTime(object oTime)
		{
			return ConvertToDecimalHoursString(Convert.ToInt32(oTime));
		}

		/// <summary>
		/// Divides by 60 in floating point and formats with two decimals and the current culture's
		/// separators, so 90 gives "1.50" and 75000 gives "1,250.00" under en-US.
		/// </summary>
		public static string ConvertToDecimalHoursString(int minutes)
		{
			double hours = (double)minutes / 60;			
			return String.Format("{0:N2}", hours);
		}

        /// <summary>
        /// Page_Load has already bound the notes before this click handler runs, so the notes are
        /// fetched a second time here at the larger size.
        /// </summary>
        private void ShowAll_Click(object sender, EventArgs e)
		{
			PopulateData(true, MaximumWorkNotesToFetch);
			lnkShowAll.Visible = false;
			lnkShowLess.Visible = true;
		}

        private void LnkShowLess_Click(object sender, EventArgs e)
		{
			PopulateData(true, MinWorkNotes);
			lnkShowAll.Visible = true;
			lnkShowLess.Visible = false;
		}

		#endregion

		#region private methods
		/// <summary>
		/// A notesSize of 0 falls back to MinWorkNotes. Every caller passes isGetFreshData true.
		/// With false the list stays empty and the count is read back as the size just stored.
		/// </summary>
		private void PopulateData(bool isGetFreshData, int notesSize = 0)
		{
			ViewState["workNotesCount"] = notesSize;
			List<WorkNotesInfo> workNotes = new List<WorkNotesInfo>();
			if(notesSize == 0)
				notesSize = MinWorkNotes;
			int totalNotesCount = 0;
			TaskDB taskDb = new TaskDB();
			if (isGetFreshData)
			{
				workNotes = taskDb.GetWorkNotesByTaskId(this.ObjectId, this.ObjectTypeId, notesSize, ref totalNotesCount);
				ViewState["workNotesCount"] = totalNotesCount;
			}
			// After a fresh fetch this is the total count reported by GetWorkNotesByTaskId, not
			// the number of notes fetched.
			totalNotesCount = Convert.ToInt32(ViewState["workNotesCount"]);
			litEmptyNotes.Visible = workNotes.Count <= 0;
			hypEstimate.NavigateUrl = ShowEstimateAndSpentTimeWindow(false);
			hypAdd.NavigateUrl = ShowEstimateAndSpentTimeWindow(true);
			rptWorkNotes.DataSource = workNotes;
			rptWorkNotes.DataBind();

			// With 10 notes in total and 3 shown, Show all appears. With all 10 shown, Show less
			// appears. With a total of 3 or fewer, neither link appears.
			if (totalNotesCount <= MinWorkNotes)
			{
				//Total notes are not more than default size
				lnkShowAll.Visible = lnkShowLess.Visible = false;
			}
			else if (workNotes.Count < totalNotesCount)
			{
				//Means we have more notes --> show link
				lnkShowAll.Visible = true;
				lnkShowLess.Visible = false;
			}
			else
			{
				//Means all notes are shown --> show Less link
				lnkShowAll.Visible = false;
				lnkShowLess.Visible = true;
			}
		}

		/// <summary>
		/// Builds a javascript: link that calls displayTrackTimePopUp with the spent-time or
		/// estimate page, a 350 by 650 size and a title.
		/// </summary>
		private string ShowEstimateAndSpentTimeWindow(bool isDuration)
		{
			string urlPath = isDuration ? "SpentTime" : "EstimateEdit";
			StringBuilder sb = new StringBuilder();
			sb.Append("javascript:{displayTrackTimePopUp('");
			sb.Append(ocr.AppPath(string.Format("desktop/task/{0}.aspx?objectId={1}&objectTypeId={2}&&from=new", urlPath, ObjectId, ObjectTypeId)));
			sb.Append("', 350, 650, 'Track Time');}");
			return sb.ToString();
		}

		/// <summary>
		/// An id of 0 becomes null, and string.Format writes null as an empty string, so the query
		/// gets "trackTimeId=" or "estimateId=" with no value.
		/// </summary>
		private string ShowEditModeWindow(bool isSpentTime, int? itemId = null)
		{
			if (itemId == 0)
				itemId = null;
			string urlPath = isSpentTime ? ocr.AppPath(string.Format("desktop/task/SpentTime.aspx?trackTimeId={0}&objectId={1}&&from={2}&&objectTypeId={3}", itemId, this.ObjectId, "trackTimeEdit", this.ObjectTypeId))
										: ocr.AppPath(string.Format("desktop/task/estimateedit.aspx?estimateId={0}&from={1}&&objectId={2}&&objectTypeId={3}", itemId, "estimateEdit", this.ObjectId, this.ObjectTypeId));
			StringBuilder sb = new StringBuilder();
			sb.Append("javascript:{displayTrackTimePopUp('");
			sb.Append(urlPath);
			sb.Append("', 350, 650);}");
			return sb.ToString();
		}
		#endregion

		#region Web Form Designer generated code
		/// <summary>
		/// The handlers have to be attached before base.OnInit raises Init, so the Load and click
		/// handlers are in place for the rest of the lifecycle.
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
			this.rptWorkNotes.ItemDataBound += new RepeaterItemEventHandler(this.RptWorkNotes_ItemDataBound);
			this.lnkShowAll.Click += new EventHandler(this.ShowAll_Click);
			this.lnkShowLess.Click += new EventHandler(this.LnkShowLess_Click);
		}
		#endregion
	}

}
