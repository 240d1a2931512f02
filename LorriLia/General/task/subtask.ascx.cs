/*
 * Shows a task's subtasks in two lists, open ones in the grid and finished ones in the repeater,
 * each starting at 5 rows with links to expand to 50 or shrink back. Page_Init resolves the task
 * id and loads the task's access rights. Page_Load then rebinds both lists at the sizes kept in
 * ViewState. Row events attach the done, undone and delete commands and disable them when the user
 * lacks rights. Each command handler writes through TaskDB and then refetches both lists.
 */
using System;
using System.Collections.Generic;
using System.Web.UI;
using System.Web.UI.WebControls;
#region Application Specific

using LorriLia.BusinessLayer.Desktop.Tasks;
using LorriLia.Component.Web.UI;
using LorriLia.DBLayer.Desktop;
using LorriLia.Utils;
using Telerik.Web.UI;

#endregion

namespace LorriLia.General.task
{
	public partial class Subtasks : System.Web.UI.UserControl
	{
		public OCResources ocr = new OCResources();
		/// <summary>
		/// Passed to ShowSubTaskWindow in Page_Init, so the add button's popup URL carries
		/// sub_taskId=0.
		/// </summary>
		public int? subtaskId = 0;

		List<SubTaskInfo> subtasks;

		List<SubTaskInfo> finishedTasks;

		public int taskId;

		/// <summary>
		/// Row limit used by the "show all" links and after any done, undone or delete command.
		/// </summary>
		protected int maxNumofSubTasks = 50;

		/// <summary>
		/// Default row limit; it is also the threshold above which the show-all and show-less links
		/// appear.
		/// </summary>
		protected int minNumofSubTasks = 5;

		TaskInfo taskInfo;

		/// <summary>
		/// Carries the saved row limit from ViewState into the two populate calls in Page_Load.
		/// </summary>
		protected int subtaskCount = 0;

		void Page_Init(object sender, EventArgs e)
		{
			// The id comes from the task_id query value and falls back to pkey; when both are
			// absent taskInfo stays unloaded.
			taskId = Request.GetQueryInt("task_id", -1);
			if (taskId == -1)
			{
				taskId = Request.GetQueryInt("pkey", -1);
			}
			if (taskId != -1)
			{
				TaskDB _taskDb = new TaskDB();
				taskInfo = taskInfo = _taskDb.GetTaskInfo(taskId, SessionSettings.UserId, SessionSettings.IsAdmin);
			}

			btnAddSubTasks.NavigateUrl = ShowSubTaskWindow(subtaskId);
		}

		protected void Page_Load(object sender, EventArgs e)
		{
			subTaskTooltip.HideEvent = ToolTipHideEvent.ManualClose;

			if (ViewState["openCount"] != null)
				subtaskCount = Convert.ToInt32(ViewState["openCount"]);
			// Postbacks refetch both lists at their last sizes, so an expanded list stays expanded
			// until a link changes it.
			PopulateOpenSubTasks(true, subtaskCount);

			// When finishCount was never saved, the finished list reuses the open list's count.
			if (ViewState["finishCount"] != null)
				subtaskCount = Convert.ToInt32(ViewState["finishCount"]);
			PopulateFinishedSubTasks(true, subtaskCount);

			if (!SessionSettings.IsAllowed(AccessFunction.TaskAll) || !taskInfo.AccessWrite)
			{
				SetButtonToReadOnly();
			}

			// This runs after both populate calls, so a plain load never shows a show-less link.
			// Click handlers run after Load and set the links again themselves.
			ShowLessFinishTasks.Visible = lnkShowLess.Visible = false;
		}

		private void SetButtonToReadOnly()
		{
			btnAddSubTasks.Visible = false;
		}

