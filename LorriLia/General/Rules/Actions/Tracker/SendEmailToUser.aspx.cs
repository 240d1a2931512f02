/*
 * Provides a rule action control that lets a user pick a member of the session group as an email
 * recipient and, when Execute is called, sends the new-ticket notification template for a tracker
 * case. During Init the combo box is filled with the group's users. GetArgumentsList stores the
 * chosen address as the first of four rule arguments, and LoadValues reselects that address when
 * the rule is shown again. Execute later receives that argument list together with the case and
 * its execution options, then gathers attachments, project details and a tracking ticket before
 * sending one email per valid address. Timed execution is not supported.
 */
using System;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Collections;
using System.Collections.Generic;
using LorriLia.Utils;
using LorriLia.Component;
using LorriLia.BusinessLayer;
using LorriLia.BusinessLayer.Account;
using LorriLia.BusinessLayer.Tracker;
using LorriLia.BusinessLayer.Template;
using LorriLia.DBLayer.Account;
using LorriLia.DBLayer.Tracker;
using LorriLia.DBLayer.Rules;
using LorriLia.DBLayer.Template;
using Telerik.Web.UI;
using LorriLia.BusinessLayer.Rules;

namespace LorriLia.General.Rules.Actions.Tracker
{
    public class SendEmailToUser : RuleBaseControls, IRulebaseActionControls
    {
        private bool mIsErrorAction;
        private bool mIsUserFeedBack;
        /// <summary>
        /// Execute creates this again before using it, so Execute does not depend on Page_Init
        /// having run.
        /// </summary>
        private OCResources ocr;
        protected Localize loc22;
        protected RadComboBox cmbEmailTo;

