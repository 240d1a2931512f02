/*
 * Prepares the CSV export of calendar events for the current group between the dates in the fd and
 * td query values. Page_Init parses the dates and loads the rows through GetData, so the table is
 * ready before Page_Load. With no rows, it shows a message and hides the mapping control.
 * Otherwise Page_Load hands csvMapping the table, a cancel link back to the export page and the
 * calendar application id.
 */
using System;
using System.Data;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;

using LorriLia.Utils;
using LorriLia.General;
using LorriLia.Component.Web.UI;
using LorriLia.CustomControl;

using LorriLia.DBLayer.Desktop;
using LorriLia.DBLayer.Account;

using LorriLia.BusinessLayer.Framework;
using LorriLia.BusinessLayer.Account;
using Constants = LorriLia.BusinessLayer.Framework.Constants;

namespace LorriLia.Desktop.Calendar
{
    public class calendarExporter : OCPage
    {


        #region private/protected variables
        protected OCResources ocr;
        protected Menus menuup;
        protected csvGenerator csvMapping;
        protected HtmlHead head;
        protected HtmlForm ocform;
        protected OCScriptManager ScriptManager1;
        protected ZenreNoResource ZenreNoResource1;
        protected Label lblHdrMsg;
        protected Label lblNoTimeSheet;
         protected string helpurl = string.Empty;
        protected System.DateTime FromDate = System.DateTime.Now;
        protected System.DateTime ToDate = System.DateTime.Now;
        /// <summary>
        /// Set in Page_Init and read in Page_Load.
        /// </summary>
        private DataTable dtInfo = null;
        #endregion

        #region Onthefly Code Generated procedures

        protected void Page_Init(object sender, System.EventArgs e)
        {
            base.BusyBoxActivate = false;
            ocr = new OCResources();

           
            // The format must match the one calExport used when building fd and td.
            this.FromDate = OCDateTime.ParseExact(Request.QueryString["fd"], DateTimeConst.MediumDateTimeFormat);
            this.ToDate = OCDateTime.ParseExact(Request.QueryString["td"], DateTimeConst.MediumDateTimeFormat);
            
            dtInfo = GetData();

            if (dtInfo.Rows.Count == 0)
            {
                lblNoTimeSheet.Text = "There are no events for the selected period";
                lblNoTimeSheet.Visible = true;
                csvMapping.Visible = false;
            }
            else
            {
                base.BusyBoxActivate = false;

            }
        }



        protected void Page_Load(object sender, System.EventArgs e)
        {
            menuup.Select(3);
           
            helpurl = Constants.GetHelpUrl("calendar.accessing_and_using_calendar.import_and_export_calendar.html#calendar.accessing_and_using_calendar.import_and_export_calendar.export_calendar");

            base.SetFramework(false, (int)Constants.ApplicationType.Calendar, menuup.GetMenuItem(5).Text, helpurl, "");

            if (dtInfo.Rows.Count > 0)
            {
                csvMapping.CsvDataTable = dtInfo;
                // Cancel returns to the export page in CSV mode.
                csvMapping.CancelUrl = ocr.AppPath("desktop/calendar/calExport.aspx") + "?type=csv";
                csvMapping.AppId = (int)Constants.ApplicationType.Calendar;
            }
        }

        /// <summary>
        /// Loads the current group's events in the date range. It then replaces the creator and
        /// modifier ids with full names and drops the id and scheduling columns before export.
        /// </summary>
        private DataTable GetData()
        {
            CalendarDB meetDB = new CalendarDB();

            var dtInfo = meetDB.GetEvents(FromDate, ToDate, GroupSelection.CurrentGroup, 
                SessionSettings.UserTzInfo, SessionSettings.ServerTzInfo, SessionSettings.UserId, 
                SessionSettings.GroupId, -1, -1, string.Empty).Tables[0];


            var adb = new UserDB();

            // The user list is fetched once and searched in memory for every row.
            var userList = adb.GetUsersByGroup(SortByName.Name, 
                SessionSettings.GroupId, UserType.User, null);

            dtInfo.Columns.Add("CreatedByUser");
            dtInfo.Columns.Add("ModifiedByUser");

            foreach (DataRow dr in dtInfo.Rows)
            {
                // An id with no matching user in the group's list gets an empty name.
                var ui = userList.Find(info => info.UserId == Convert.ToInt32(dr["createdByUserId"]));
                dr["CreatedByUser"] = ui != null ? ui.FullName : string.Empty;
                ui = userList.Find(info => info.UserId == Convert.ToInt32(dr["modifiedUserId"]));
                dr["ModifiedByUser"] = ui !=null? ui.FullName : string.Empty;
            }

            // The id columns are dropped only after the loop has copied the names from them, so
            // these removals must stay after the loop.
            dtInfo.Columns.Remove("createdByUserId");
            dtInfo.Columns.Remove("modifiedUserId");
            dtInfo.Columns.Remove("startWeekDay");
            dtInfo.Columns.Remove("startDay");
            dtInfo.Columns.Remove("startHour");
            dtInfo.Columns.Remove("startMinute");
            dtInfo.Columns.Remove("startTime");
            dtInfo.Columns.Remove("endTime");
            return dtInfo;
        }
        protected override void OnInit(EventArgs e)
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
            this.Init += new System.EventHandler(this.Page_Init);
            this.Load += new System.EventHandler(this.Page_Load);
        }
        #endregion
    }
}
