/*
 * Shows the tasks linked to one meta-entity record in an embedded task grid, five per page, with a
 * link to create a new task. Init gives the grid the current user's task profile. Load points the
 * grid at the record named by Mqs and sets the edit URL. It shows the new-task link only when the
 * control is not read-only and the session allows ManageActivity. The host sets Mqs, ReadOnly and
 * IsPrint before Load.
 */
using System;
using System.Web;
using LorriLia.BusinessLayer.Metabase;
using LorriLia.DBLayer.Framework;
using LorriLia.Utils;
using Telerik.Web.UI;

namespace LorriLia.General.Metabase
{
    public class Task : System.Web.UI.UserControl
    {
        protected System.Web.UI.WebControls.HyperLink hypImageTags;
        protected LorriLia.General.Task.TaskGrid taskgrid;
        protected OCResources ocr;
        protected System.Web.UI.HtmlControls.HtmlGenericControl divTask;
        protected System.Web.UI.HtmlControls.HtmlGenericControl divTaskHeader;
        protected System.Web.UI.WebControls.Literal lit21;
        protected System.Web.UI.WebControls.HyperLink hypNewTask;
        protected System.Web.UI.HtmlControls.HtmlGenericControl imgTask;

        public MetaQueryString Mqs = null;
        public bool ReadOnly = false;
        public bool IsPrint = false;

        private void Page_Init(object sender, EventArgs e)
        {
            // Set in Init, which runs before the grid's own Load, from the session's user and
            // group ids.
            taskgrid.TaskUserProfile = new ProfileDB().GetTaskUserProfile(SessionSettings.UserId, SessionSettings.GroupId);
        }

        private void Page_Load(object sender, EventArgs e)
        {
            ocr = new OCResources();
            // Mqs must be set by now; the grid gets the record's object type and primary key.
            taskgrid.OType = MetaConstants.GetObjectTypeFromEntity(Mqs.Me);
            taskgrid.OId = Mqs.PrimaryKey;
            taskgrid.IsMetaControl = false;
            taskgrid.PageSize = 5;
            taskgrid.IsPrint = IsPrint;
            // Hiding affects both the link and its icon; otherwise the link opens newtask.aspx
            // carrying the record's query string.
            if (IsTaskReadOnly() || !SessionSettings.IsAllowed(AccessFunction.ManageActivity))
            {
                hypNewTask.Visible = imgTask.Visible = false;
            }
            else
            {
                hypNewTask.NavigateUrl = Mqs.ToString(ocr.AppPath("CRM/newtask.aspx"));
            }

            // The read-only flag is appended as the bool's string form, "True" or "False".
            taskgrid.EditTaskUrl = Mqs.ToString(ocr.AppPath("Desktop/task/edittask.aspx")) + "&readOnly=" + IsTaskReadOnly();
            imgTask.InnerHtml = "<i class=\"icon-oc-add ImgIcon\"></i>";
            // In print mode only a bottom margin is added to the header.
            if (IsPrint)
                divTaskHeader.Attributes.Add("style", "margin-bottom: 10px;");
        }

        private bool IsTaskReadOnly()
        {
            return ReadOnly;
        }

        protected void Page_PreRender(object sender, System.EventArgs e)
        {
            // Find RadGrid control within control
            RadGrid rg = (RadGrid)taskgrid.FindControl("grdTasks");
            if (rg != null)
            {
            }
        }

        #region Web Form Designer generated code

        protected override void OnInit(EventArgs e)
        {
            InitializeComponent();
            base.OnInit(e);
        }

        private void InitializeComponent()
        {
            this.Init += new System.EventHandler(this.Page_Init);
            this.Load += new System.EventHandler(this.Page_Load);
            this.PreRender += new System.EventHandler(this.Page_PreRender);
        }
        #endregion

    }
}
