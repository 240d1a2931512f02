/*
 * A user control with one confirm button that deletes the item named by the query string and
 * redirects to a page in the same module. The host must set ApplicationId, which selects the
 * delete routine. Metabase codes 22, 24, 27 and 28 share one routine. Events, tasks, tracker
 * cases, timesheet detail lines and expense detail lines each have their own. Codes 6, 21, 23, 25
 * and 26 do nothing. Unlike the Delete page, this control asks no scope for repeating items:
 * events and tasks always delete only the single occurrence.
 */
using System;
using System.Collections.Generic;
using LorriLia.BusinessLayer.Desktop;
using LorriLia.BusinessLayer.Desktop.Tasks;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using LorriLia.Utils;
using LorriLia.DBLayer;
using LorriLia.DBLayer.Desktop;
using LorriLia.DBLayer.Metabase;
using LorriLia.BusinessLayer.Metabase;
using LorriLia.DBLayer.Mobile;
using LorriLia.DBLayer.TE;

namespace LorriLia.Mobile
{
    public class DeletePopup : System.Web.UI.UserControl
    {
        /// <summary>
        /// Never assigned inside the control; the hosting page must set it before the click is
        /// handled, or the default value 0 makes the button do nothing.
        /// </summary>
        public int ApplicationId;       //public variable
        private OCResources ocr;
        protected Label lblConfirmMessage;
        protected Button btnDeletepopup;

        protected void Page_Init(object sender, EventArgs e)
        {
            ocr = new OCResources();
        }