		private void PopulateOpenSubTasks(bool isGetFreshData = false, int subtaskCount = 0)
		{
			TaskDB _taskDb = new TaskDB();
			int total = 0;
			// The requested count is saved before 0 is swapped for the default, so a 0 stays 0 in
			// ViewState and keeps meaning "default" on the next load.
			ViewState["openCount"] = subtaskCount;

			if (subtaskCount == 0)
				subtaskCount = minNumofSubTasks;

			if (isGetFreshData)
			{
				subtasks = _taskDb.GetSubTaskListByTaskId(taskId, subtaskCount, false, ref total);
				ViewState["totalOpenTasks"] = total;
			}

			// The total comes from ViewState, so it is known even when isGetFreshData is false and
			// nothing was fetched.
			total = Convert.ToInt32(ViewState["totalOpenTasks"]);
			if (total <= minNumofSubTasks)
			{
				lnkShowAll.Visible = lnkShowLess.Visible = false;
			}
			else
			{
				// Example: with 12 open subtasks and 5 fetched, 5 < 12 shows "show all". After
				// fetching 50, 12 rows equal the total, so "show less" shows instead. With 60
				// subtasks, 50 < 60 keeps "show all".
				if (subtasks.Count < total)
				{
					lnkShowAll.Visible = true;
					lnkShowLess.Visible = false;
				}
				else
				{
					lnkShowAll.Visible = false;
					lnkShowLess.Visible = true;
				}
			}

			litNoTasksPresent.Visible = subtasks.Count == 0;
			grdSubtasks.Visible = subtasks.Count > 0;

			grdSubtasks.DataSource = subtasks;
			grdSubtasks.DataBind();
		}

		private void PopulateFinishedSubTasks(bool isGetFreshData = false, int subtaskCount = 0)
		{
			TaskDB _taskDb = new TaskDB();
			ViewState["finishCount"] = subtaskCount;
			int total = 0;

			if (subtaskCount == 0)
				subtaskCount = minNumofSubTasks;

			if (isGetFreshData)
			{
				finishedTasks = _taskDb.GetSubTaskListByTaskId(taskId, subtaskCount, true, ref total);
				ViewState["totalFinishedTasks"] = total;
			}

			total = Convert.ToInt32(ViewState["totalFinishedTasks"]);
			if (total <= minNumofSubTasks)
			{
				ShowAllFinishTasks.Visible = ShowLessFinishTasks.Visible = false;
			}
			else
			{
				if (finishedTasks.Count < total)
				{
					ShowAllFinishTasks.Visible = true;
					ShowLessFinishTasks.Visible = false;
				}
				else
				{
					ShowAllFinishTasks.Visible = false;
					ShowLessFinishTasks.Visible = true;
				}
			}

			// The whole finished section is hidden when the task has no finished subtasks, not
			// just the repeater.
			if (total == 0)
			{
				divFinishedTasks.Visible = false;
			}
			else
			{
				divFinishedTasks.Visible = true;
			}


			rptCompletedTasks.DataSource = finishedTasks;
			rptCompletedTasks.DataBind();
		}

		protected string ShowMore(object oDescription)
		{
			return "Show More";
		}

		protected string ShowTitle(object oTitle, object oAssignedName, object oStatus)
		{
			// The title is HTML-encoded and the assignee name is inserted as given, for example
			// "Fix login (Ann)".
			return string.Format("{0} ({1})", Server.HtmlEncode(Convert.ToString(oTitle)), oAssignedName);
		}

		protected bool IsShowMoreVisible(object oDescription)
		{
			return !string.IsNullOrEmpty((string)oDescription);
		}

		protected void ChkSubTaskTitle_Command(object sender, CommandEventArgs e)
		{
			// Any command name other than "UnDone" marks the subtask done (1); "UnDone" from the
			// finished list sets 0.
			int iDone = 1;
			if (e.CommandName == "UnDone")
				iDone = 0;
			ConfigureInfo _cInfo = SessionSettings.GetConfigureInfo();
			new TaskDB().UpdateSubTaskByTaskId(Convert.ToInt32(e.CommandArgument), iDone, _cInfo);
			// Both lists are refetched at the full limit so the item moves from one list to the
			// other on screen.
			PopulateOpenSubTasks(true, maxNumofSubTasks);
			PopulateFinishedSubTasks(true, maxNumofSubTasks);
		}

