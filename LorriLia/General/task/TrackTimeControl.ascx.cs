/*
 * Shows a task's tracked time in a grid and its time notes in a repeater, with popup links for
 * logging and estimating time. The task id and the note count live in ViewState, so they survive
 * postbacks. A parent sets TaskId and later assigns IsRefresh to rebind both lists. LoadNotes
 * stores the note count before binding the repeater, because the header's ItemDataBound reads it
 * to choose between the empty message and the table. The show-all and show-less buttons call
 * LoadNotes with opposite reset flags, which swaps which of the two links is visible.
 */
using System;
using System.Data;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using System.Collections.Generic;

using LorriLia.Core;
using LorriLia.Component.Web.UI;
using LorriLia.Component.JQuery;
using LorriLia.Component.Object;

using Telerik.Web.UI;

using LorriLia.General.task.CS;
using LorriLia.General.tasktype.CS;
using LorriLia.Task.CS;

namespace LorriLia.General.task
{
    public partial class TrackTimeControl : ControlBase
    {

        #region Properties

        /// <summary>
        /// Stored as text in ViewState; reads as an empty string until set, since Convert.ToString
        /// of a null object gives String.Empty.
        /// </summary>
        public String IsTrackTime
        {
            get { return Convert.ToString(ViewState["IsTrackTime"]); }
            set { ViewState["IsTrackTime"] = value; }
        }

        /// <summary>
        /// Reads 0 until assigned, because Convert.ToInt32(null) returns 0; the grid and notes
        /// queries both use this value, not the query string.
        /// </summary>
        public Int32 TaskId
        {
            get
            {
                return Convert.ToInt32(ViewState["TaskId"]);
            }
            set
            {
                ViewState["TaskId"] = value;
            }
        }

        /// <summary>
        /// Write-only trigger: assigning any value, true or false, runs RefreshData, and the value
        /// itself is discarded.
        /// </summary>
        public Boolean IsRefresh
        {
            set
            {
                RefreshData();
            }
        }

        #endregion Properties

        protected void Page_Load(object sender, EventArgs e)
        {
            // cmd=1 gives a read-only view: both popup links and grid columns 0, 1 and 3 are
            // hidden on every request, postbacks included.
            if (AppGlobal.GetQueryString("cmd") == "1")
            {
                grdTracktime.Columns[0].Visible = false;
                hypEstimate.Visible = false;
                hypTrackTime.Visible = false;
                grdTracktime.Columns[1].Visible = false;
                grdTracktime.Columns[3].Visible = false;
            }

            // Link URLs, the window title and the first notes bind are set only on the initial
            // request, not on postbacks.
            if (!Page.IsPostBack)
            {
                // The page URL with its literal {0} is passed as a format argument, not as part of
                // the format string, so String.Format leaves {0} untouched in the emitted script.
                hypTrackTime.NavigateUrl = String.Format("javascript:displayTrackTimePopUp('{0}', {1}, {2}, '{3}');",
                    AppGlobal.AppSettings["BaseURL"] + "general/task/TrackTime.aspx?id={0}",
                    TrackTimeLarge,
                    TrackTimeWidth,
                    TrackTimeTitle.Replace("\"", "")); // TO AVOID INJECTION OF JS

                hypEstimate.NavigateUrl = String.Format("javascript:displayTrackTimePopUp('{0}', {1}, {2}, '{3}');",
                    AppGlobal.AppSettings["BaseURL"] + "general/task/TrackTimeEstimate.aspx?id={0}",
                    TrackTimeEstimateLarge,
                    TrackTimeWidth,
                    TrackTimeTitle.Replace("\"", "")); // TO AVOID INJECTION OF JS

                radTrackTime.Title = TrackTimeTitle.Replace("\"", ""); // TO AVOID INJECTION OF JS

                LoadNotes(false);
            }
        }

        protected void RadGrid1_NeedDataSource(object sender, Telerik.Web.UI.GridNeedDataSourceEventArgs e)
        {
            // Binding is skipped when the id query value is missing or empty, which leaves the
            // grid without data; when it is present, GetDataSource still queries by the ViewState
            // TaskId.
            String strTaskId = AppGlobal.GetQueryString("id");

            if (strTaskId != null && strTaskId != "")
            {
                grdTracktime.DataSource = GetDataSource();
            }
        }

        private DataTable GetDataSource()
        {
            TrackTimeCS _ITtrack = new TrackTimeCS(ApplicationInstance.ConnectionStringName);
            return _ITtrack.PopulateList(TaskId);
        }

        /// <summary>
        /// Example: 90 goes to ConcernTimeToHM(90); DBNull, null (which Convert turns into 0), 0 or
        /// a negative count gives "-".
        /// </summary>
        public String ShowTime(Object Minutes)
        {
            Int32 tot = 0;
            if (Minutes != DBNull.Value)
            {
                tot = Convert.ToInt32(Minutes);
            }
            if (tot > 0)
            {
                return AppGlobal.ConcernTimeToHM(Convert.ToInt32(Minutes));
            }

            return "-";
        }

