/*
 * Renders the time-tracking panel for one object, identified by ObjectId and ObjectTypeId. The
 * panel holds a grid of track-time rows, a repeater of work notes with show-all and show-less
 * paging, links that open spent-time and estimate pop-ups, and a clock control. Page_Load reloads
 * the notes on every request, using the count kept in ViewState across postbacks. It then applies
 * the group's column settings, reads the user's clock state and passes that state to
 * tracktimecontrol.js. PopulateData also rebinds the grid. Click handlers run after Page_Load has
 * refreshed maximumWorkNotes to the current total. An isPopUp query value of true hides the clock,
 * the notes and both links.
 */
namespace LorriLia.General.task {
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.Text;
    using LorriLia.Utils;
    using LorriLia.BusinessLayer.Desktop.Tasks;
    using LorriLia.DBLayer.Desktop;
    using LorriLia.DBLayer.Tracktime;
    using Telerik.Web.UI;
    using LorriLia.Component.Web.UI;
    using System.Web.UI;
    using System.Web.UI.WebControls;
    
    
    public class TrackTimeControl : System.Web.UI.UserControl {
        
        public OCResources ocr = new OCResources();
        /// <summary>
        /// Set by each URL builder: true after the spent-time and new-estimate builders, false
        /// after ShowEstimatesWindow, so it reflects the last URL built.
        /// </summary>
        public bool IsTrackTime = false;
        private bool IsPopUp = false;
        /// <summary>
        /// Starts at 20 but is overwritten with the total note count whenever PopulateData reads
        /// fresh data; ShowAll and the delete handler use it to request every note.
        /// </summary>
        private int maximumWorkNotes = 20;
        /// <summary>
        /// Number of notes shown when collapsed, and also the threshold at or below which both
        /// paging links are hidden.
        /// </summary>
        private const int minWorkNotes = 3;
        protected int noteCount;
        protected Telerik.Web.UI.RadScriptBlock RadScriptBlock1;
        protected LorriLia.Component.Web.UI.OCGrid grdTracktime;
        protected System.Web.UI.HtmlControls.HtmlGenericControl divWorkNotes;
        protected System.Web.UI.HtmlControls.HtmlTable tblWorkNotes;
        protected clockChildFrame clkCtrl;
        protected System.Web.UI.WebControls.HyperLink hypTrackTime, hypEstimate;
        protected System.Web.UI.WebControls.Repeater rptWorkNotes;
        protected System.Web.UI.WebControls.Literal litEmptyNotes;
        protected System.Web.UI.WebControls.LinkButton lnkShowAll, lnkShowLess;
        protected Telerik.Web.UI.RadWindow radTrackTime;
        public bool ReadOnly;
        public bool IsPrint;
        /// <summary>
        /// Stays -1 until a clock record is found for the user; it is sent unquoted to the script
        /// as varClockInitialValue.
        /// </summary>
        public double clockInitialTime = -1;
        protected bool isClockExist = false;
        /// <summary>
        /// Both ids stay -1 unless assigned before Load; they key every query, pop-up URL and clock
        /// comparison in this control.
        /// </summary>
        public int ObjectId = -1;
        public int ObjectTypeId = -1;
        private LorriLia.DBLayer.Tracktime.TrackTimeDb trackTimeDb;
        protected bool isClockRunningForCurrentTask = false;

        protected void Page_Init(object sender, System.EventArgs e) {
            // Convert.ToBoolean accepts only "true" or "false" in any letter case; a value such as
            // "1" throws FormatException.
            if (!String.IsNullOrEmpty(Request.QueryString["isPopUp"])) {
                IsPopUp = Convert.ToBoolean(Request.QueryString["isPopUp"]);
            }
            if (IsPopUp) {
                this.clkCtrl.Visible = false;
                this.divWorkNotes.Visible = false;
                this.hypTrackTime.Visible = false;
                this.hypEstimate.Visible = false;
            }
        }

        /// <summary>
        /// Returns true only when both the type id and the object id of the running clock match
        /// this control's object; for example, type 2 id 15 against type 2 id 16 gives false.
        /// </summary>
        private bool CompareObjectsOfCurrentAndExistingClock(ClockDetailsInfo objectInfo) {
            int objId = objectInfo.ObjectId;
            int objTypeId = objectInfo.ObjectTypeId;
            // If it is the same task/project/contact/etc - then the clock is running for current task.
            if (objTypeId == this.ObjectTypeId && objId == this.ObjectId) {
                return true;
            }
            return false;
        }


