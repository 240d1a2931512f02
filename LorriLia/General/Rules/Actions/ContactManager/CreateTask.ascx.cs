/*
 * Lets a rule create a task against the record that fired it and assign it to a user chosen from
 * the session group. Page_Init builds the resource lookup and fills ddlUsers before any saved
 * values are restored. GetArgumentsList stores title, days until due and the chosen user id.
 * LoadValues restores those values, and ToString describes them. When the rule fires, Execute
 * parses the "applicationId_objectId" string and resolves the acting user's session. It builds a
 * TaskInfo whose due date is relative to now, replaces name placeholders in the subject, and
 * inserts the task through TaskDB.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using LorriLia.BusinessLayer;
using LorriLia.BusinessLayer.Account;
using LorriLia.BusinessLayer.Rules;
using LorriLia.DBLayer.Account;
using LorriLia.DBLayer.Framework;
using LorriLia.BusinessLayer.Desktop;
using static LorriLia.BusinessLayer.Framework.Constants;
using LorriLia.Utils;
using System.Collections.Generic;
using LorriLia.DBLayer.Desktop;
using LorriLia.BusinessLayer.Desktop.Tasks;
using LorriLia.DBLayer.Rules;
using TaskInfo = LorriLia.BusinessLayer.Desktop.Tasks.TaskInfo;

namespace LorriLia.General.Rules.Actions.ContactManager
{
    public class CreateTask : RuleBaseControls, IRulebaseActionControls, IRulebaseExecuteAllActions
    {
        protected Localize loc22;
        protected TextBox txtTitle;
        protected TextBox txtDays;
        protected DropDownList ddlUsers;

        private void Page_Init(object sender, EventArgs e)
        {
            ocr = new OCResources();
            // The list is filled during Init so the items exist before LoadValues, or posted data,
            // tries to select one of them.
            LoadData();
        }

        protected void Page_Load(object sender, EventArgs e)
        {

        }

        private void LoadData()
        {
            // Only real users of the current session's group are listed, sorted by display name.
            // Each item shows the full name with email and holds the user id as its value.
            List<UserInfo> userInfoList =
                    new UserDB().GetUsersByGroup(SortByName.DISPLAY_NAME, SessionSettings.GroupId, UserType.REAL, null);
            // Clearing first keeps a repeated call from duplicating entries.
            ddlUsers.Items.Clear();
            foreach (UserInfo uinfo in userInfoList)
            {
                ListItem itm = new ListItem(uinfo.FullNameWithEmail, uinfo.UserId.ToString());
                // The signed-in user starts out selected, so a new action defaults to assigning
                // the task to oneself.
                if (uinfo.UserId == SessionSettings.UserId)
                {
                    itm.Selected = true;
                }
                ddlUsers.Items.Add(itm);
            }
        }

        #region IRulebaseActionControls Members

        public void Execute(object appObject, ActionInfo info, object additionalParameter)
        {
            try
            {
                string[] args = info.ArgumentList;
                // Expects "applicationId_objectId", for example "7_220". Any other shape throws
                // and is wrapped by the catch below.
                string[] objInfo = ((string)additionalParameter).Split('_');
                int applicationId = Convert.ToInt32(objInfo[0]);
                int objectId = Convert.ToInt32(objInfo[1]);

               ProfileDB pdb = new ProfileDB();
                // A UserId of -1 (the system user) files the task under the group's first admin.
                ConfigureInfo uinfo = (info.UserId == -1) ? pdb.GetLoginSession((int)new GroupDB().GetGroupAdmins(info.GroupId)[0], info.GroupId) : pdb.GetLoginSession(info.UserId);

                TaskInfo tkinfo = new TaskInfo();
                tkinfo.Subject = args[0];
                // The due date keeps the current time of day: with "7", a task created Monday at
                // 14:00 is due the next Monday at 14:00.
                tkinfo.DueDate = DateTime.Now.AddDays(Convert.ToInt32(args[1]));
                // Owner, creator and modifier are all the resolved acting user. The user picked in
                // the dropdown goes only into TaskAssignments.
                tkinfo.TaskOwnerId = uinfo.UserId;
                tkinfo.CreatedByUserId = uinfo.UserId;
                tkinfo.ModifiedByUserId = uinfo.UserId;
                tkinfo.CreatedByTimestamp = DateTime.Now;
                tkinfo.ModifiedByTimestamp = DateTime.Now;
                tkinfo.ParentObjectType = (int)BusinessConstants.GetObjectTypeFromApplicationType(
                                                                    (ApplicationType)applicationId);
                tkinfo.ParentObjectId = objectId;
                // This is the user id string that GetArgumentsList took from
                // ddlUsers.SelectedValue.
                tkinfo.TaskAssignments = args[2];

                # region Replace user full name
                // ParentObjectType is stored as an int on TaskInfo, so it is cast back to
                // ObjectType for the name lookup.
                tkinfo.Subject = RulesUtils.ReplaceFullName(tkinfo.Subject,
                        (BusinessConstants.ObjectType)tkinfo.ParentObjectType, tkinfo.ParentObjectId);
                # endregion

                // Passed by reference to InsertTask; its value is not used afterwards.
                DateTime localeDateTime = DateTime.Now;

                TaskDB tdb = new TaskDB();
                tdb.InsertTask(tkinfo, uinfo, ref localeDateTime, true);


            }
            catch (Exception ex)
            {
                throw new OCException("Rules GrantAccess:Error performing rule action - Create Task", ex);
            }
        }

        public void TimedExecute(int ruleId, BusinessConstants.ObjectType parentObjectType, int parentId , ActionInfo actionInfo )
        {
            // There is no timed form of this action.
            throw new NotSupportedException();
        }

        public void ExecuteAll(object appObject ,ActionInfo info ,  object opt)
        {
            // Empty, so ExecuteAll creates no tasks.
            try
            {
            }
            catch (Exception ex)
            {
                throw new OCException("Rules GrantAccess:Error performing rule action - Create Task", ex);
            }
        }

        public bool IsUserFeedBack
        {
            get { return false; }
        }

        public bool IsErrorAction
        {
            get { return false; }
        }

        #endregion

        #region RulebaseControls Members

        //Title check
        public override string IsValid()
        {
            // The user dropdown is not checked. A DropDownList that has items reports its first
            // item as selected when none was chosen.
            string ret="";
            if ((!string.IsNullOrEmpty(txtTitle.Text)) && 
                ((!string.IsNullOrEmpty(txtDays.Text))) )
            {
            }
            else
            {
                ret = "Please enter a value in textbox.";
            }
            return ret;
        }

        public override string[] GetArgumentsList()
        {
            // Slot 2 holds a user id, not a name, and Execute copies it straight into
            // TaskAssignments.
            string[] retArg = new string[4];
            retArg[0] = txtTitle.Text.Trim();
            retArg[1] = txtDays.Text.Trim();
            retArg[2] = ddlUsers.SelectedValue;
            retArg[3] = string.Empty;
            return retArg;
        }

        public override void LoadValues(string arg1, string arg2, string arg3, string arg4)
        {
            txtTitle.Text = arg1;
            txtDays.Text = arg2;
            // A saved user id that is no longer in this group's list of real users is not selected.
            if (ddlUsers.Items.FindByValue(arg3) != null)
                ddlUsers.SelectedValue = arg3;
        }

        public override void SaveValues(out string string1, out string string2, out string string3, out string string4)
        {
            string1 = "";
            string2 = "";
            string3 = "";
            string4 = "";
        }

        public override string ToString()
        {
            // Reads SelectedItem.Text directly, so it needs at least one user in ddlUsers. The
            // days value is shown as typed.
            return string.Format("{0} <i>{1}</i> {2} <i>{3}</i> {4} <i>{5}</i>",
                ocr["Create Task with Subject:"],
                HttpUtility.HtmlEncode(txtTitle.Text.Trim()),
                ocr["and due date"],
                txtDays.Text.Trim(),
                ocr["days later and assign to"],
                ddlUsers.SelectedItem.Text);
        }

        #endregion

       #region Web Form Designer generated code
        /// <summary>
        /// InitializeComponent wires Page_Init before base.OnInit raises Init; without it neither
        /// ocr nor the user list would be set up.
        /// </summary>
        override protected void OnInit(EventArgs e)
        {
            //
            // CODEGEN: This call is required by the ASP.NET Web Form Designer.
            //
            InitializeComponent();
            base.OnInit(e);
        }
		
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.Load += new System.EventHandler(this.Page_Load);
            this.Init += new System.EventHandler(this.Page_Init);
        }
        #endregion

        #region Private Members
        /// <summary>
        /// Assigned in Page_Init and used only by ToString.
        /// </summary>
        OCResources ocr = null;
        #endregion
    }
}
