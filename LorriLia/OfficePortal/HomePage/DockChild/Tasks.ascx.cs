/*
 * Renders a dock panel listing up to five incomplete tasks in a grid, with a link to the full task
 * list and, when the session allows it, a new-task link that returns to the home page. Page_Init
 * sets the links and paging, then LoadData fetches tasks and either binds the grid or hides the
 * view-all link and separator and shows an empty-state image. The protected Get helpers format
 * each row's subject, edit link, icons, due date and object type from bound values. ButtonClick
 * marks checked rows complete for the current user and reloads the grid.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Web;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;

using LorriLia.BusinessLayer;
using LorriLia.BusinessLayer.Desktop.Tasks;
using LorriLia.BusinessLayer.Framework.Dock;

using LorriLia.Component.Web.UI;

using LorriLia.DBLayer.Desktop;

using LorriLia.Utils;

using Telerik.Web.UI;

namespace LorriLia.OfficePortal.HomePage.DockChild
{
	public class Tasks : DockBase
	{
		#region Protected Variables
		protected Literal litEmptyData;
		protected Literal litEmptySampleImage;
		protected OCGrid grdTasks;
		protected HyperLink hypTaskViewAll;
		protected Label lblSeparator;
		protected HyperLink hypTaskNew;
		#endregion


		#region Page events
		private void Page_Init(object sender, EventArgs e)
		{
			// The text is looked up through ocr, keyed by the literal string including its leading
			// non-breaking spaces.
			grdTasks.MasterTableView.NoMasterRecordsText = ocr["&nbsp;&nbsp;There are no tasks to display"];
            hypTaskViewAll.NavigateUrl = ocr.AppPath("Desktop/task/tasklist.aspx");
			
			// The separator only shows next to the new-task link; without this permission
			// hypTaskNew gets no URL and the separator is hidden.
			if(SessionSettings.IsAllowed(AccessFunction.NewTask))
            {
                string newTaskPage = string.Format("{0}?returnUrl={1}", ocr.AppPath("Desktop/task/newtask.aspx"), ocr.AppPath("OfficePortal/homepage/homepage.aspx"));
                hypTaskNew.NavigateUrl = newTaskPage;
				lblSeparator.Text = "&nbsp;|&nbsp;";
				lblSeparator.Visible = true;
			}
			else
			{
				lblSeparator.Visible = false;
			}
			
			
            // Five rows per page, the same number LoadData passes to GetTasks.
            grdTasks.PageSize = 5;
			// Runs during Init on every request, postbacks included, so the grid has a data source
			// before paging or button events fire.
			LoadData();
			
			grdTasks.BorderColor = Color.FromArgb(204, 204, 204);
			grdTasks.HeaderStyle.BorderColor = Color.FromArgb(204, 204, 204);
		}
		#endregion
	
		#region Private and protected functions

        public GroupSelection selectedGroup = GroupSelection.NotAvailable;
        OCResources ocr = new OCResources();

        private void LoadData()
		{
			TaskDB objTaskDB	= new TaskDB();
            TaskInfo[] infoArray = objTaskDB.GetTasks(Task.TaskFilter.IncompleteStatus, GroupSelection.AllGroups, BusinessConstants.ObjectType.NotAvailable
                                                                     , Constants.NotAvailable, false, true, false, true, 5, SessionSettings.GetConfigureInfo());
            
            // Hiding the separator here overrides what Page_Init set, because Page_Init has
            // already run.
            if(infoArray.Length == 0)
            {
				hypTaskViewAll.Visible  = false;
				lblSeparator.Visible    = false;
				litEmptyData.Text       = EmptyImage("task.png");
            }
			else
			{
				grdTasks.DataSource = infoArray;
				grdTasks.DataBind();
			}
		}
		
		/// <summary>
		/// Keeps at most 50 characters: a 70-character subject returns its first 50, while a
		/// 12-character one comes back whole.
		/// </summary>
		protected string GetSubject(object o)
		{
			string strSubject = o.ToString();
			return strSubject.Substring(0, (strSubject.Length > 50 ? 50 : strSubject.Length));
		}
		
		/// <summary>
		/// The URL carries the task id and a home-page returnUrl and is passed through
		/// OCResources.AddSignature before it is rendered.
		/// </summary>
		protected string GetEditLink(object o)
		{
            string url = string.Format("{0}?task_id={1}&returnUrl={2}", ocr.AppPath("Desktop/task/EditTask.aspx"), o.ToString(), ocr.AppPath("OfficePortal/homepage/homepage.aspx"));

            return OCResources.AddSignature(url, false);
		}
		
		/// <summary>
		/// Non-private rows get a blank icon element rather than no element.
		/// </summary>
		protected string GetPrivateIcon(object objIsPrivate)
		{
            return Convert.ToBoolean(objIsPrivate) ? "<i class=\"icon-oc-lock ImgIcon\"></i>" : "<i class=\"icon-oc-blank ImgIcon\"></i>";
        }

		protected string GetAlternatePrivateText(object objIsPrivate)
        {
			return Convert.ToBoolean(objIsPrivate) ? ocr["Private Task"] : string.Empty;
		}


		/// <summary>
		/// Any positive value counts as repeating: 3 gives the recurring icon, while 0 or a
		/// negative value gives the blank one.
		/// </summary>
		protected string GetRepeatIcon(object objIsRepeat)
        {
            return (Convert.ToInt32(objIsRepeat) > 0) ? "<i class=\"icon-oc-recurring ImgIcon\"></i>" : "<i class=\"icon-oc-blank ImgIcon\"></i>";
        }

        protected string GetAlternateRepeatText(object objIsRepeat)
        {
			return (Convert.ToInt32(objIsRepeat) > 0) ? ocr["Repeat Task"] : string.Empty;
        }

		/// <summary>
		/// DateTime.MinValue means no due date and is drawn black; a date before today is red, so a
		/// task due yesterday is red and one due today stays black.
		/// </summary>
		protected Color GetDueDateColor(object o)
		{
			return Convert.ToDateTime(o) != DateTime.MinValue
						? (Convert.ToDateTime(o) < DateTime.Today ? Color.Red : Color.Black)
						: Color.Black;
		}
		
		/// <summary>
		/// MinValue shows as None; other dates use the default ToString format of the current
		/// culture.
		/// </summary>
		protected string GetDueDate(object o)
		{
			DateTime objDueDate = Convert.ToDateTime(o);
			return objDueDate == DateTime.MinValue ? "None" : objDueDate.ToString();
		}
		
		/// <summary>
		/// Paging handler that fetches and binds the data again so the grid can show the new page.
		/// </summary>
		protected void NewTaskPage(object sender, GridPageChangedEventArgs e)
		{
			LoadData();
		}

        /// <summary>
        /// The bound value is cast from int to ObjectType; NotAvailable gives an empty string
        /// instead of a name.
        /// </summary>
        protected string GetObjectType(object o)
        {
            BusinessConstants.ObjectType objType = (BusinessConstants.ObjectType)Convert.ToInt32(o);
            return  (objType == BusinessConstants.ObjectType.NotAvailable) ? string.Empty : BusinessConstants.GetObjectNameFromObjectType(objType);
        }

        /// <summary>
        /// Reads the id from the lblId label of each row whose chkTask box is ticked, then marks
        /// all of them complete in a single call.
        /// </summary>
        protected void ButtonClick(object sender, EventArgs e)
        {
            
            List<int> checkedItems = new List<int>();
            for(int index =0;index < grdTasks.Items.Count; index++)
            {
                GridItem item       = grdTasks.Items[index];
                CheckBox checkBox   = (CheckBox)item.FindControl("chkTask");
                
                if(checkBox.Checked)
                {
                    Label lblId = (Label)item.FindControl("lblId");
                    
                    if(lblId != null)
                    {
                        checkedItems.Add(Convert.ToInt32(lblId.Text));
                    }
                }                    
            }

            TaskDB objTaskDB = new TaskDB();
            objTaskDB.ChangeTaskStatus(Task.TaskStatusCategory.Complete, checkedItems, SessionSettings.UserId);
            // Binding an empty array clears the old rows before LoadData binds the tasks that are
            // still incomplete.
            grdTasks.DataSource = new TaskInfo[0];
            grdTasks.DataBind();
            LoadData();
        }

        private int getVal(DropDownList d)
        {
            return Convert.ToInt32(d.SelectedValue);
        }

        #endregion

        /// <summary>
        /// Acts only on plain and alternating data rows and sets an edit icon as the hypView link
        /// text; header, footer and pager items are skipped.
        /// </summary>
        protected void grdTasks_RowCreated(object sender, Telerik.Web.UI.GridItemEventArgs e)
        {
            if (e.Item.ItemType == GridItemType.Item || e.Item.ItemType == GridItemType.AlternatingItem)
            {
                HyperLink _hypTaskView = (HyperLink)e.Item.FindControl("hypView");
                _hypTaskView.Text = "<i class=\"icon-oc-edit HyperLinkIcon\"></i>";
            }
        }


        /// <summary>
        /// InitializeComponent runs before base.OnInit so that Page_Init is attached before the
        /// Init event is raised.
        /// </summary>
        protected override void OnInit(EventArgs e) { InitializeComponent();
          base.OnInit(e); }
        private void InitializeComponent() {
        this.Init += new EventHandler(Page_Init);
        grdTasks.PageIndexChanged += new GridPageChangedEventHandler(NewTaskPage);
        grdTasks.ItemCreated += new GridItemEventHandler(grdTasks_RowCreated);
        }
    }
}
