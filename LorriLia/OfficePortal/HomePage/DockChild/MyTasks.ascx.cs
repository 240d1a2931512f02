/*
 * Shows the current user's incomplete tasks on the home page. Page_Init sets the view-all link,
 * sets the new-task URL and separator only when the session may create desktop items, and then
 * calls LoadData. LoadData queries the tasks and either binds rptTasks or shows an empty image and
 * hides the links. Binding raises rptTasks_ItemDataBound once per row, which sets the star
 * favorite state and hides an empty regarding block. The Get* helpers format the subject, icons,
 * due date and status for each row. OnInit attaches the handlers before base.OnInit, so Page_Init
 * runs.
 */
using System;
using System.Drawing;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using LorriLia.BusinessLayer;
using LorriLia.BusinessLayer.Desktop;
using LorriLia.BusinessLayer.Desktop.Tasks;
using LorriLia.BusinessLayer.Framework.Dock;
using LorriLia.BusinessLayer.Metabase;
using LorriLia.DBLayer;
using LorriLia.DBLayer.Desktop;
using LorriLia.DBLayer.OfficePortal;
using LorriLia.General;
using LorriLia.Utils;
using DIO = System.IO;
using TaskInfo = LorriLia.BusinessLayer.Desktop.Tasks.TaskInfo;

namespace LorriLia.OfficePortal.HomePage.DockChild
{
    public partial class MyTasks : DockBase
    {
        public GroupSelection selectedGroup = GroupSelection.NotApplicable;        
        OCResources ocr = new OCResources();
        
        /// <summary>
        /// Overwritten by SetStarFavorite on every bound row.
        /// </summary>
        protected StarInfo StarInfo;

        private void Page_Init(object sender, EventArgs e)
        {
            hypTaskViewAll.NavigateUrl = ocr.AppPath("Desktop/task/tasklist.aspx");

            // either a contributor
            if (SessionSettings.IsAllowed(AccessFunction.Desktop_New))
            {
                // After creating a task, returnUrl sends the user back to the portal home page.
                string url = string.Format("{0}?returnUrl={1}",
                                           ocr.AppPath("Desktop/task/newtask.aspx"),
                                           ocr.AppPath("OfficePortal/homepage/homepage.aspx"));
                hypTaskNew.NavigateUrl = url;
                lblSeparator.Text = "&nbsp;|&nbsp;";
                lblSeparator.Visible = true;
            }
            else // minimum - read only
            {
                // Read-only users get no separator, and hypTaskNew gets no URL here.
                lblSeparator.Visible = false;
            }

            //Populate task listing.
            LoadData();
        }


        private void LoadData()
        {
            TaskDB taskDB = new TaskDB();
            TaskInfo[] tasks = taskDB.GetTasks(Task.TaskFilter.IncompleteStatus, GroupSelection.Selected,
                                               BusinessConstants.ObjectType.NotAvailable, Constants.NotAvailable, false, true, false, true, 5,
                                               SessionSettings.GetConfigureInfo());

            // no tasks
            if (tasks.Length == 0)
            {
                // With no tasks, the view-all link and separator are hidden. The early return
                // skips binding, so ItemDataBound never fires.
                hypTaskViewAll.Visible = false;
                lblSeparator.Visible = false;
                litEmptyData.Text = EmptyImage("task.png");
                return;
            }

            // bind tasks
            rptTasks.DataSource = tasks;
            // DataBind raises rptTasks_ItemDataBound once for each item.
            rptTasks.DataBind();
        }


        protected string GetSubject(object o)
        {
            string subject = o.ToString();
            // An 80-character subject is cut to its first 50 characters, and a 30-character one is
            // returned unchanged.
            return subject.Substring(0, subject.Length > 50 ? 50 : subject.Length); //return first 50 chars so it does not text wrap
        }

        protected string GetEditLink(object o)
        {
            string url = string.Format("{0}?task_id={1}&returnUrl={2}",
                                     ocr.AppPath("Desktop/task/EditTask.aspx"),
                                     o.ToString(),
                                     ocr.AppPath("OfficePortal/homepage/homepage.aspx"));
            return OCResources.AddSignature(url, false);
        }
        
        protected string GetPrivateIcon(object objIsPrivate)
        {
            // Otherwise it returns a blank icon, so each row still emits an icon element.
            return Convert.ToBoolean(objIsPrivate) ? "<i class=\"icon-oc-lock ImgIcon\"></i>" : "<i class=\"icon-oc-blank ImgIcon\"></i>";
        }

        protected string GetAlternatePrivateText(object objIsPrivate)
        {
            return Convert.ToBoolean(objIsPrivate) ? ocr["Private Task"] : String.Empty;
        }