        public void LoadNotes(Boolean IsReset)
        {
            TaskProprietaryTimesCS TheTaskProprietaryTimesCS = new TaskProprietaryTimesCS(ApplicationInstance.ConnectionStringName);
            List<TaskProprietaryTimesList> TaskProprietaryTimesList = TheTaskProprietaryTimesCS.TaskProprietaryTimesPopulateList(TaskId);

            // Clears the count, which the next line then replaces with the new list size.
            if (IsReset) ResetNotesVisibleRow();
            // Must be set before DataBind: the header row's ItemDataBound reads it to pick the
            // empty message or the table.
            TaskProprietaryTimesVisibleCount = TaskProprietaryTimesList.Count;

            rptWorkNotes.DataSource = TheTaskProprietaryTimesCS.MakeNoteList(TaskProprietaryTimesList, TaskId);
            rptWorkNotes.DataBind();

            // Links change only when more than four entries exist; with four or fewer they keep
            // their previous visibility. Example: with six entries, IsReset true shows Show all,
            // and false shows Show less.
            if (TaskProprietaryTimesList.Count > 4 && IsReset)
            {
                lnkShowAll.Visible = true;
                lnkShowLess.Visible = false;
            }
            else if (TaskProprietaryTimesList.Count > 4)
            {
                lnkShowAll.Visible = false;
                lnkShowLess.Visible = true;
            }
        }

        #region Events

        protected void rptWorkNotes_ItemDataBound(object sender, RepeaterItemEventArgs e)
        {
            switch (e.Item.ItemType)
            {
                case ListItemType.Header:
                    if (TaskProprietaryTimesVisibleCount == 0)
                    {
                        litEmptyNotes.Visible = true;
                        tblWorkNotes.Visible = false;
                    }
                    else
                    {
                        litEmptyNotes.Visible = false;
                        tblWorkNotes.Visible = true;
                    }
                    break;
                case ListItemType.Item:
                case ListItemType.AlternatingItem:
                    // Entries with a NotesColor get the full row and an edit popup link whose URL
                    // keeps literal {0} and {1} placeholders. Other entries show only notes and
                    // duration, with a blank icon and type, a hidden edit link and no user label
                    // set.
                    if (DataBinder.Eval(e.Item.DataItem, "NotesColor") != null)
                    {
                        ((Literal)e.Item.FindControl("litWorkIcon")).Text = DataBinder.Eval(e.Item.DataItem, "NotesIcon").ToString();
                        ((Literal)e.Item.FindControl("litNotes")).Text = DataBinder.Eval(e.Item.DataItem, "PNNotes").ToString();
                        ((Label)e.Item.FindControl("lbldur")).Text = DataBinder.Eval(e.Item.DataItem, "PNDuration").ToString();
                        ((Literal)e.Item.FindControl("litType")).Text = DataBinder.Eval(e.Item.DataItem, "NotesColor").ToString();
                        ((HyperLink)e.Item.FindControl("hypEdit")).NavigateUrl = string.Format("javascript:displayTrackTimePopUp('{0}', {1}, {2}, '{3}')",
                            AppGlobal.AppSettings["BaseURL"] + "general/task/TrackTime.aspx?id={0}&p={1}", TrackTimeLarge, TrackTimeWidth, TrackTimeTitle.Replace("\"", "")); // TO AVOID INJECTION OF JS
                        ((Label)e.Item.FindControl("lbluser")).Text = DataBinder.Eval(e.Item.DataItem, "PNResource").ToString();
                    }
                    else
                    {
                        ((Literal)e.Item.FindControl("litWorkIcon")).Text = "";
                        ((Literal)e.Item.FindControl("litNotes")).Text = DataBinder.Eval(e.Item.DataItem, "PNNotes").ToString();
                        ((Label)e.Item.FindControl("lbldur")).Text = DataBinder.Eval(e.Item.DataItem, "PNDuration").ToString();
                        ((Literal)e.Item.FindControl("litType")).Text = "";
                        ((HyperLink)e.Item.FindControl("hypEdit")).Visible = false;
                    }
                    break;
            }
        }

        private void ResetNotesVisibleRow()
        {
            TaskProprietaryTimesVisibleCount = 0;
        }

        public Int32 TaskProprietaryTimesVisibleCount
        {
            get { return Convert.ToInt32(ViewState["TaskProprietaryTimesVisibleCount"]); }
            set { ViewState["TaskProprietaryTimesVisibleCount"] = value; }
        }

        /// <summary>
        /// Reloads without reset, so with more than four entries Show less becomes the visible
        /// link.
        /// </summary>
        protected void lnkShowAll_OnClick(Object sender, EventArgs e)
        {
            LoadNotes(false);
        }

        /// <summary>
        /// Reloads with reset, which brings back Show all when more than four entries exist.
        /// </summary>
        protected void lnkShowLess_OnClick(Object sender, EventArgs e)
        {
            LoadNotes(true);
        }

        #endregion Events

        /// <summary>
        /// This Procedure Refresh thr grid.
        /// </summary>
        private void RefreshData()
        {
            // Rebinds the grid directly, without the id query check that NeedDataSource makes,
            // then reloads the notes without reset.
            grdTracktime.DataSource = GetDataSource();
            grdTracktime.Rebind();
            LoadNotes(false);
        }
    }
}
