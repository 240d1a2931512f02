using System;
using System.Web.UI.HtmlControls;
using LorriLia.BusinessLayer.Account;
using LorriLia.BusinessLayer.Desktop.Tasks;
using LorriLia.Component.Web.UI;
using LorriLia.DBLayer.Account;
using LorriLia.DBLayer.Desktop;
using LorriLia.General;
using LorriLia.Utils;

namespace LorriLia.Desktop.Task
{
    /// <summary>
    /// The popup that adds a subtask to a task (taskId) or edits one (sub_taskId): title, description and assignee.
    /// </summary>
    public class SubtaskPopup : OCBase
    {
        protected OCScriptManager ScriptManager1;
        protected LorriLia.UserControl.Notify notifyMsg;
        protected OCTextBox txtId, txtTitle, txtDesc;
        protected OCCombobox ddlAssignTo;
        protected OcButton btnsave, btnCancel;
        protected HtmlForm form1;
        private int subTaskId, taskId;

        protected void Page_Load(object sender, EventArgs e)
        {
            int.TryParse(Request.QueryString["sub_taskId"], out subTaskId);
            int.TryParse(Request.QueryString["taskId"], out taskId);
            if (IsPostBack) return;
            foreach (UserInfo user in new UserDB().GetUsersByGroup(SortByName.FirstLastAscending, SessionSettings.GroupId, UserType.Internal))
                ddlAssignTo.Items.Add(new OCComboBoxItem(user.FullNameWithEmail, user.UserId.ToString()));
            ddlAssignTo.SelectedValue = SessionSettings.UserId.ToString();
            txtId.ReadOnly = true;
            if (subTaskId > 0)
            {
                SubTaskInfo info = new TaskDB().GetSubtaskBySubtaskId(subTaskId);
                txtId.Text = info.SubTaskNumber.ToString();
                txtTitle.Text = info.Title;
                txtDesc.Text = info.Description;
                ddlAssignTo.SelectedValue = info.AssigneeId.ToString();
            }
            else
            {
                txtId.Text = (new TaskDB().GetSubTaskNextNumber(taskId) + 1).ToString();
            }
        }

        private void btnsave_Click(object sender, EventArgs e)
        {
            if (txtTitle.Text.Trim() == string.Empty)
            {
                notifyMsg.Text = new OCResources()["Title is required"];
                notifyMsg.Visible = true;
                return;
            }
            TaskDB taskDb = new TaskDB();
            SubTaskInfo info = subTaskId > 0 ? taskDb.GetSubtaskBySubtaskId(subTaskId) : new SubTaskInfo { TaskId = taskId, CreatedByUserId = SessionSettings.UserId, CreatedDateTime = DateTime.UtcNow, SubTaskNumber = taskDb.GetSubTaskNextNumber(taskId) + 1 };
            info.Title = txtTitle.Text.Trim();
            info.Description = txtDesc.Text;
            info.AssigneeId = Convert.ToInt32(ddlAssignTo.SelectedValue ?? SessionSettings.UserId.ToString());
            info.ModifiedByUserId = SessionSettings.UserId;
            info.ModifiedDateTime = DateTime.UtcNow;
            if (subTaskId > 0) taskDb.UpdateSubTaskFields(info);
            else taskDb.InsertSubTaskInfo(info);
            ClientScript.RegisterStartupScript(GetType(), "close", "SelfClose();", true);
        }

        protected override void OnInit(EventArgs e)
        {
            btnsave.Click += new EventHandler(this.btnsave_Click);
            base.OnInit(e);
        }
    }
}