        protected string GetRepeatIcon(object objIsRepeat)
        {

            // Any count above zero marks a repeating task, so 2 gives the recurring icon while 0
            // or a negative count gives the blank icon.
            return Convert.ToInt32(objIsRepeat) > 0 ? "<i class=\"icon-oc-recurring ImgIcon\"></i>" : "<i class=\"icon-oc-blank ImgIcon\"></i>";
        }

        protected string GetAlternateRepeatText(object objIsRepeat)
        {
            return Convert.ToInt32(objIsRepeat) > 0 ? ocr["Repeat Task"] : String.Empty;
        }

        protected Color GetDueDateColor(object o)
        {
            // DateTime.MinValue means no due date and shows black. Only dates before today turn
            // red, so a task due today stays black.
            return (Convert.ToDateTime(o)) != DateTime.MinValue ? (Convert.ToDateTime(o) < DateTime.Today ? Color.Red : Color.Black) : Color.Black;
        }

        protected string GetDueDateClass(object o)
        {
            // Uses the same overdue rule as GetDueDateColor. A null value converts to
            // DateTime.MinValue, so it is never highlighted.
            if (Convert.ToDateTime(o) != DateTime.MinValue && Convert.ToDateTime(o) < DateTime.Today)
            {
                return "ocHighlight";
            }
            return String.Empty;
        }

        protected string GetStatusClass(object o)
        {
            int status;
            // Text that is not numeric, and numbers outside the three handled categories, both get
            // no class.
            if (Int32.TryParse(o.ToString(), out status))
            {
                Task.TaskStatusCategory statusEnum = (Task.TaskStatusCategory)status;

                switch (statusEnum)
                {
                    case Task.TaskStatusCategory.Closed:
                        return "status-green";
                    case Task.TaskStatusCategory.InProgress:
                        return "status-yellow";
                    case Task.TaskStatusCategory.New:
                        return "status-red";
                }
            }

            return string.Empty;
        }

        protected string GetDueDate(object o)
        {
            var date = Convert.ToDateTime(o);
            var format = "{0:MMM d, yyyy}";
            
            // The format gives an abbreviated month name, the day without padding and a four-digit
            // year, in the current culture.
            return date == DateTime.MinValue ? "None" : string.Format(format, date);
        }

        private void rptTasks_ItemDataBound(object sender, RepeaterItemEventArgs e)
        {
            // Header, footer and separator items are skipped, because their DataItem is not a
            // TaskInfo.
            if (e.Item.ItemType == ListItemType.Item || e.Item.ItemType == ListItemType.AlternatingItem)
            {
                TaskInfo taskItem = (TaskInfo)e.Item.DataItem;

                // set star favorite
                SetStarFavorite(e, taskItem);

                var lblRegarding = e.Item.FindControl("lblRegarding") as Label;
                // ItemDataBound fires after the item's own bindings have run, so the label already
                // holds the regarding text.
                if (lblRegarding.Text == "")
                {
                    var divRegarding = e.Item.FindControl("divRegarding") as HtmlGenericControl;
                    divRegarding.Visible = false;
                }
            }
        }

        private void SetStarFavorite(RepeaterItemEventArgs e, TaskInfo taskItem)
        {
            ActivityStreamDB db = new ActivityStreamDB();
            // Star details are queried again for each row and stored in StarInfo, and then the
            // task id is tested for membership.
            StarInfo = db.GetStarredDetails(true, SessionSettings.UserId, SessionSettings.GroupId, Constants.NotAvailable, (int)MetaConstants.MetaEntity.Task, -1);
            
            StarFavourite starFavourite = (StarFavourite)e.Item.FindControl("starFavourite");
            starFavourite.IsObjectStarred = StarInfo.IsObjectStarred(taskItem.TaskId);
            starFavourite.ObjectId = taskItem.TaskId;
            // The object type is derived from the Task entity rather than hard-coded.
            starFavourite.ObjectTypeId = (int)MetaConstants.GetObjectTypeFromEntity(MetaConstants.MetaEntity.Task);
        }

        #region Web Form Designer generated code
        override protected void OnInit(EventArgs e)
        {
            // The handlers must be attached before base.OnInit raises Init, or Page_Init would not
            // run.
            InitializeComponent();
            base.OnInit(e);
        }

        private void InitializeComponent()
        {
            this.Init += new EventHandler(Page_Init);
            this.rptTasks.ItemDataBound += new RepeaterItemEventHandler(this.rptTasks_ItemDataBound);
        }
        #endregion

    }
}