		protected void HypDelete_command(object sender, CommandEventArgs e)
		{
			if (e.CommandName == "Delete")
				new TaskDB().DeleteSubTask(Convert.ToInt32(e.CommandArgument));
			PopulateOpenSubTasks(true, maxNumofSubTasks);
			PopulateFinishedSubTasks(true, maxNumofSubTasks);
		}

		protected string ShowSubTaskWindow(int? subtaskId = null)
		{
			var _sb = new System.Text.StringBuilder();
			_sb.Append("javascript:{displaySubtaskPopupEdit('");
			_sb.Append(ocr.AppPath(string.Format("desktop/task/subtaskPopup.aspx?sub_taskId={0}&taskId={1}", subtaskId, taskId)));
			_sb.Append("');}");
			return _sb.ToString();
		}

		protected string ShowMoreWindow(int? subtaskId = null)
		{
			// Only 0 gives the "#" placeholder. A null id falls to the else branch and formats as
			// an empty sub_taskId.
			if (subtaskId == 0)
			{
				return "#";
			}
			else
			{
				var _sb = new System.Text.StringBuilder();
				_sb.Append("javascript:{displaySubtaskPopupView('");
				_sb.Append(ocr.AppPath(string.Format("desktop/task/subtaskView.aspx?sub_taskId={0}", subtaskId)));
				_sb.Append("');}");
				return _sb.ToString();
			}
		}

		/// <summary>
		/// Runs only while the grid binds, when DataItem holds the SubTaskInfo, so per-row ids and
		/// URLs are set here and kept in ViewState.
		/// </summary>
		protected void GrdSubtasks_ItemDataBound(object sender, GridItemEventArgs e)
		{
			if (e.Item.ItemType == GridItemType.Item || e.Item.ItemType == GridItemType.AlternatingItem)
			{
				var _subtask = (SubTaskInfo)e.Item.DataItem;

				var _chkSubTaskTitle = (OcButton)e.Item.FindControl("chkSubTaskTitle");
				_chkSubTaskTitle.CommandArgument = _subtask.SubtaskId.ToString();

				var _lnkEdit = (HyperLink)e.Item.FindControl("hypEdit");
				_lnkEdit.NavigateUrl = ShowSubTaskWindow(_subtask.SubtaskId);

				var _lnkDelete = (LinkButton)e.Item.FindControl("hypDelete");
				_lnkDelete.CommandArgument = _subtask.SubtaskId.ToString();
				_lnkDelete.Command += new CommandEventHandler(HypDelete_Command);

				_lnkDelete.Attributes.Add("onclick", OCConvert.ToJavascriptConfirmString(ocr["This operation will delete the Subtask. Proceed with Delete?"]));

				var _lnkShowMore = (HyperLink)e.Item.FindControl("hypShowMore");
				_lnkShowMore.NavigateUrl = ShowMoreWindow(_subtask.SubtaskId);
			}
		}

		private void HypDelete_Command(object sender, CommandEventArgs e)
		{
			if (e.CommandName == "Delete")
				new TaskDB().DeleteSubTask(Convert.ToInt32(e.CommandArgument));
			PopulateOpenSubTasks(true, maxNumofSubTasks);
			PopulateFinishedSubTasks(true, maxNumofSubTasks);
		}