        #region "Event"
        protected void BtnDeletepopup_Click(object sender, EventArgs e)
        {
            // Each delete routine ends in Response.Redirect, so the click leaves the page whenever
            // a routine runs; the no-op codes fall through and stay.
            switch (ApplicationId)
            {
                case 22:
                case 24:
                case 27:
                case 28:
                    DeleteMeta();
                    break;
                case 1:
                    DeleteEvent();
                    break;
                case 20:
                    DeleteTask();
                    break;
                case 5:
                    DeleteTracker();
                    break;
                case 8:
                    DeleteTimesheetIndividualDetail();
                    break;
                case 7:
                    DeleteExpenseIndividualDetail();
                    break;
                case 6:    //not in use
                    break;
                case 21:    //not in use
                    break;
                case 23:
                    break;
                case 25:
                    break;
                case 26:
                    break;
                default:
                    break;
            }
        }
        protected void DeleteMeta()
        {
            // mid selects the entity type and pkId the record; a missing value becomes 0 through
            // Convert.ToInt32.
            int metaentityID = Convert.ToInt32(Request.QueryString["mid"]);
           
            int pkId = Convert.ToInt32(Request.QueryString["pkId"]);   
 
            // Attachments are removed only when the delete reports at least one record.
            int entitycount = new MetaDB().Delete((MetaConstants.MetaEntity)metaentityID, SessionSettings.GroupId, new List<int>() { pkId }, SessionSettings.UserId, SessionSettings.GroupId);
            if (entitycount > 0)    //all meta attached document should unattached and move to deleted documents table
            {
                DocumentDB dbObj = new DocumentDB();
                dbObj.RemoveAllMetaAttachments((MetaConstants.MetaEntity)metaentityID, new List<int>() { pkId }, SessionSettings.UserId);

            }

            //Redirect to list page after delete
            string urlStr = string.Format(ocr.AppPath("mobile/MetaBase/List.aspx?mid={0}&fid={1}&srchid={2}&searchStr={3}"), Request.QueryString["mid"], Request.QueryString["fid"], Request.QueryString["srchid"], HttpUtility.UrlEncode(Request.QueryString["searchStr"]));
            Response.Redirect(urlStr);
        }
        //Delete Event
        protected void DeleteEvent()
        {
            int ObjectId = Convert.ToInt32(Request.QueryString["id"]);
            LorriLia.DBLayer.DBConstants.ProcessWhichEvent DelItem = LorriLia.DBLayer.DBConstants.ProcessWhichEvent.ONLY_THIS;
            CalendarDB cdb = new CalendarDB();
            // The event is read before deletion so its start date can pick the calendar day to
            // return to.
            EventInfo eInfo = cdb.GetEvent(ObjectId, SessionSettings.UserTzInfo, SessionSettings.UserId, SessionSettings.GetConfigureInfo());
            cdb.DeleteEvent(ObjectId, DelItem, SessionSettings.GetConfigureInfo());
            Response.Redirect(ocr.AppPath("Mobile/Calendar/Calendar.aspx?selDate=") + eInfo.StartDatetime.ToString(LorriLia.Mobile.Utils.Constants.DateFormat));
        }
        //Delete Task
        private void DeleteTask()
        {
            int ObjectId = Convert.ToInt32(Request.QueryString["id"]);
            LorriLia.DBLayer.DBConstants.ProcessWhichEvent DelItem = LorriLia.DBLayer.DBConstants.ProcessWhichEvent.ONLY_THIS;
            TaskDB tdb = new TaskDB();
            // false is passed in the same position the Delete page uses, and ONLY_THIS limits the
            // delete to this task instance.
            tdb.DeleteTask(ObjectId, DelItem, false, SessionSettings.UserId,SessionSettings.GroupId, SessionSettings.IsAdmin);
            Response.Redirect(ocr.AppPath("Mobile/Tasks/TaskList.aspx"));
        }
        //Delete Tracker
        protected void DeleteTracker()
        {
            // Missing pid or cid become -1, and a missing pName becomes empty; the project name is
            // URL-encoded for the return link.
            int projId = Request.QueryString["pid"] != null ? Convert.ToInt32(Request.QueryString["pid"]) : -1;
            int caseId = Request.QueryString["cid"] != null ? Convert.ToInt32(Request.QueryString["cid"]) : -1;
            string projName = Request.QueryString["pName"] != null ? Convert.ToString(Request.QueryString["pName"]) : string.Empty;
           
            MobileDB dBcastracker = new MobileDB();
            dBcastracker.DeleteCase(caseId, SessionSettings.UserId, SessionSettings.GroupId, SessionSettings.IsAdmin);
            Response.Redirect(string.Format(ocr.AppPath("Mobile/Tracker/ProjectCaseList.aspx?pid={0}&pName={1}"), projId, HttpUtility.UrlEncode(projName)));
        }
        // Delete for timesheet IdividualDetails           
        protected void DeleteTimesheetIndividualDetail()
        {
            // Timesheet detail deletion takes the sheet id from tid and the line from did, then
            // returns to that sheet's details page with Ttype, stageId and wid kept.
            int tsheetId = Convert.ToInt32(Request.QueryString["tid"]);
            int detailId = Convert.ToInt32(Request.QueryString["did"]);
            int TtypeId = Convert.ToInt32(Request.QueryString["Ttype"]);
            int stageId1 = Convert.ToInt32(Request.QueryString["stageId"]);
            int wid1 = Convert.ToInt32(Request.QueryString["wid"]);

            TimesheetDB dBtimesheet = new TimesheetDB();
            dBtimesheet.DeleteTimesheetDetailsByDetailId(tsheetId, detailId, SessionSettings.UserId);
            Response.Redirect(ocr.AppPath(string.Format("Mobile/Timesheet/TimesheetDetails.aspx?id={0}&Ttype={1}&stageId={2}&wid={3}", tsheetId, TtypeId, stageId1, wid1)));
        }
        // Delete for Expense IdividualDetails
        protected void DeleteExpenseIndividualDetail()
        {
            // The expense equivalent reads the expense id from eid instead of tid.
            int expId = Convert.ToInt32(Request.QueryString["eid"]);
            int detailId = Convert.ToInt32(Request.QueryString["did"]);
            int TtypeId = Convert.ToInt32(Request.QueryString["Ttype"]);
            int stageId1 = Convert.ToInt32(Request.QueryString["stageId"]);
            int wid1 = Convert.ToInt32(Request.QueryString["wid"]);           

            ExpenseDB dBexpense = new ExpenseDB();
            dBexpense.DeleteExpenseIndividualDetail(expId, detailId, SessionSettings.UserId);
            Response.Redirect(ocr.AppPath(string.Format("Mobile/Expense/ExpenseDetails.aspx?id={0}&Ttype={1}&stageId={2}&wid={3}",expId,TtypeId,stageId1,wid1)));
        }     
        #endregion

        protected override void OnInit(EventArgs e)
        {
            // Handlers must be attached before base.OnInit raises Init, or ocr would stay unset
            // when a delete routine calls AppPath.
            InitializeComponent();
            base.OnInit(e);
        }

        private void InitializeComponent()
        {
            this.Init += new EventHandler(Page_Init);
            btnDeletepopup.Click += new EventHandler(BtnDeletepopup_Click);
        }
    }
}