        /// <summary>
        /// appObject must be a TrackerCaseInfo and options an IssueActionExecuteInfo. A different
        /// type causes a cast exception, which the catch rethrows.
        /// </summary>
        public void Execute(object appObject, ActionInfo info, object options)
        {
            try
            {
                TrackerCaseInfo caseinfo = (TrackerCaseInfo)appObject;
                string[] invalues = info.ArgumentList;
                // This is the value GetArgumentsList saved in slot 0. It may hold several
                // addresses separated by commas or spaces.
                string emailAddresses = invalues[0];
                IssueActionExecuteInfo execInfo = (IssueActionExecuteInfo)options;

                TrackerDB trackerDB = new TrackerDB();
                List<string> attachList = trackerDB.GetAttachmentPaths(caseinfo.CaseId, execInfo.GroupId);
                TrackerProjectInfo projectInfo = trackerDB.GetProjectInfo(execInfo.ProjectId);
                
                String caseDetail = TrackerRules.GetCaseDetailString(execInfo.UserId, execInfo.GroupId, execInfo.ProjectId,
                    caseinfo, projectInfo, execInfo.FieldNames);

                emailAddresses = emailAddresses.Trim();
                // Both separators end a piece, so "a, b" splits into "a", "" and "b". The loop
                // below skips the empty piece.
                String[] addresses = emailAddresses.Split(new char[] { ',', ' ' });

                ocr = new OCResources();
                // A single ticket, built from the case id, project id and group, is shared by
                // every email sent in the loop below.
                string ticket = ocr.CreateTrackingTicket(caseinfo.CaseId.ToString(), caseinfo.ProjectId.ToString(),
                    execInfo.GroupId);

                ArrayList userdata = new ArrayList();
                ConfigureInfo info1 = new ConfigureInfo();
                // The sender name and address on each email come from the template sender of the
                // account that the case creator belongs to.
                AccountInfo mAccInfo = new AccountDB().GetAccountInfoFromUserId(caseinfo.CreatedById);
                Component.EMail.EmailAddressInfo ObjUser = new AccountDB().GetTemplateEmailSender(mAccInfo.AccountId);
                foreach (string address in addresses)
                {
                    // Entries that fail the address check are skipped without error, so one bad
                    // entry does not stop the others from being sent.
                    if (!LorriLia.Utils.Constants.IsValidEmailAddress(address))
                        continue;
                    if (address.Trim() != string.Empty)
                    {
                        // Each recipient gets a separate send call with the case fields, the
                        // attachment paths and the shared ticket. The address fills two
                        // consecutive parameters.
                        new TemplateDB().SendIssueTrackerSystemEmail(TemplateNameId.tNotificationOnNewTicket,
                        execInfo.UserId, execInfo.GroupId,
                        "LorriLia (Rule: " + execInfo.RuleName + ")",
                        caseinfo.CaseNum, caseinfo.Title, caseinfo.Description, caseinfo.CreatedByName,
                        caseinfo.CreatedDate, caseinfo.Status, caseinfo.Criticality, address, address,
                        string.Empty, ObjUser.Name, ObjUser.Email, attachList, string.Empty, string.Empty, caseinfo.ProjectName,
                        ticket, execInfo.RuleName, caseinfo.Category, caseinfo.Kind, caseinfo.Comments, caseinfo.Resolution);
                    }
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public void TimedExecute(int ruleId, BusinessConstants.ObjectType parentObjectType, int parentId,
            ActionInfo actionInfo)
        {
            // This action runs only through Execute, so any timed call throws.
            throw new NotSupportedException();
        }

        public bool IsUserFeedBack
        {
            get { return mIsUserFeedBack; }
        }

        public bool IsErrorAction
        {
            get { return mIsErrorAction; }
        }

        /// <summary>
        /// InitializeComponent must run before base.OnInit, because base.OnInit raises Init and
        /// Page_Init has to be attached by then.
        /// </summary>
        protected override void OnInit(EventArgs e)
        {
            // CODEGEN: This call is required by the ASP.NET Web Form Designer.
            InitializeComponent();
            base.OnInit(e);
        }

        /// <summary>
        ///		Required method for Designer support - do not modify
        ///		the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.Load += new System.EventHandler(this.Page_Load);
            this.Init += new System.EventHandler(this.Page_Init);
        }

        /// <summary>
        /// Runs on every request, postbacks included, so the combo box already has items when the
        /// posted selection or LoadValues looks for a value.
        /// </summary>
        private void Page_Init(object sender, System.EventArgs e)
        {
            ocr = new OCResources();
            loadDdlAction();
        }

        protected void Page_Load(object sender, System.EventArgs e)
        {
        }

        private void loadDdlAction()
        {
            // Clearing first stops a repeated load from duplicating entries.
            cmbEmailTo.Items.Clear();
            UserDB userDB = new UserDB();
            List<UserInfo> userlist = userDB.GetUsersByGroup(SortByName.ByFirstName, SessionSettings.GroupId, UserType.User, null);

            foreach (UserInfo user in userlist)
            {
                // Extranet users get a trailing # on the label, as in "Name (address)#". The item
                // value is always the bare address.
                String nameInfo = String.Format(user.IsExtranetUser ? "{0} ({1})#" : "{0} ({1})", user.FullName, user.EmailAddress);
                String valueInfo = user.EmailAddress;
                RadComboBoxItem item = new RadComboBoxItem(nameInfo, valueInfo);
                item.Selected = false;
                cmbEmailTo.Items.Add(item);
            }
            cmbEmailTo.DataBind();
        }

        public override string ToString()
        {
            // With nothing selected, the summary is empty. Otherwise the looked-up label is
            // followed by the selected item's text in italics.
            if (cmbEmailTo.SelectedValue.Equals(string.Empty))
            {
                return string.Empty;
            }
            return string.Format("{0} <i>{1}</i>", ocr["Send email to"], cmbEmailTo.SelectedItem.Text);
        }

        public override string IsValid()
        {
            return string.Empty;
        }

        /// <summary>
        /// Only slot 0 carries data: the selected address. Execute reads it back as invalues[0],
        /// and LoadValues receives it as arg1.
        /// </summary>
        public override string[] GetArgumentsList()
        {
            string[] list = new string[4];

            list[0] = cmbEmailTo.SelectedValue;
            list[1] = string.Empty;
            list[2] = string.Empty;
            list[3] = string.Empty;

            return list;
        }

        public override void LoadValues(string arg1, string arg2, string arg3, string arg4)
        {
            // If the saved address is not among the current group users, no item is found and the
            // selection stays empty.
            RadComboBoxItem item = cmbEmailTo.Items.FindItemByValue(arg1);
            if (item != null)
            {
                item.Selected = true;
            }
        }

        public override void SaveValues(out string string1,
            out string string2, out string string3, out string string4)
        {
            string1 = "";
            string2 = "";
            string3 = "";
            string4 = "";
        }
    }
}