		/// <summary>
		/// Runs when rows are rebuilt on postback as well as on binding. Attaching the Command
		/// handlers here is what lets a posted-back button reach its handler. DataItem may be empty
		/// at this point, so the code reads no row data from it.
		/// </summary>
		protected void GrdSubtasks_ItemCreated(object sender, GridItemEventArgs e)
		{
			if (e.Item.ItemType == GridItemType.Item || e.Item.ItemType == GridItemType.AlternatingItem)
			{
				var _subtask = (SubTaskInfo)e.Item.DataItem;
				var _chkSubTaskTitle = (OcButton)e.Item.FindControl("chkSubTaskTitle");
				var _lnkEdit = (HyperLink)e.Item.FindControl("hypEdit");
				var _lnkDelete = (LinkButton)e.Item.FindControl("hypDelete");

				// Delete needs the TaskAll function right and delete access on the task. Edit and
				// done need TaskAll and write access.
				if (!SessionSettings.IsAllowed(AccessFunction.TaskAll) || !taskInfo.AccessDelete)
				{
					_lnkDelete.Enabled = false;
				}

				_lnkDelete.Attributes.Add("onclick", OCConvert.ToJavascriptConfirmString(ocr["This operation will delete the Subtask. Proceed with Delete?"]));

				if (!SessionSettings.IsAllowed(AccessFunction.TaskAll) || !taskInfo.AccessWrite)
				{
					_lnkEdit.Enabled = false;
					_chkSubTaskTitle.Enabled = false;
				}

				if (_chkSubTaskTitle != null)
				{
					_chkSubTaskTitle.CommandName = "Done";
					_chkSubTaskTitle.Command += new CommandEventHandler(ChkSubTaskTitle_Command);
				}

				if (_lnkDelete != null)
				{
					_lnkDelete.CommandName = "Delete";
					_lnkDelete.Command += new CommandEventHandler(HypDelete_command);
				}
			}
		}

		/// <summary>
		/// Finished rows get the "UnDone" command, so ChkSubTaskTitle_Command clears the done flag
		/// for them.
		/// </summary>
		protected void RptCompletedSubtasks_ItemCreated(object sender, RepeaterItemEventArgs e)
		{
			if (e.Item.ItemType == ListItemType.Item || e.Item.ItemType == ListItemType.AlternatingItem)
			{
				var _subtask = (SubTaskInfo)e.Item.DataItem;
				var _chkSubTaskTitle = (OcButton)e.Item.FindControl("chkfinishedtaskTitle");
				var _lblError = (Label)e.Item.FindControl("lblError");

				if (!SessionSettings.IsAllowed(AccessFunction.TaskAll) || !taskInfo.AccessWrite)
				{
					_chkSubTaskTitle.Enabled = false;
				}

				if (_chkSubTaskTitle != null)
				{
					_chkSubTaskTitle.CommandName = "UnDone";
					_chkSubTaskTitle.Command += new CommandEventHandler(ChkSubTaskTitle_Command);
				}
			}
		}

		protected void RptCompletedTasks_ItemDataBound(object sender, RepeaterItemEventArgs e)
		{
			if (e.Item.ItemType == ListItemType.Item || e.Item.ItemType == ListItemType.AlternatingItem)
			{
				var _subtask = (SubTaskInfo)e.Item.DataItem;
				var _chkSubTaskTitle = (OcButton)e.Item.FindControl("chkfinishedtaskTitle");

				var _lblsubtaskTitle = (Label)e.Item.FindControl("lblTitle");

				// Produces text such as "3 Title(Ann) (on 1/2/2020)". The number, title, assignee
				// and modified date come from the bound subtask, and the title is HTML-encoded.
				_lblsubtaskTitle.Text = string.Format("{0} {1}({2}) (on {3})",
									_subtask.SubTaskNumber,
									Server.HtmlEncode(_subtask.Title),
									_subtask.AssigneeName,
									_subtask.ModifiedDateTime.ToShortDateString());

				_lblsubtaskTitle.Font.Strikeout = true;

				_chkSubTaskTitle.CommandArgument = _subtask.SubtaskId.ToString();
				var _lblError = (Label)e.Item.FindControl("lblError");
				if (finishedTasks.Count == 0)
				{
					_lblError.Text = "No records to display";
				}
			}
		}