        /// <summary>
        /// Setting this property disables both the spent-time and the estimate link; the assigned
        /// value is not read.
        /// </summary>
        public bool IsDurationReadonly {
            set {
                this.hypTrackTime.Enabled = false;
                this.hypEstimate.Enabled = false;
            }
        }


        private void FillObjectInfo(ClockDetailsInfo objectInfo) {
            // Copies the timer value and running flag that RegisterClientScript later sends to the
            // page.
            this.clockInitialTime = objectInfo.TimerValue;
            this.isClockExist = objectInfo.IsClockRunning;
        }


        protected void Page_Load(object sender, System.EventArgs e) {
            // The first request shows the collapsed minimum of notes. A postback reuses the count
            // saved in ViewState, and a missing entry converts to 0, which PopulateData maps back
            // to the minimum.
            if (!IsPostBack) {
                PopulateData(true	/*GetFreshData*/, minWorkNotes);
                PopulateTrackTime();
            }
            else {
                int workNotesCount = Convert.ToInt32(this.ViewState["workNotesCount"]);
                PopulateData(true	/*GetFreshData*/, workNotesCount);
            }

	        // Runs on every request, after the notes and the grid have been bound.
	        SetAdminPreferences();
            this.hypTrackTime.NavigateUrl = this.ShowNewTrackTimeWindow();
            this.hypEstimate.NavigateUrl = this.ShowNewEstimateWindow();
            // The clock control receives the same object ids, so it acts on the object this panel
            // shows.
            this.clkCtrl.ObjectId = this.ObjectId;
            this.clkCtrl.ObjectTypeId = this.ObjectTypeId;
            //We need object information to be latest for clock manipulation with respect to activating contol
            TaskDB taskDb = new TaskDB();
            List<ClockDetailsInfo> objectInfo = taskDb.GetClockObjectValue(SessionSettings.UserId, SessionSettings.GroupId);
            // Only the first clock record is used; with none, clockInitialTime stays -1 and both
            // clock flags stay false.
            if (objectInfo != null && objectInfo.Count > 0) {
                this.FillObjectInfo(objectInfo[0]);
                this.isClockRunningForCurrentTask = this.CompareObjectsOfCurrentAndExistingClock(objectInfo[0]);
            }
            // Register client script
            this.RegisterClientScript();
        }

        private void PopulateTrackTime() {
            TrackTimeDb trackTimeDb = new TrackTimeDb();
            // Rows are filtered by object and by the session's group id.
            List<TaskTrackTimeInfoObject> list = trackTimeDb.GetTrackTimeByObjectId(this.ObjectId, this.ObjectTypeId, LorriLia.Utils.SessionSettings.GroupId);
            this.grdTracktime.DataSource = list;
            this.grdTracktime.DataBind();
        }

        private void SetAdminPreferences() {
            TrackTimeDb db = new TrackTimeDb();
            var trackTimeFieldsInfo = db.GetTrackTimeFieldsInfoByGroupId(SessionSettings.GroupId);
            // Grid columns First, Left, Final and Total follow the first-estimate, time-left,
            // final-estimate and spent-time settings, and a hidden WorkNotes setting hides the
            // whole notes area. When First is hidden but Final is shown, Final is also taken out
            // of its column group.
            var trackTimeProperties = TrackTimeProperties.FromJson(trackTimeFieldsInfo.TaskProperties);
            if (!trackTimeProperties.FirstEstimate.Visible)
                this.grdTracktime.Columns.FindByUniqueName("First").Visible = false;
            if (!trackTimeProperties.TimeLeft.Visible)
                this.grdTracktime.Columns.FindByUniqueName("Left").Visible = false;
            if (!trackTimeProperties.FinalEstimate.Visible)
                this.grdTracktime.Columns.FindByUniqueName("Final").Visible = false;
            if (!trackTimeProperties.SpentTime.Visible)
                this.grdTracktime.Columns.FindByUniqueName("Total").Visible = false;
            if (!trackTimeProperties.WorkNotes.Visible)
                this.divWorkNotes.Visible = false;

            // manage mastertableview columns
            if (!trackTimeProperties.FirstEstimate.Visible && trackTimeProperties.FinalEstimate.Visible)
                this.grdTracktime.MasterTableView.Columns.FindByUniqueName("Final").ColumnGroupName = "";
        }

