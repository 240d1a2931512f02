/*
 * Searches calendar events by title within a date range. The search button validates the range and
 * the search text, then LoadEventGrid queries CalendarDB for all events matching the session user,
 * group and time zone, and binds the first result table. Deleting, paging and sorting each rebind
 * the grid through the same method. A check-all box in the grid header is wired up as each header
 * item is created and toggles every row's checkbox. The CalendarDB instance created in Page_Init
 * is shared by all handlers for the request.
 */
using System;
using System.Data;
using System.Web;
using Telerik.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using System.Linq;
using System.Globalization;
using LorriLia.DBLayer.Desktop;
using LorriLia.Utils;
using LorriLia.General;
using LorriLia.BusinessLayer.Framework;
using LorriLia.DBLayer;
using LorriLia.Component.Web.UI;

namespace LorriLia.Desktop.Calendar
{
	/// <summary>
	/// Summary description for search.
	/// </summary>
	public partial class search : OCPage
	{
        public DateTime startDate;
        int currentPageIndex = LorriLia.Utils.Constants.NotAvailable;
        protected string helpurl = string.Empty;       
        protected string type = string.Empty;
        /// <summary>
        /// Created anew in Page_Init on each request and used by both the search and the delete
        /// handlers.
        /// </summary>
        private CalendarDB calendarDb;
        #region Events
        
        protected void Page_Init(object sender, EventArgs e)
        {
            BusyBoxActivate = false;

            calendarDb = new CalendarDB();

            ocr = new OCResources();

            // The default range is the last seven days up to now. It is assigned during Init on
            // every request, postbacks included.
            ocdpFromDate.SelectedDate = DateTime.Now.AddDays(-7);
            ocdpToDate.SelectedDate = DateTime.Now;

            ocdpFromDate.IsRequired = ocdpToDate.IsRequired = ocdpFromDate.IsDateFormatNextToIcon = ocdpToDate.IsDateFormatNextToIcon = true;

            btnDeleteChecked.ToolTip = ocr["Delete Events"];
            // These column indexes must match the grid's column order in the markup.
            grdSearchEventsList.Columns[2].HeaderText = ocr["Event"];
            grdSearchEventsList.Columns[3].HeaderText = ocr["Date"];
            grdSearchEventsList.Columns[4].HeaderText = ocr["Description"];
            btnDeleteChecked.SetConfirmAlert("All Checked Events will be removed. Proceed?");
            
        }

        protected void Page_Load(object sender, EventArgs e)
        {
            Menuup.Select(5);
            
            helpurl = LorriLia.BusinessLayer.Framework.Constants.GetHelpUrl("calendar.accessing_and_using_calendar.search.html");

            SetFramework(false, (int)LorriLia.BusinessLayer.Framework.Constants.ApplicationType.Calendar, Menuup.GetMenuItem(6).Text, helpurl, string.Empty);
            btnClear.NavigateUrl = ocr.AppPath("desktop/calendar/search.aspx");
            hypCancel.NavigateUrl = ocr.AppPath("desktop/calendar/calendarlist.aspx");
        }
        #endregion

        #region Extra Methods
        /// <summary>
        /// Called by the search, delete, paging and sort handlers, so every refresh re-runs the
        /// same query with the current date pickers and title text. Only the first returned table
        /// is bound.
        /// </summary>
        protected void LoadEventGrid()
        {
            DataSet ds = new DataSet();
            ds = calendarDb.GetSearchEvents(Convert.ToDateTime(ocdpFromDate.SelectedDate),
                                            Convert.ToDateTime(ocdpToDate.SelectedDate), GroupSelection.ALL_EVENTS,
                                            SessionSettings.UserTzInfo, SessionSettings.UserId, SessionSettings.GroupId, searchTitle.Text);
            grdSearchEventsList.DataSource = ds.Tables[0].DefaultView;
            grdSearchEventsList.DataBind();
        }
        /// <summary>
        /// Gets the date time.
        /// </summary>        
        /// <param name="endDateTime">The end date time.</param>
        /// <param name="startDateTime">The start date time.</param>
        /// <returns></returns>
        protected string GetDateTime(object startDateTime, object endDateTime)
        {
            // A zero-length event returns just its start value. Otherwise the total hours are
            // appended: a 09:00 to 10:30 event gives a span of 1.5 and the text "start(1.5 Hrs)".
            // An end before the start would give negative hours.
            TimeSpan ts = (Convert.ToDateTime(endDateTime) - Convert.ToDateTime(startDateTime));
            if (ts.Ticks == 0)
            {
                return startDateTime.ToString();
            }
            else
            {
                return string.Format("{0}({1} Hrs)", startDateTime, ts.TotalHours);
            }

        }
        /// <summary>
        /// A recurrence id of -1 marks a single event, and any other id counts as recurring.
        /// </summary>
        protected bool GetRecurringIconVisible(object recurringId)
        {
            //If the event is not a recurring event
            if (Convert.ToInt32(recurringId) == -1)
                return false;
            else
                return true;
        }      
        /// <summary>
        /// Checks run in order: an inverted range first, then empty search text. Equal From and To
        /// dates pass. The result area is shown and filled only when both checks pass.
        /// </summary>
        private void BtnSearch_Click(object sender, EventArgs e)
        {
            
            if (ocdpFromDate.SelectedDate > ocdpToDate.SelectedDate)
            {
                notifyMsg.Text = "To Date should be greater than From Date";
                notifyMsg.Visible = true;

            }
            else if (string.IsNullOrEmpty(searchTitle.Text))
            {
                notifyMsg.Text = "Please enter string to perform the search";
                notifyMsg.Visible = true;
                searchTitle.Focus();
            }
            else
            {
                grdSearch.Visible = true;
                LoadEventGrid();   
            }
        }      
        /// <summary>
        /// Deletes the checked events.
        /// </summary>
        private void BtnDeleteChecked_Click(object sender, EventArgs e)
        {
            // Every grid item is expected to contain a "CheckBox1" checkbox and an "id" hidden
            // field. Only the current occurrence of each checked event is deleted, and the grid is
            // reloaded afterwards so deleted rows disappear.
            for (int i = 0; i < grdSearchEventsList.Items.Count; i++)
            {
                GridItem item = grdSearchEventsList.Items[i];
                CheckBox cb = (CheckBox)item.FindControl("CheckBox1");
                if (cb.Checked)
                {
                    HtmlInputHidden hd = (HtmlInputHidden)item.FindControl("id");
                    calendarDb.DeleteEvent(Convert.ToInt32(hd.Value), DBConstants.ProcessWhichEvent.CURRENT_EVENT,SessionSettings.GetConfigureInfo());
                 }
            }
            LoadEventGrid();
        }

