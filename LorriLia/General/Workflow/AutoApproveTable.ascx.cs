using System;
using System.Data;
using System.Web.UI.WebControls;
using Telerik.Web.UI;
using LorriLia.Utils;
using LorriLia.DBLayer.Framework;
using LorriLia.DBLayer.Account;
using static LorriLia.BusinessLayer.Framework.Constants;

namespace LorriLia.General.Workflow
{
    /// <summary>
    /// Lets an approver check the users whose timesheets or expenses (AType) they approve
    /// automatically, and saves the list. Written from what its compiled markup
    /// (autoApproveTable.ascx) wires to it, after its neighbour WorkflowTable.
    /// </summary>
    public class AutoApproveTable : System.Web.UI.UserControl
    {
        protected OCResources ocr;
        protected LorriLia.UserControl.Notify notifyMsg;
        protected LorriLia.CustomControl.ZenreNoResource ZenreNoResource1;
        protected LinkButton btnSelectAll;
        protected LinkButton btnClearAll;
        protected LorriLia.Component.Web.UI.OCGrid grdMembersList;
        protected LorriLia.Component.Web.UI.OcSmallButton btnSave;
        protected LorriLia.Component.Web.UI.OcSmallButton hypCancel;
        protected Label lblInstruction;

        public ApplicationType AType { get; set; } = ApplicationType.None;
        /// <summary>Where Save returns to (the hosting page).</summary>
        public string LocationUrl { get; set; } = string.Empty;
        public string CancelUrl { get; set; } = string.Empty;

        protected override void OnInit(EventArgs e)
        {
            this.Init += new EventHandler(this.Page_Init);
            this.Load += new EventHandler(this.Page_Load);
            this.btnSelectAll.Command += new CommandEventHandler(this.OnSelectAllCommand);
            this.btnClearAll.Command += new CommandEventHandler(this.OnClearAllCommand);
            this.btnSave.Click += new EventHandler(this.btnSave_Click);
            base.OnInit(e);
        }

        protected void Page_Init(object sender, EventArgs e)
        {
            ocr = new OCResources();
            grdMembersList.AllowPaging = false;
        }

        protected void Page_Load(object sender, EventArgs e)
        {
            hypCancel.NavigateUrl = CancelUrl;
            if (!IsPostBack)
            {
                grdMembersList.DataSource = new UserDB().GetUsersByGroup(SortByName.FirstName, SessionSettings.GroupId, UserType.LorriLiaUser, null);
                grdMembersList.DataBind();
                // The users already set for the current approver start checked.
                DataTable selected = new WorkflowDB().GetAutoApproveUsers(SessionSettings.UserId, SessionSettings.GroupId, (int)AType);
                foreach (GridItem gi in grdMembersList.Items)
                {
                    TextBox userId = (TextBox)gi.FindControl("UserId");
                    CheckBox chkSelectUser = (CheckBox)gi.FindControl("chkSelectUser");
                    if (userId != null && chkSelectUser != null)
                        chkSelectUser.Checked = selected.Select("userId = " + Convert.ToInt32(userId.Text)).Length > 0;
                }
            }
        }

        private void SetAll(bool isChecked)
        {
            foreach (GridItem gi in grdMembersList.Items)
            {
                CheckBox chkSelectUser = (CheckBox)gi.FindControl("chkSelectUser");
                if (chkSelectUser != null)
                    chkSelectUser.Checked = isChecked;
            }
        }

        public void OnSelectAllCommand(object source, CommandEventArgs e) { SetAll(true); }

        public void OnClearAllCommand(object source, CommandEventArgs e) { SetAll(false); }

        private void btnSave_Click(object sender, EventArgs e)
        {
            string userIdList = string.Empty;
            foreach (GridItem gi in grdMembersList.Items)
            {
                CheckBox chkSelectUser = (CheckBox)gi.FindControl("chkSelectUser");
                if (chkSelectUser != null && chkSelectUser.Checked)
                    userIdList = (userIdList == string.Empty ? string.Empty : userIdList + ",") + ((TextBox)gi.FindControl("UserId")).Text;
            }
            new WorkflowDB().SetAutoApprovalForUserList(SessionSettings.UserId, userIdList, SessionSettings.GroupId, (int)AType, true);
            Response.Redirect(LocationUrl);
        }
    }
}