        /// <summary>
        /// Reads up to notesCount notes, binds the repeater and the grid, and chooses which paging
        /// link to show. The requested count is saved to ViewState before a 0 is replaced, so a
        /// zero request stays zero for the next postback and again maps to the minimum.
        /// </summary>
        private void PopulateData(bool isGetFreshData, int notesCount = 0) {
            int totalWorkNotes = 0;
            List<WorkNotesInfo> list = new List<WorkNotesInfo>();

            // Save the note count
            this.ViewState["workNotesCount"] = notesCount;

            if (notesCount == 0) {
                notesCount = minWorkNotes;
            }
            TaskDB taskDb = new TaskDB();
            // When fresh data is not requested, the list stays empty and only the total is read
            // back from ViewState.
            if (isGetFreshData) {
                // Get work note record
                list = taskDb.GetWorkNotesByTaskId(this.ObjectId, this.ObjectTypeId, notesCount, ref totalWorkNotes);
                // The database reports the total note count through the ref argument; it is kept
                // in ViewState and also becomes maximumWorkNotes.
                this.ViewState["totalWorkNotes"] = this.maximumWorkNotes = totalWorkNotes;
            }
            totalWorkNotes = Convert.ToInt32(this.ViewState["totalWorkNotes"]);
            this.litEmptyNotes.Visible = list.Count <= 0;

            this.rptWorkNotes.DataSource = list;
            this.rptWorkNotes.DataBind();

            // For example, a total of 8 with 3 notes returned shows "Show All 8 Notes", a total of
            // 8 with 8 returned shows Show Less, and a total of 3 or fewer hides both links.
            if (totalWorkNotes <= minWorkNotes) {
                this.lnkShowAll.Visible = this.lnkShowLess.Visible = false;
            }
            else {
                if (list.Count < totalWorkNotes) {
                    this.lnkShowAll.Visible = true;
                    this.lnkShowLess.Visible = false;
                    this.lnkShowAll.Text = String.Format("Show All {0} Notes", totalWorkNotes);
                }
                else {
                    this.lnkShowAll.Visible = false;
                    this.lnkShowLess.Visible = true;
                }
            }
            // Rebinds the track-time grid as well, so every paging or delete path refreshes both
            // lists.
            PopulateTrackTime();
        }

        private string ShowNewEstimateWindow() {
            this.IsTrackTime = true;
            StringBuilder strTrackTime = new StringBuilder();
            // The result is a javascript: URL that calls displayTrackTimePopUp with the page path,
            // the numbers 350 and 650, and a window title.
            strTrackTime.Append("javascript:{displayTrackTimePopUp('");
            strTrackTime.Append(this.ocr.AppPath(String.Format("desktop/task/estimateedit.aspx?objectId={0}&objectTypeId={1}&&from={2}",
                this.ObjectId, this.ObjectTypeId, "new")));
            strTrackTime.Append("', 350, 650, 'Estimate Time');}");

            return strTrackTime.ToString();
        }

        private string ShowNewTrackTimeWindow() {
            this.IsTrackTime = true;
            StringBuilder strTrackTime = new StringBuilder();
            strTrackTime.Append("javascript:{displayTrackTimePopUp('");
            strTrackTime.Append(this.ocr.AppPath(String.Format("desktop/task/SpentTime.aspx?objectId={0}&objectTypeId={1}&&from={2}",
                this.ObjectId, this.ObjectTypeId, "new")));
            strTrackTime.Append("', 350, 650, 'Spent Time');}");

            return strTrackTime.ToString();
        }

        private string ShowTrackTimeWindow(int? trackTimeId = null) {
            this.IsTrackTime = true;
            // A zero id becomes null, and String.Format writes null as nothing, so the URL carries
            // trackTimeId= with an empty value.
            if (trackTimeId == 0) {
                trackTimeId = null;
            }
            StringBuilder strTrackTime = new StringBuilder();
            strTrackTime.Append("javascript:{displayTrackTimePopUp('");
            strTrackTime.Append(this.ocr.AppPath(String.Format("desktop/task/SpentTime.aspx?trackTimeId={0}&objectId={1}&&objectTypeId={2}&&from=trackTimeEdit",
                trackTimeId, this.ObjectId, this.ObjectTypeId)));
            strTrackTime.Append("', 350, 650, 'Spent Time');}");

            return strTrackTime.ToString();
        }

