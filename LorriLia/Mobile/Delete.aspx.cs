/*
 * Confirms and deletes one item from a mobile module chosen by the appid query value: 1 calendar,
 * 20 tasks, 22 metabase records, 7 expenses, 8 timesheets, 21 notes and 5 tracker cases. Page_Load
 * runs on every request. It sets the back links, the Cancel target and the prompt. For repeating
 * events and tasks it also loads the item and labels three radio choices. The Delete click handler
 * runs after Load on the postback, so it can reuse the loaded item and ApplicationId. It turns the
 * checked radio into a scope, calls the module's delete method and redirects to the list link that
 * Load set.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;

using LorriLia.BusinessLayer.Desktop;
using LorriLia.BusinessLayer.Desktop.Tasks;
using LorriLia.BusinessLayer.Metabase;
using LorriLia.DBLayer;
using LorriLia.DBLayer.Desktop;
using LorriLia.DBLayer.Mobile;
using LorriLia.Utils;
using LorriLia.DBLayer.Metabase;
using LorriLia.DBLayer.TE;
using LorriLia.DBLayer.OfficePortal;

namespace LorriLia.Mobile
{
    public class Delete : System.Web.UI.Page
    {
        protected HtmlForm form1;
        protected HyperLink hypHome;
        protected HyperLink hypList;
        protected HtmlGenericControl Div1;
        protected Label lblDeleteStr;
        protected HtmlGenericControl recDeleteDiv;
        protected RadioButton radThisEventOnly;
        protected RadioButton radFutureEvents;
        protected RadioButton radAllEvents;
        protected HtmlInputButton btnDelete;
        protected HtmlInputButton btnCancel;

        /// <summary>
        /// Set from the appid query string on each load; both Page_Load and the delete handler
        /// switch on it.
        /// </summary>
        private int ApplicationId = Constants.NotAvailable;
        private int ObjectId = Constants.NotAvailable;
        private CalendarDB cdb = null;
        private TaskDB tdb = null;
        /// <summary>
        /// Loaded again on every request, including the delete postback, because
        /// btnDelete_ServerClick reads RepeatingSequenceId from these objects.
        /// </summary>
        private EventInfo eInfo = null;
        private LorriLia.BusinessLayer.Desktop.Tasks.TaskInfo tInfo = null;
        private OCResources ocr = null;
        /// <summary>
        /// Rebuilt in each Page_Load so the Cancel postback can redirect to it.
        /// </summary>
        private string CancelURL = String.Empty; 

        protected void Page_Load(object sender, EventArgs e)
        {
            ocr = new OCResources();
            hypHome.NavigateUrl = ocr.AppPath("Mobile/Portal.aspx");
            // Convert.ToInt32 turns a missing parameter into 0, which falls to the default branch;
            // a non-numeric value throws.
            ApplicationId = Convert.ToInt32(Request.QueryString["appid"]);
            ObjectId = Convert.ToInt32(Request.QueryString["id"]);

            switch (ApplicationId)
            {
                case 1:
                    hypList.Text = "Calendar";
                    hypList.NavigateUrl = ocr.AppPath("mobile/Calendar/calendar.aspx");
                    CancelURL = ocr.AppPath("mobile/Calendar/EventDetails.aspx?id=") + ObjectId.ToString();

                    cdb = new CalendarDB();
                    eInfo = cdb.GetEvent(ObjectId, SessionSettings.UserTzInfo, SessionSettings.UserId, SessionSettings.GetConfigureInfo());

                    // A non-repeating event gets a plain yes/no prompt, and the scope choices stay
                    // hidden.
                    if (eInfo.RepeatingSequenceId == Constants.NotAvailable)
                    {
                        lblDeleteStr.Text = ocr["Do you want to delete this event?"];
                        recDeleteDiv.Visible = false;
                    }
                    else
                    {
                        btnDelete.Value = "Delete";
                        btnCancel.Value = "Cancel";
                        recDeleteDiv.Visible = true;
                        lblDeleteStr.Text = ocr["Select the events you wish to delete"];
                        // Each radio label shows the date range it covers: this occurrence, from
                        // this occurrence to the last one, or from the first occurrence to the
                        // last one.
                        radThisEventOnly.Text = ocr["This Event(i.e., Event on "] + eInfo.StartDatetime.ToString(LorriLia.Mobile.Utils.Constants.DateFormat) + ")";
                        radFutureEvents.Text = ocr["All Future Events(i.e., Events from "] + eInfo.StartDatetime.ToString(LorriLia.Mobile.Utils.Constants.DateFormat) + ocr[" to "] + eInfo.LastOcurrenceDatetime.ToString(LorriLia.Mobile.Utils.Constants.DateFormat) + ")";
                        radAllEvents.Text = ocr["All Events(i.e., Events from "] + eInfo.FirstOcurrenceDatetime.ToString(LorriLia.Mobile.Utils.Constants.DateFormat) + ocr[" to "] + eInfo.LastOcurrenceDatetime.ToString(LorriLia.Mobile.Utils.Constants.DateFormat) + ")";
                    }
                    break;
                case 20:
                    hypList.Text = "Tasks";
                    hypList.NavigateUrl = ocr.AppPath("mobile/Tasks/TaskList.aspx");
                    CancelURL = ocr.AppPath("mobile/Tasks/Details.aspx?id=") + ObjectId.ToString();

                    TaskDB tdb = new TaskDB();
                    tInfo = tdb.GetTaskInfo(ObjectId, SessionSettings.UserId, SessionSettings.IsAdmin, null);

                    if (tInfo.RepeatingSequenceId == Constants.NotAvailable)
                    {
                        lblDeleteStr.Text = ocr["Do you want to delete this task?"];
                        recDeleteDiv.Visible = false;
                    }
                    else
                    {
                        btnDelete.Value = "Delete";
                        btnCancel.Value = "Cancel";
                        recDeleteDiv.Visible = true;
                        lblDeleteStr.Text = ocr["Select the tasks you wish to delete"];

                        // Task choices are labelled by due date only, and "All tasks" shows no
                        // range.
                        radThisEventOnly.Text = ocr["Task On: "] + tInfo.DueDate.ToString(DateTimeConst.MediumDateFormat);
                        radFutureEvents.Text = ocr["All future tasks from: "] + tInfo.DueDate.ToString(DateTimeConst.MediumDateFormat);
                        radAllEvents.Text = ocr["All tasks"];
                    }
                    break;
                case 22:
                    recDeleteDiv.Visible = false;
                    int MetaentityID = Convert.ToInt32(Request.QueryString["mid"]);
                    // Query values are copied into both URLs as they arrived, without re-encoding;
                    // mid picks the entity type below.
                    CancelURL = string.Format(ocr.AppPath("mobile/MetaBase/details.aspx?mid={0}&pkId={1}&fid={2}&srchid={3}&searchStr={4}"), Request.QueryString["mid"], Request.QueryString["pkId"], Request.QueryString["fid"], Request.QueryString["srchid"], Request.QueryString["searchStr"]);
                    hypList.NavigateUrl = string.Format(ocr.AppPath("mobile/MetaBase/List.aspx?mid={0}&fid={1}&srchid={2}&searchStr={3}"), Request.QueryString["mid"], Request.QueryString["fid"], Request.QueryString["srchid"], Request.QueryString["searchStr"]);

                    // Only mid 2, 11, 12 and 14 set a prompt and list title; 13 and any other
                    // value keep whatever the markup holds.
                    switch (MetaentityID)
                    {
                        case 2:
                            hypList.Text = "Contact List";
                            lblDeleteStr.Text = "Do you want to delete this Contact?";
                            break;
                        case 11:
                            lblDeleteStr.Text = "All items related to this account will be DELETED and cannot be recovered. Do you want to delete this Account?";
                            hypList.Text = "Account List";
                            break;
                        case 12:
                            lblDeleteStr.Text = "Do you want to delete this Opportunity?";
                            hypList.Text = "Opportunity List";
                            break;
                        case 14:
                            lblDeleteStr.Text = "Do you want to delete this Campaign?";
                            hypList.Text = "Campaign List";
                            break;
                        case 13:
                            break;
                        default:
                            break;
                    }
                    break;
                case 7:
                    recDeleteDiv.Visible = false;
                    hypList.Text = "Expenses";
                    lblDeleteStr.Text = "Do you want to delete this expense?";
                    // Expense and timesheet cancel links carry id, Ttype, stageId and wid back to
                    // the details page unchanged.
                    CancelURL = string.Format(ocr.AppPath("mobile/Expense/ExpenseDetails.aspx?id={0}&Ttype={1}&stageId={2}&wid={3}"), Request.QueryString["id"], Request.QueryString["Ttype"], Request.QueryString["stageId"], Request.QueryString["wid"]);
                    hypList.NavigateUrl = ocr.AppPath("mobile/Expense/Expenses.aspx");
                    break;
                case 8:
                    recDeleteDiv.Visible = false;
                    hypList.Text = "Timesheet";
                    lblDeleteStr.Text = "Do you want to delete this timesheet?";
                    CancelURL = string.Format(ocr.AppPath("mobile/Timesheet/TimesheetDetails.aspx?id={0}&Ttype={1}&stageId={2}&wid={3}"), Request.QueryString["id"], Request.QueryString["Ttype"], Request.QueryString["stageId"], Request.QueryString["wid"]);
                    hypList.NavigateUrl = ocr.AppPath("mobile/Timesheet/Timesheets.aspx");
                    break;
                case 21:
                    recDeleteDiv.Visible = false;
                    hypList.Text = "Notes";
                    lblDeleteStr.Text = "Do you want to delete this Note?";
                    CancelURL = ocr.AppPath("mobile/Notes/Details.aspx?id=") + ObjectId.ToString();
                    hypList.NavigateUrl = ocr.AppPath("mobile/Notes/Notebooks.aspx");
                    break;
                case 5:
                    recDeleteDiv.Visible = false;
                    hypList.Text = "Case List";
                    lblDeleteStr.Text = "Do you want to delete this Issue?";
                    // Tracker cases navigate by cid, pid and pName from the query rather than by
                    // ObjectId.
                    CancelURL = string.Format(ocr.AppPath("mobile/Tracker/CaseDetail.aspx?cid={0}&pid={1}&pName={2}"),
                        Request.QueryString["cid"], Request.QueryString["pid"], Request.QueryString["pName"]);
                    hypList.NavigateUrl = string.Format(ocr.AppPath("mobile/Tracker/ProjectCaseList.aspx?pid={0}&pName={1}"),
                        Request.QueryString["pid"], Request.QueryString["pName"]);

                    break;
                default:
                    // An unknown module only hides the scope choices; no prompt or links are set.
                    recDeleteDiv.Visible = false;
                    break;
            }
        }

        protected void btnCancel_ServerClick(object sender, EventArgs e)
        {
            Response.Redirect(CancelURL);
        }

        protected void btnDelete_ServerClick(object sender, EventArgs e)
        {
            // Any module that is not repeating, and any repeating item with no radio checked, is
            // deleted with ONLY_THIS.
            DBConstants.ProcessWhichEvent DelItem = DBConstants.ProcessWhichEvent.ONLY_THIS;

            switch (ApplicationId)
            {
                case 1:
                    DelItem = DBConstants.ProcessWhichEvent.ONLY_THIS;
                    // The radio buttons are read only when Page_Load showed them, that is for a
                    // repeating event.
                    if (eInfo.RepeatingSequenceId != Constants.NotAvailable)
                    {
                        if (radThisEventOnly.Checked)
                            DelItem = DBConstants.ProcessWhichEvent.ONLY_THIS;
                        else if (radFutureEvents.Checked)
                            DelItem = DBConstants.ProcessWhichEvent.THIS_AND_FUTURE;
                        else if (radAllEvents.Checked)
                            DelItem = DBConstants.ProcessWhichEvent.ALL_EVENTS;

                    }
                    cdb.DeleteEvent(ObjectId, DelItem, SessionSettings.GetConfigureInfo());
                    break;

                case 20:
                    DelItem = DBConstants.ProcessWhichEvent.ONLY_THIS;
                    // Same scope selection for repeating tasks, driven by the tInfo loaded in
                    // Page_Load.
                    if (tInfo.RepeatingSequenceId != Constants.NotAvailable)
                    {
                        if (radThisEventOnly.Checked)
                            DelItem = DBConstants.ProcessWhichEvent.ONLY_THIS;
                        else if (radFutureEvents.Checked)
                            DelItem = DBConstants.ProcessWhichEvent.THIS_AND_FUTURE;
                        else if (radAllEvents.Checked)
                            DelItem = DBConstants.ProcessWhichEvent.ALL_EVENTS;

                    }
                    TaskDB tdb = new TaskDB();
                    tdb.DeleteTask(ObjectId, DelItem, false, SessionSettings.UserId,
                                    SessionSettings.GroupId, SessionSettings.IsAdmin);
                    break;
                case 22:
                    
                    int metaentityID= Convert.ToInt32( Request.QueryString["mid"]);
                    // Delete returns how many records it removed; attached documents are detached
                    // only when at least one record was deleted.
                    int entitycount= new MetaDB().Delete((MetaConstants.MetaEntity)metaentityID, SessionSettings.GroupId, new List<int>() { ObjectId }, SessionSettings.UserId, SessionSettings.GroupId);
                    if(entitycount>0)    //all meta attached document should unattached and move to deleted documents table
                    {                        
                        DocumentDB dbObj = new DocumentDB();
                        dbObj.RemoveAllMetaAttachments((MetaConstants.MetaEntity)metaentityID, new List<int>() { ObjectId }, SessionSettings.UserId);
                        
                    }                   
                   
                    break;
                case 7:
                    var dBexpense = new ExpenseDB();
                    dBexpense.DeleteExpense(ObjectId, SessionSettings.UserId, SessionSettings.IsAdmin);
                    break;
                case 8:
                    var dBtimesheet = new TimesheetDB();
                    dBtimesheet.DeleteTimesheet(ObjectId, SessionSettings.UserId, SessionSettings.IsAdmin);
                    break;
                case 21:
                    var dBnotes = new NotesDB();
                    dBnotes.DeleteNote(ObjectId, SessionSettings.UserId);
                    break;
                case 5:
                    var dBcastracker = new MobileDB();
                    dBcastracker.DeleteCase(ObjectId, SessionSettings.UserId, SessionSettings.GroupId, SessionSettings.IsAdmin);
                    break;

                default:
                    break;
            }

            // Returns to the list URL Page_Load set for this module; expense, timesheet and notes
            // delete by ObjectId from the id parameter.
            Response.Redirect(hypList.NavigateUrl);
        }

        protected override void OnInit(EventArgs e)
        {
            // Handlers are attached before base.OnInit so that Load and the button clicks are
            // wired for every request.
            InitializeComponent();
            base.OnInit(e);
        }

        private void InitializeComponent()
        {
            this.Load += new EventHandler(Page_Load);
            btnCancel.ServerClick += new EventHandler(btnCancel_ServerClick);
            btnDelete.ServerClick += new EventHandler(btnDelete_ServerClick);
        }

    }
}