        #endregion

        protected void OnEventsPageChanged(object sender, GridPageChangedEventArgs e)
        {
            // The new page index is set before rebinding, so the query result is shown at the
            // requested page.
            grdSearchEventsList.CurrentPageIndex = e.NewPageIndex;
            LoadEventGrid();
        }
        /// <summary>
        /// Only rebinds the grid; this handler adds no sort logic of its own.
        /// </summary>
        private void OnDescriptionSortCommand(object sender, GridSortCommandEventArgs e)
        {
            LoadEventGrid();
        }
        protected string GetEventDetails(object oTitle, object repeatingSId)
        {
            bool recurring = Convert.ToInt32(repeatingSId) != -1;
            string retValue = oTitle.ToString();
            // The title is cut before encoding, so an HTML entity can never be split. A
            // 35-character title becomes its first 30 characters plus "....".
            retValue = retValue.Length > 30 ? retValue.Substring(0, 30) + "...." : retValue;
            retValue = HttpUtility.HtmlEncode(retValue);
            if (recurring)
            {
                retValue = "<div><i class=\"icon-oc-recurring ImgIcon\"></i>" + retValue + "</div>";
            }
            return retValue;
        }
        /// <summary>
        /// Builds the edit link with the event id and an `issearch` parameter that has an empty
        /// value.
        /// </summary>
        protected string GetEditEventUrl(object objId)
        {
            return ocr.AppPath("desktop/calendar/editEvent.aspx") + string.Format("?id={0}&issearch=", objId);
        }        
        #region Item Datebound

        
        /// <summary>
        /// ItemCreated runs on every request, postbacks included, so the check-all handler is
        /// attached again in time for its CheckedChanged event to fire.
        /// </summary>
        private void GrdSearchEventsList_ItemCreated(object sender, GridItemEventArgs e)
        {
            if (e.Item.ItemType == GridItemType.Header)
            {
                CheckBox chkCheckAll = (CheckBox)e.Item.FindControl("chkCheckAll");

                if (chkCheckAll != null)
                {
                    chkCheckAll.CheckedChanged += new EventHandler(ChkCheckAll_CheckedChanged);

                }
            }
        }
        protected string GetRecurringIcon()
        {
            return "<i class=\"icon-oc-recurring ImgIcon\"></i>";
        }
        /// <summary>
        /// Gets the recurring icon.
        /// </summary>        
        /// <param name="recurringId">The recurring id.</param>
        /// <returns></returns>
        protected string GetRecurringVisibility(object recurringId)
        {
            //If the event is not a recurring event
            bool recurring= Convert.ToInt32(recurringId) != -1;
            // Returns markup rather than a flag: the icon for recurring ids, and an empty string
            // for -1.
            if (recurring)
            {
                //returns a string containing the repeat icon
                return GetRecurringIcon();
            }
            else
            {
                //Return empty String to display blank
                return string.Empty;
            }
        }
        /// <summary>
        /// Copies the header checkbox state to the "CheckBox1" checkbox in the "CheckBoxColumn"
        /// cell of every row in the master table.
        /// </summary>
        private void ChkCheckAll_CheckedChanged(object sender, EventArgs e)
        {
            foreach (GridDataItem _gridItem in grdSearchEventsList.MasterTableView.Items)
            {
                CheckBox _selchkbox = (CheckBox)_gridItem["CheckBoxColumn"].FindControl("CheckBox1");
                    _selchkbox.Checked = ((CheckBox)sender).Checked;
                
            }

        }
        #endregion

        #region Web Form Designer generated code
		/// <summary>
		/// InitializeComponent runs before base.OnInit, so Page_Init is subscribed before Init is
		/// raised.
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
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            this.Load += new System.EventHandler(this.Page_Load);
            this.Init += new System.EventHandler(this.Page_Init);
            this.grdSearchEventsList.PageIndexChanged += new Telerik.Web.UI.GridPageChangedEventHandler(this.OnEventsPageChanged);
            this.grdSearchEventsList.ItemCreated += new GridItemEventHandler(GrdSearchEventsList_ItemCreated);
            this.grdSearchEventsList.SortCommand += new GridSortCommandEventHandler(OnDescriptionSortCommand);
            btnSearch.Click += new EventHandler(BtnSearch_Click);            
            this.btnDeleteChecked.Click += new EventHandler(BtnDeleteChecked_Click);
		}
		#endregion
    }
}