        private string ShowEstimatesWindow(int? estimateId = null) {
            if (estimateId == 0) {
                estimateId = null;
            }
            // Unlike the other builders, this one clears IsTrackTime.
            this.IsTrackTime = false;
            StringBuilder strTrackTime = new StringBuilder();
            strTrackTime.Append("javascript:{displayTrackTimePopUp('");
            strTrackTime.Append(this.ocr.AppPath(String.Format("desktop/task/estimateedit.aspx?estimateId={0}&objectId={1}&&objectTypeId={2}&from=estimateEdit",
                estimateId, this.ObjectId, this.ObjectTypeId)));
            strTrackTime.Append("', 350, 650, 'Estimate Time');}");

            return strTrackTime.ToString();
        }

        /// <summary>
        /// Convert.ToInt32 turns a null bound value into 0, which is shown as 0.00.
        /// </summary>
        protected string ShowTime(object oTime) {
            return ConvertToDecimalHoursString(Convert.ToInt32(oTime));
        }

        public static string ConvertToDecimalHoursString(int minutes) {
            // Divides by 60 as a double and formats with two decimals in the current culture: 90
            // minutes gives 1.5, shown as "1.50", and 5 minutes gives "0.08".
            double hours = minutes / 60d;
            return String.Format("{0:N2}", hours);
        }

        #region Grid operations

        protected void grdTracktime_ItemCreated(object sender, GridItemEventArgs e) {
			if (e.Item.ItemType == GridItemType.GroupFooter || e.Item.ItemType == GridItemType.Footer) {
			}
		}

        private void OnCommand(object sender, CommandEventArgs e) {
            if (String.Compare(e.CommandName, "ShowAll") == 0) {
            }
            else if (String.Compare(e.CommandName, "Delete") == 0) {
            }
            else if (String.Compare(e.CommandName, "Reset") == 0) {
            }
        }
                
		protected void grdTracktime_ItemDataBound(object sender, GridItemEventArgs e) {
			if (e.Item.ItemType == GridItemType.GroupFooter || e.Item.ItemType == GridItemType.Footer) {
			}
		}

        private void RptWorkNotes_ItemDataBound(object sender, RepeaterItemEventArgs e) {
            // Only data rows are filled; header, footer and separator items are skipped.
            if (e.Item.ItemType == ListItemType.Item || e.Item.ItemType == ListItemType.AlternatingItem) {
                WorkNotesInfo noteInfo = (WorkNotesInfo)e.Item.DataItem;

                Literal litNotes = (Literal)e.Item.FindControl("litNotes");
                Label lblDate = (Label)e.Item.FindControl("lbluser");
                Label lblDuration = (Label)e.Item.FindControl("lbldur");
		        Literal litType = (Literal)e.Item.FindControl ("litType");
		        Literal litWorkIcon = (Literal)e.Item.FindControl ("litWorkIcon");
                HyperLink hypEdit = (HyperLink)e.Item.FindControl("hypEdit");
                // The edit link appears only for an admin or for the note's creator.
                hypEdit.Visible = SessionSettings.IsAdminOrCreator(noteInfo.CreatedbyUserId);
                litNotes.Text = FormatNote(noteInfo.Notes);
                string totalHours = ConvertToDecimalHoursString(noteInfo.Duration);
                // Shows a short month name, a two-digit day and the year, followed by decimal
                // hours; for example, a 90-minute entry ends in "1.50h".
                lblDuration.Text = noteInfo.TrackTimeDate.ToString("MMM dd, yyyy") + " - " + totalHours + "h ";
		        litType.Text = noteInfo.IsEstimate ? " estimate" : " spent";
                lblDate.Text = noteInfo.FullName; 
		        litWorkIcon.Text = noteInfo.IsEstimate ? string.Empty : "<i class=\"fa fa fa-user-clock\"></i>";

                // Estimates open the estimate editor with EstimateId, while spent entries open the
                // spent-time editor with TrackTimeId.
                hypEdit.NavigateUrl = noteInfo.IsEstimate ? ShowEstimatesWindow(noteInfo.EstimateId) : ShowTrackTimeWindow(noteInfo.TrackTimeId);
            }
        }

        private string FormatNote(string note) {
            // A note over 100 characters keeps its first 100 visible and puts the rest in a
            // separate span after a dots marker, followed by a More link; each part is
            // HTML-encoded on its own. A 150-character note splits into 100 and 50.
            if (note.Length > 100) {
                note = Server.HtmlEncode(note.Substring(0, 100)) +
                    "<span id='dots'>...</span><span id='more'>" +
                    Server.HtmlEncode(note.Substring(100)) +
                    "</span>&nbsp;<a class='myBtn' style='cursor: pointer'>More</a>";
            }
            else {
                note = Server.HtmlEncode(note);
            }
            return note;
        }