		/// <summary>
		/// Fills the tooltip on demand. e.Value holds the subtask id from the triggering link.
		/// </summary>
		private void SubTaskTooltip_AjaxUpdate(
			object sender,
			ToolTipUpdateEventArgs e)
		{
			//Get the value of the "value" attribute of the link which triggered the ToolTip
			string elementID = e.Value;
			TaskDB taskDB = new TaskDB();
			SubTaskInfo subTaskInfo = taskDB.GetSubtaskBySubtaskId(Convert.ToInt32(elementID));
			//Set the manual content of the ToolTip, which will be shown when the ToolTip is
			//displayed
			if (subTaskInfo != null && taskInfo != null && subTaskInfo.TaskId == taskInfo.TaskId && taskInfo.AccessRead)
			{
				e.UpdatePanel.ContentTemplateContainer.Controls.Add(
				new LiteralControl(Server.HtmlEncode(subTaskInfo.Description)));
			}
		}

		/// <summary>
		/// Resets both lists to the default 5 rows.
		/// </summary>
		private void ShowLessFinishTasks_Click(object sender, EventArgs e)
		{
			PopulateFinishedSubTasks(true, minNumofSubTasks);
			PopulateOpenSubTasks(true, minNumofSubTasks);
			ShowAllFinishTasks.Visible = true;
			ShowLessFinishTasks.Visible = false;
		}

		private void ShowAllFinishTasks_Click(object sender, EventArgs e)
		{
			PopulateFinishedSubTasks(true, maxNumofSubTasks);
			PopulateOpenSubTasks(true, maxNumofSubTasks);
			ShowAllFinishTasks.Visible = false;
			ShowLessFinishTasks.Visible = true;
		}

		/// <summary>
		/// Only the open list shrinks; the finished list is refetched at the full limit.
		/// </summary>
		private void LnkShowLess_Click(object sender, EventArgs e)
		{
			PopulateFinishedSubTasks(true, maxNumofSubTasks);
			PopulateOpenSubTasks(true, minNumofSubTasks);
			lnkShowAll.Visible = true;
			lnkShowLess.Visible = false;
		}

		private void LnkShowAll_Click(object sender, EventArgs e)
		{
			PopulateFinishedSubTasks(true, maxNumofSubTasks);
			PopulateOpenSubTasks(true, maxNumofSubTasks);
			lnkShowAll.Visible = false;
			lnkShowLess.Visible = true;
		}

		/// <summary>
		/// Handlers are attached before base.OnInit raises Init, otherwise Page_Init would never
		/// run.
		/// </summary>
		protected override void OnInit(EventArgs e)
		{
			InitializeComponent();
			base.OnInit(e);
		}

		private void InitializeComponent()
		{
			Init += new EventHandler(Page_Init);
			Load += new EventHandler(Page_Load);
			grdSubtasks.ItemDataBound += new GridItemEventHandler(GrdSubtasks_ItemDataBound);
			grdSubtasks.ItemCreated += new GridItemEventHandler(GrdSubtasks_ItemCreated);
			rptCompletedTasks.ItemCreated += new RepeaterItemEventHandler(RptCompletedSubtasks_ItemCreated);
			rptCompletedTasks.ItemDataBound += new RepeaterItemEventHandler(RptCompletedTasks_ItemDataBound);
			subTaskTooltip.AjaxUpdate += new ToolTipUpdateEventHandler(SubTaskTooltip_AjaxUpdate);
			lnkShowAll.Click += new EventHandler(LnkShowAll_Click);
			lnkShowLess.Click += new EventHandler(LnkShowLess_Click);
			ShowAllFinishTasks.Click += new EventHandler(ShowAllFinishTasks_Click);
			ShowLessFinishTasks.Click += new EventHandler(ShowLessFinishTasks_Click);
		}
	}
}
