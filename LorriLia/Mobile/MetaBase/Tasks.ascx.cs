/*
 * Lists every task linked to a parent record. Page_Load fetches the tasks by the parent's object
 * type and key, binds them to the repeater and shows their count in the heading. It also points
 * the add link at the task editor, carrying the parent and search context. The other methods are
 * called from the repeater markup to format each task and build its edit link.
 */
using System;
using System.Web.UI;
using LorriLia.BusinessLayer.Desktop.Tasks;
using LorriLia.BusinessLayer.Metabase;
using LorriLia.DBLayer.Desktop;
using LorriLia.DBLayer.OfficePortal;
using LorriLia.Utils;
using LorriLia.Mobile.Utils;

namespace LorriLia.Mobile.MetaBase
{
    public partial class Tasks : System.Web.UI.UserControl
    {
        internal string PrimaryKey { get; set; }
        internal int MetaId { get; set; }
        internal string FilterId { get; set; }
        internal string SearchId { get; set; }
        internal string SearchString { get; set; }
        internal bool ReadOnly = false;
        private OCResources _ocr;
        protected void Page_Load(object sender, EventArgs e)
        {
            _ocr = new OCResources();
            var notesDB = new NotesDB();

            var tasksDB = new TaskDB();
            var taskInfo = tasksDB.GetTasks(Task.TaskFilter.AllTasks,
                GroupSelection.AllRecords,
                MetaConstants.GetObjectTypeFromEntity((MetaConstants.MetaEntity)MetaId), Convert.ToInt32(PrimaryKey),
                false, false, false, true, LorriLia.Utils.Constants.NotAvailable, SessionSettings.GetConfigureInfo());

            rptInner.DataSource = taskInfo;
            // Binds the whole control, so every binding expression in it is evaluated, not only
            // the repeater's.
            DataBind();

            litTaskHeading.Text = $"Tasks ({taskInfo.Length})";
            hypNew.NavigateUrl = _ocr.AppPath($"Mobile/Tasks/EditTask.aspx?parentMid={MetaId}&parentpkId={PrimaryKey}&fid={FilterId}&srchid={SearchId}&searchStr={System.Web.HttpUtility.UrlEncode(SearchString)}");
        }

        protected string GetTaskPriority(object taskPriority)
        {
            var priority = Task.GetTaskPriorityName((Task.TaskPriority)taskPriority);
            // An empty priority name is shown as "Not Set".
            return priority.Length == 0 ? "Not Set" : priority;
        }

        protected string GetDescription(object description)
        {
            var desc = (string)description;
            return OCString.ConvertHtml(desc);
        }

        protected string GetDueDate(object objectDueDate)
        {
            var date = (DateTime)objectDueDate;
            // DateTime.MinValue stands for no due date and is shown as "Not Set".
            return date == DateTime.MinValue ? "Not Set" : date.ToString(DateTimeConst.MediumDateFormat);
        }

        protected bool IsEditable()
        {
            return !ReadOnly;
        }

        protected string GetEditUrl(object id)
        {
            // Differs from the add link only by the task id in the query string.
            return _ocr.AppPath($"Mobile/Tasks/EditTask.aspx?id={id}&parentMid={MetaId}&parentpkId={PrimaryKey}&fid={FilterId}&srchid={SearchId}&searchStr={System.Web.HttpUtility.UrlEncode(SearchString)}");
        }
    }
}
