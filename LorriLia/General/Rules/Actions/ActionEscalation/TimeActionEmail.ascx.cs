/*
 * Lets a rule author enter email addresses in a textbox and, when the rule runs, mails each valid
 * address a report of the rule and the issues it matched. GetArgumentsList stores the raw text in
 * the first of four argument slots, LoadValues puts it back, and IsValid rejects an empty box.
 * Execute reads that stored text, splits it into addresses and passes them, with the issue ids and
 * the rule, to SendNotificationEmails. SendNotificationEmails builds one message per valid address
 * and only then sends them in order.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Text;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using LorriLia.DBLayer.Tracker;
using LorriLia.Utils;
using LorriLia.BusinessLayer.Rules;
using LorriLia.BusinessLayer.Tracker;
using LorriLia.DBLayer.Framework;
using LorriLia.Component.EMail;
using Constants = LorriLia.Utils.Constants;

namespace LorriLia.General.Rules.Actions.ActionEscalation
{
    public partial class TimeActionEmail : RuleBaseControls, IRulebaseActionControls
    {
        protected OCResources ocResources = null;
        private void Page_Init(object sender, EventArgs e)
        {
            ocResources = new OCResources();
        }
        protected void Page_Load(object sender, EventArgs e)
        {

        }

        protected override void OnInit(EventArgs e)
        {
            InitializeComponent();
            base.OnInit(e);
        }

        private void InitializeComponent()
        {
            this.Load += new EventHandler(Page_Load);
            this.Init += new EventHandler(Page_Init);
        }

        public override string IsValid()
        {
            string errorMessage = "";

            // IsNullOrEmpty lets text made only of spaces pass, and the saved rule then stores
            // that text as typed.
            if (string.IsNullOrEmpty(txtEmail.Text))
            {
                errorMessage = "Please enter a value in textbox.";
            }

            return errorMessage;
        }

        public override string[] GetArgumentsList()
        {
            // The text is stored unsplit; the addresses are separated only when the rule executes.
            return new string[4] { txtEmail.Text, string.Empty, string.Empty, string.Empty };
        }

        public override void LoadValues(string arg1, string arg2, string arg3, string arg4)
        {
            txtEmail.Text = arg1;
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
            // An empty textbox gives an empty summary rather than the label with nothing after it.
            if (txtEmail.Text.Equals(string.Empty))
            {
                return string.Empty;
            }
            // The summary is HTML, so the typed text is encoded to show as plain text inside the
            // italic tag.
            return string.Format("{0} <i>{1}</i>", ocResources["Send Email to"], HttpUtility.HtmlEncode(txtEmail.Text));
        }

        #region IRulebaseActionControls Members

        public void Execute(object appObject, LorriLia.BusinessLayer.Rules.ActionInfo actionInfo, object opt)
        {
            try
            {
                // opt must be a RuleTimeActionItem; any other type makes this cast throw, and the
                // catch below rethrows it.
                RuleTimeActionItem timeActionItem = (RuleTimeActionItem)opt;
                ArrayList actionsList = timeActionItem.GetActionsList();
                RulesInfo rulesInfo = timeActionItem.GetRules();
                string[] emailAddressArray = actionInfo.ArgumentList[0].Trim().Split(new char[] { ',', ' ' });

                SendNotificationEmails(actionsList, rulesInfo, emailAddressArray);
            }
            catch (Exception Ex)
            {
                throw Ex;
            }
        }

        private void SendNotificationEmails(ArrayList actions, RulesInfo rulesInfo, string[] emailAddressArray)
        {
            // A new resource object is assigned here, so the texts read below do not depend on
            // Page_Init having set ocResources.
            ocResources = new OCResources();
            TrackerDB trackerDB = new TrackerDB();
            List<MailMessageInfo> mailMessageArray = new List<MailMessageInfo>();
            foreach (string emailString in emailAddressArray)
            {
                // Entries that fail the address check are skipped silently and get no message.
                if (!Constants.IsValidEmailAddress(emailString))
                {
                    continue;
                }
                StringBuilder emailBodyText = new StringBuilder();
                // Every recipient gets the same body, and it lists every matched issue.
                emailBodyText.AppendFormat(
                        "<p><u>{0}:</u></p><b>Rule Name: </b>{1}<br/><br/><b>Condition:</b> {2}<br/>" +
                        "<b>Action:</b> {3}<br/>", ocResources["The following Rule has been executed"], rulesInfo.Name,
                        rulesInfo.GetConditionsString(), rulesInfo.GetActionsString());
                emailBodyText.AppendFormat(
                        "<p><u>{0}:</u> </p>",ocResources["The following issues matched the condition of this rule"]);
                ArrayList itemsIdArray = new ArrayList();

                // Issue details are loaded again for each recipient, so the number of lookups is
                // recipients times issues.
                for (int c = 0; c < actions.Count; c++)
                {
                    // Each element of actions must be a boxed int issue id, or this cast throws
                    // and the whole send is abandoned before any message goes out.
                    TrackerCaseInfo caseInfo = trackerDB.GetFieldValues((int)actions[c], false);
                    string caseDetail = trackerDB.GetCaseDetailString(rulesInfo.UserID, rulesInfo.GroupID, rulesInfo.SecondaryId, caseInfo);
                    emailBodyText.AppendFormat("<p>{0}</p><hr/>", caseDetail);
                }

                // Subject and both bodies come from the same rule and text, so every recipient's
                // message differs only in To. The plain-text body is derived from the HTML body.
                MailMessageInfo info2 = new MailMessageInfo
                {
                    From = GetSenderAddress(rulesInfo),
                    To = new EmailAddressInfo(emailString),
                    Subject = "[LorriLia] Executed Rule: " + rulesInfo.Name,
                    HtmlBody = emailBodyText.ToString(),
                    PlainTextTextAlternateBody = OCString.ConvertFromHtml(Convert.ToString(emailBodyText), false),
                    Priority = "Normal"
                };

                mailMessageArray.Add(info2);
            }

            // Messages are sent only after all bodies are built. An exception from SendMail stops
            // the remaining sends and is rethrown from Execute.
            foreach (MailMessageInfo messageInfo in mailMessageArray)
            {
                string sentMessage;
                string sendStatus;
                OCEmail.SendMail(messageInfo, out sendStatus, out sentMessage);
            }
        }

        /// <summary>
        /// This action has no timed form; callers must run it through Execute.
        /// </summary>
        public void TimedExecute(int ruleId, LorriLia.BusinessLayer.BusinessConstants.ObjectType parentObjectType, int parentId, ActionInfo actionInfo)
        {
            throw new NotSupportedException();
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
}
}