        private void RptWorkNotes_ItemCommand(object source, RepeaterCommandEventArgs e) {
            if (e.Item.ItemType == ListItemType.Item || e.Item.ItemType == ListItemType.AlternatingItem) {
                if (e.CommandName == "Delete") {
                    // CommandArgument holds a prefix and an id separated by a comma: "E,42"
                    // deletes estimate 42, and any other prefix deletes the track-time row with
                    // that id.
                    string[] values = e.CommandArgument.ToString().Split(',');

                    // Delete record based on tracktime/estimate
                    EstimateDb estimateDb = new EstimateDb();
                    TrackTimeDb trackTimeDb = new TrackTimeDb();
                    if (values[0] == "E") {
                        estimateDb.DeleteEstimateByEstimateId(Convert.ToInt32(values[1]));
                    }
                    else {
                        trackTimeDb.DeleteTrackTimeByTrackId(Convert.ToInt32(values[1]));
                    }

                    // Refresh grid
                    PopulateData(true, this.maximumWorkNotes);
                    // Redirecting to the same URL turns the postback into a fresh request, so the
                    // panel reloads with the minimum note count.
                    Response.Redirect(Request.Url.AbsoluteUri);
                }
            }
        }

	    private void LnkworkNotes_Click(object sender, System.EventArgs e)
        {
            this.tblWorkNotes.Visible = true;
        }

        /// <summary>
        /// maximumWorkNotes already holds the current total here, because Page_Load called
        /// PopulateData before this click handler ran; the link assignments then override the
        /// choice PopulateData made.
        /// </summary>
        private void ShowAll_Click(object sender, System.EventArgs e)
        {
            // Populate grid
            this.PopulateData(true /*isGetFreshData*/, this.maximumWorkNotes);

            this.lnkShowAll.Visible = false;
            this.lnkShowLess.Visible = true;
        }

        /// <summary>
        /// Returns to the minimum of three notes, and the ViewState count becomes 3 for later
        /// postbacks.
        /// </summary>
        private void LnkShowLess_Click(object sender, System.EventArgs e)
        {
            // Populate grid
            this.PopulateData(true /*isGetFreshData*/, minWorkNotes);

            this.lnkShowAll.Visible = true;
            this.lnkShowLess.Visible = false;
        }

        private void LnkHideNotes_Click(object sender, EventArgs e) {
            this.tblWorkNotes.Visible = false;
        }
        #endregion

        private void RegisterClientScript() {
            string sScriptKey = "TrackTimeControl_js";
            string sFilePath = "~/general/tracktimecontrol.js";

		    var sParams = new Hashtable();
            // Booleans are wrapped in single quotes, so the script receives the strings 'True' or
            // 'False'; the numeric values are passed without quotes.
            sParams["varIsClockExist"] = string.Format("'{0}'", this.isClockExist);
		    sParams["varClockInitialValue"] = clockInitialTime.ToString();
		    sParams["varIsClockRunning"] = string.Format ("'{0}'", this.isClockRunningForCurrentTask);
		    sParams["varUserId"] = SessionSettings.UserId.ToString();
		    sParams["varGroupId"] = SessionSettings.GroupId.ToString();
            sParams["varObjectId"] = this.ObjectId.ToString();
            sParams["varObjectTypeId"] = this.ObjectTypeId.ToString();

            // Registers tracktimecontrol.js under a fixed key together with these values.
            OCHtmlControls.RegisterClientScript(this.Page, sParams, sScriptKey, sFilePath);
        }

        #region Web Form Designer generated code
        /// <summary>
        /// Raises Init event.
        /// </summary>
        protected override void OnInit(System.EventArgs e)
        {
            /// CODEGEN: This call is required by the ASP.NET Web Form Designer.
            InitializeComponent();
            base.OnInit(e);
        }
        
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {    
            this.Load += new System.EventHandler(this.Page_Load);
            this.Init += new System.EventHandler(this.Page_Init);
            this.rptWorkNotes.ItemDataBound += new RepeaterItemEventHandler(RptWorkNotes_ItemDataBound);
			this.grdTracktime.ItemDataBound += new GridItemEventHandler(grdTracktime_ItemDataBound);
            this.grdTracktime.ItemCreated += new GridItemEventHandler(grdTracktime_ItemCreated);
            this.lnkShowAll.Click += new System.EventHandler(ShowAll_Click);
            this.lnkShowLess.Click += new System.EventHandler(LnkShowLess_Click);
        }
        #endregion
    }
}
