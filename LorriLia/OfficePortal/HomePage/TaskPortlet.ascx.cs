/*
 * Shows incomplete tasks selected with MyGroups in a grid paged by five rows, with a link to the
 * full list and, when permitted, a link to a new task. Page_Init sets up the links and the grid
 * and calls LoadData on every request, including postbacks; paging and the close button reload
 * through LoadData as well. Template helpers format each row's subject, icons, due date and edit
 * link, and ButtonClick closes the checked tasks. OnInit attaches the handlers before base.OnInit
 * raises Init, so Page_Init and the grid events fire.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Drawing;
using LorriLia.Utils;
using LorriLia.Component.Web.UI;
using Telerik.Web.UI;
using LorriLia.BusinessLayer;
using LorriLia.DBLayer.Desktop;
using O = LorriLia.BusinessLayer.Desktop.Tasks;

namespace LorriLia.OfficePortal.HomePage
{
    public class TaskPortlet : ZenreNoPartBase
    {
        protected Literal litEmptySampleImage;
        protected OCGrid grdTasks;
        protected HyperLink hypTaskViewAll;
        protected Label lblSeparator;
        protected HyperLink hypTaskNew;
        protected OCResources ocr;

        public GroupSelection selectedGroup = GroupSelection.NotAvailable;

        private void Page_Init(object sender, EventArgs e)
        {
            ocr = new OCResources();

            // The grid shows this text when it is bound to an empty array.
            grdTasks.MasterTableView.NoMasterRecordsText = ocr["&nbsp;&nbsp;There are no tasks to display"];

            hypTaskViewAll.NavigateUrl = ocr.AppPath("Desktop/task/tasklist.aspx");
            // The new-task link gets a URL, and the separator appears, only with the tskNew
            // permission. The new-task page returns to the home page afterwards.
            if (SessionSettings.IsAllowed(AccessFunction.tskNew))
            {
                string url = string.Format("{0}?returnUrl={1}", ocr.AppPath("Desktop/task/newtask.aspx"), ocr.AppPath("OfficePortal/homepage/homepage.aspx"));
                hypTaskNew.NavigateUrl = url;
                lblSeparator.Text = "&nbsp;|&nbsp;";
                lblSeparator.Visible = true;
            }
            else
            {
                lblSeparator.Visible = false;
            }
            // Set before LoadData so the first bind already pages by five rows.
            grdTasks.PageSize = 5;
            LoadData();
            grdTasks.BorderColor = Color.FromArgb(204, 204, 204);
            grdTasks.HeaderStyle.BorderColor = Color.FromArgb(204, 204, 204);
        }

        private void LoadData()
        {
            TaskDB tDB = new TaskDB();
            O.TaskInfo[] taskCollection = tDB.GetTasks(O.Task.TaskFilter.IncompleteStatus, GroupSelection.MyGroups, BusinessConstants.ObjectType.NotAvailable, Constants.NotAvailable, false, true, false, true, 5, SessionSettings.GetConfigureInfo());
            // With no tasks, the view-all link and separator are hidden, overriding the permission
            // result from Page_Init.
            if (taskCollection.Length == 0)
            {
                hypTaskViewAll.Visible = false;
                lblSeparator.Visible = false;
                // With samples enabled, the grid is hidden and a sample image stands in. Otherwise
                // the empty grid shows its no-records text.
                if (IsShowSample())
                {
                    grdTasks.Visible = false;
                    litEmptySampleImage.Text = EmptyData(ocr.ImagePath("PortletSamples/task.png"), "tasks");
                }
            }
            grdTasks.DataSource = taskCollection;
            grdTasks.DataBind();
        }

        protected string PrintNew(object o)
        {
            return string.Empty;
        }

        protected string GetSubject(object o)
        {
            string subject = o.ToString();
            // Caps the subject at 50 characters: a 70-character subject returns its first 50, and
            // a 30-character one is returned whole.
            return subject.Substring(0, subject.Length > 50 ? 50 : subject.Length);
        }

        protected string GetEditLink(object o)
        {
            string url = string.Format("{0}?task_id={1}&returnUrl={2}", ocr.AppPath("Desktop/task/EditTask.aspx"), o.ToString(), ocr.AppPath("OfficePortal/homepage/homepage.aspx"));
            // The edit URL carries the task id and a home-page return URL before AddSignature
            // processes it.
            return OCResources.AddSignature(url, false);
        }

        protected string GetPrivateIcon(object objIsPrivate)
        {
            return Convert.ToBoolean(objIsPrivate) ? "<i class=\"icon-oc-lock ImgIcon\"></i>" : "<i class=\"icon-oc-blank ImgIcon\"></i>";
        }

        protected string GetAlternatePrivateText(object objIsPrivate)
        {
            return Convert.ToBoolean(objIsPrivate) ? ocr["Private Task"] : string.Empty;
        }

        protected string GetRepeatIcon(object objIsRepeat)
        {
            // Any positive value counts as repeating. Zero or a negative value gets the blank
            // icon.
            return Convert.ToInt32(objIsRepeat) > 0 ? "<i class=\"icon-oc-recurring ImgIcon\"></i>" : "<i class=\"icon-oc-blank ImgIcon\"></i>";
        }

        protected string GetAlternateRepeatText(object objIsRepeat)
        {
            return Convert.ToInt32(objIsRepeat) > 0 ? ocr["Repeat Task"] : string.Empty;
        }

        protected Color GetDueDateColor(object o)
        {
            // DateTime.MinValue means no due date (GetDueDate prints None for it) and stays black.
            if (Convert.ToDateTime(o) != DateTime.MinValue)
            {
                // Compares against midnight today: a task due yesterday at 23:00 is red, while one
                // due today at 09:00 stays black.
                return Convert.ToDateTime(o) < DateTime.Today ? Color.Red : Color.Black;
            }
            return Color.Black;
        }

        protected string GetDueDate(object o)
        {
            DateTime dValue = Convert.ToDateTime(o);
            return dValue == DateTime.MinValue ? "None" : dValue.ToString(DateTimeConst.MediumDateFormat);
        }

        protected void NewTaskPage(object sender, GridPageChangedEventArgs e)
        {
            // The grid is rebound after a page change so the new page shows current data.
            LoadData();
        }

        protected string GetObjectType(object o)
        {
            BusinessConstants.ObjectType objectType = (BusinessConstants.ObjectType)Convert.ToInt32(o);
            // NotAvailable gives an empty string instead of an object name.
            return objectType == BusinessConstants.ObjectType.NotAvailable ? string.Empty : BusinessConstants.GetObjectNameFromObjectType(objectType);
        }

        protected void ButtonClick(object sender, EventArgs e)
        {
            List<int> iList = new List<int>();
            // Collects the ids of checked rows, skipping any row without an lblId label.
            for (int i = 0; i < grdTasks.Items.Count; i++)
            {
                GridItem currentItem = grdTasks.Items[i];
                CheckBox chk = (CheckBox)currentItem.FindControl("chkTask");
                if (chk.Checked)
                {
                    Label lblId = (Label)currentItem.FindControl("lblId");
                    if (lblId != null)
                    {
                        iList.Add(Convert.ToInt32(lblId.Text));
                    }
                }
            }
            TaskDB tDB = new TaskDB();
            // Closes all collected tasks as the current user, then reloads the grid.
            tDB.ChangeTaskStatus(O.Task.TaskStatusCategory.Close, iList, SessionSettings.UserId);
            LoadData();
        }

        private int getVal(DropDownList d)
        {
            return Convert.ToInt32(d.SelectedValue);
        }

        protected void grdTasks_RowCreated(object sender, GridItemEventArgs e)
        {
            // Only data rows hold the hypView link, so header and footer items are skipped.
            if (e.Item.ItemType == GridItemType.Item || e.Item.ItemType == GridItemType.AlternatingItem)
            {
                HyperLink hypEdit = (HyperLink)e.Item.FindControl("hypView");
                hypEdit.Text = "<i class=\"icon-oc-edit HyperLinkIcon\"></i>";
            }
        }

        protected override void OnInit(EventArgs e)
        {
            InitializeComponent();
            base.OnInit(e);
        }

        private void InitializeComponent()
        {
            this.Init += new EventHandler(Page_Init);
            grdTasks.PageIndexChanged += new GridPageChangedEventHandler(NewTaskPage);
            grdTasks.ItemCreated += new GridItemEventHandler(grdTasks_RowCreated);
        }
    }
}
