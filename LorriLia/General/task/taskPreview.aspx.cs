/*
 * Shows a read-only preview of one task. The task id is read from the query string at Init, and at
 * PreRender the task is loaded for the current user and each field is added to the preview table
 * as a label and value row. Clicking the edit item stores an edit-page URL in a hidden field and
 * registers a startup script that calls onTaskWindowClose on the client.
 */
using System;
using System.Collections.Generic;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using LorriLia.BusinessLayer.Desktop.Tasks;
using LorriLia.CustomControl;
using LorriLia.DBLayer;
using LorriLia.DBLayer.Desktop;
using LorriLia.Utils;

namespace LorriLia.General.task
{
	public partial class taskPreview : OCPage
	{
		public int TaskId;

		TaskDB taskInfoDb = new TaskDB();

		public TaskInfo taskInfo;

		protected OCResources ocr;

		void Page_Init(object sender, EventArgs e)
		{
			hypCancel.NavigateUrl = "javascript:CloseWindow();";
			ocr = new OCResources();
			Console.WriteLine(Request.QueryString["task_id"]);
			// A missing task_id gives 0, and a non-numeric value throws FormatException.
			TaskId = Convert.ToInt32(Request.QueryString["task_id"]);
		}

		protected void Page_Load(object sender, EventArgs e)
		{
			LoadTaskValues();
		}

		private void LoadTaskValues()
		{
			taskInfo = taskInfoDb.GetTaskInfo(TaskId, SessionSettings.UserId, SessionSettings.IsAdmin);
			// Subject and Description are HTML-encoded here because setKeyvalue writes the value
			// as InnerHtml.
			setKeyvalue("Title", Server.HtmlEncode(taskInfo.Subject));
			setKeyvalue("Start Date", taskInfo.StartDate.ToString());
			setKeyvalue("Due Date", taskInfo.DueDate.ToString());
			setKeyvalue("Description", Server.HtmlEncode(taskInfo.Description));
			setKeyvalue("Assignees", taskInfo.TaskAssigneeNames);
			setKeyvalue("Status", taskInfo.TaskStatusName);
			setKeyvalue("Priority", taskInfo.TaskPriorityName);
		}

		protected string GetAssigned(object o)
		{
			if (o.ToString() == string.Empty) return string.Empty;

			// The value is read as a JSON string array and joined with line breaks, so ["a","b"]
			// becomes "a<br/>b".
			List<string> s = Newtonsoft.Json.JsonConvert.DeserializeObject<List<string>>(o.ToString());
			string sReturn = string.Empty;
			foreach (string item in s)
			{
				sReturn = sReturn == string.Empty ? item : sReturn + "<br/>" + item;
			}
			return sReturn;
		}

		public void setKeyvalue(string key, string value)
		{
			HtmlTableRow row = new HtmlTableRow();
			HtmlTableCell cell = new HtmlTableCell();
			cell.Attributes.Add("class", "trackerLeftSideTd v-align-top");
			cell.Attributes.CssStyle.Add("width", "125px");
			// The label is set as InnerText, so it is escaped, while the value below is inserted
			// as markup.
			cell.InnerText = key + ":";
			HtmlTableCell cell2 = new HtmlTableCell();
			cell2.Attributes.Add("class", "trackerRightSideTd");
			cell2.InnerHtml = value;
			row.Cells.Add(cell);
			row.Cells.Add(cell2);
			tblTaskPreview.Rows.Add(row);
		}

		protected void itemClicked(object sender, System.EventArgs e)
		{
			// TaskId is passed as both task_id and pkey.
			var jump = ocr.AppPath(OCResources.AddSignature(string.Format("Desktop/task/EditTask.aspx?task_id={0}&mid={1}&eid={2}&pkey={3}&show=", TaskId, (int)LorriLia.BusinessLayer.Metabase.MetaConstants.MetaEntity.Task, SessionSettings.GroupId, TaskId), false));
			hdnTaskId.Value = jump;
			string s = "<script type='text/javascript'>onTaskWindowClose();</script>";
			ClientScript.RegisterStartupScript(GetType(), "close", s);
		}

		protected override void OnInit(EventArgs e)
		{
			InitializeComponent();
			base.OnInit(e);
		}

		/// <summary>
		/// Page_Load is attached to PreRender, so the rows are built after postback handlers such
		/// as itemClicked have run.
		/// </summary>
		private void InitializeComponent()
		{
			Init += new EventHandler(Page_Init);
			PreRender += new EventHandler(Page_Load);
		}
	}
}
