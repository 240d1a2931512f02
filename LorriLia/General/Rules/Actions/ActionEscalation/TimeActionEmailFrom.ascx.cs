/*
 * Rule action control that emails, per recipient, a summary of the rule that fired and the cases
 * it matched, taking each case's recipient from a user field chosen in the drop-down. Page_Init
 * lists the eligible fields for the tracker named by secid. The chosen field's display name is
 * stored as the first argument and is the only link to Execute. Execute loads each case, resolves
 * its address through GetToEmailAddress, groups cases by address in a hashtable, and sends one
 * HTML mail with a plain-text alternative to each address.
 */
using System;
using System.Text;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using LorriLia.Utils;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using LorriLia.DBLayer.Rules;
using LorriLia.DBLayer.Tracker;
using LorriLia.DBLayer.Framework;
using LorriLia.BusinessLayer.Rules;
using LorriLia.BusinessLayer.Tracker;
using LorriLia.Component.EMail;
using TrackerFieldsNameId = LorriLia.BusinessLayer.Tracker.TrackerFieldsNameId;

namespace LorriLia.General.Rules.Actions.ActionEscalation
{
    public partial class TimeActionEmailFrom : RuleBaseControls, IRulebaseActionControls
    {
        /// <summary>
        /// Neither flag is assigned after initialization in this class, so both properties report
        /// false.
        /// </summary>
        private bool mIsUserFeedBack = false;
        private bool mIsErrorAction = false;
        private OCResources ocr = null;

        private void Page_Init(object sender, EventArgs e)
        {
            ocr = new OCResources();

            //Get the tracker table ID
            int secId = (String.IsNullOrEmpty(Request.QueryString["secid"])) ? -1 : Convert.ToInt32(Request.QueryString["secid"]);

            TrackerDB db = new TrackerDB();
            DataTable dt = db.GetFieldNames(secId);

            loadDdlEmailTo(ref dt);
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

        private void loadDdlEmailTo(ref DataTable dt)
        {
            // Item values run 1, 2, 3 in the order items are added and only increase when an item
            // is added; they are never read back, since the stored argument is the item text.
            int itemNumer=1;

            ddlEmailToField.Items.Clear();

            foreach (DataRow dr in dt.Rows)
            {
                // Ids above CustomSplitters are custom fields, of which only USER-typed ones are
                // offered, with the type compared case-insensitively; at or below it, only the
                // three built-in user fields are offered.
                if ((int)dr["id"] > (int)TrackerFieldsNameId.CustomSplitters)
                {
                    //Controls
                    switch ( ((string)dr["type"]).ToUpper() )
                    {
                        case "USER":
                            ListItem lst = new ListItem(dr["name"].ToString(), (itemNumer++).ToString());
                            // Every item starts unselected so LoadValues can mark exactly one; a
                            // drop-down with two selected items fails when rendered.
                            lst.Selected = false;
                            ddlEmailToField.Items.Add(lst);

                            break;
                    }
                }
                else
                {
                    TrackerFieldsNameId fld = (TrackerFieldsNameId)dr["id"];
                    switch (fld)
                    {
                            
                        case TrackerFieldsNameId.AssignedTo:
                        case TrackerFieldsNameId.CreatedBy:
                        case TrackerFieldsNameId.ModifiedBy:
                            {
                                ListItem lstIt = new ListItem(dr["name"].ToString(), (itemNumer++).ToString());
                                lstIt.Selected = false;
                                ddlEmailToField.Items.Add(lstIt);
                                break;
                            }
                    }
                }
            }
        }

        public override string ToString()
        {
            // Needs at least one item in the list, since SelectedItem is otherwise null; with
            // nothing chosen, the first item is described.
            return string.Format("{0} <i>{1}</i>", ocr["Send an Email message to the user from field "], ddlEmailToField.SelectedItem.Text);
        }

        public override string IsValid()
        {   
            return string.Empty;
        }

        public override string[] GetArgumentsList()
        {
            // The field's display name, not the item value, is saved, so a rule resolves
            // recipients only while the field keeps that name.
            return new string[4] { ddlEmailToField.SelectedItem.Text, string.Empty, string.Empty, string.Empty };
        }

        public override void LoadValues(string arg1, string arg2, string arg3, string arg4)
        {
            // FindByText returns null when the saved name is no longer in the list; the list then
            // keeps its first item.
            ListItem item = ddlEmailToField.Items.FindByText(arg1);
            if (item != null)
                item.Selected = true;
        }

        public override void SaveValues(out string string1, out string string2, out string string3, out string string4)
        {
            string1 = "";
            string2 = "";
            string3 = "";
            string4 = "";
        }

        #region IRulebaseActionControls Members

        public void Execute(object appObject, LorriLia.BusinessLayer.Rules.ActionInfo info, object opt)
        {
            try
            {
                // A local resource lookup is made so Execute does not depend on Page_Init having
                // set the field.
                OCResources ocr = new OCResources();

                string[] args = info.ArgumentList;

                string emailColumnName = args[0];

                RulesInfoDB rulesDB = new RulesInfoDB();
               
                RuleTimeActionItem timeActionItem = (RuleTimeActionItem)opt;
                ArrayList actionsList = timeActionItem.GetActionsList();

                RulesInfo rulesInfo = timeActionItem.GetRules();

                StringBuilder actionDetail = new StringBuilder();
                actionDetail.AppendFormat("{0}: <br/>{1}Rule Name : </span>{2} <br/> {1}Condition : </span>{3}<br/>",
                                            ocr["The following Rule has been executed"],
                                            "<span style='font-weight:bold;'>",
                                            rulesInfo.Name,
                                            rulesInfo.GetConditionsString());
                actionDetail.AppendFormat("{0}: <br/>", ocr["The following issues matched this condition of the rule"]);

                TrackerDB trackerDB = new TrackerDB();
                // Field names are read for the rule's SecondaryId here, not for the query string's
                // secid.
                DataTable dt = trackerDB.GetFieldNames(rulesInfo.SecondaryId);
                List<MailMessageInfo> mailsMessageInfoArray = new List<MailMessageInfo>();
                Hashtable toEmailStringToTrackerCaseInfoList = new Hashtable();


                for (int i = 0; i < actionsList.Count; i++)
                {
                    // Each case is loaded once; a case whose chosen field yields no address is
                    // left out of every mail.
                    TrackerCaseInfo trackerCaseInfo = trackerDB.GetFieldValues((int)actionsList[i], false);
                    string toEmailAddress = GetToEmailAddress(trackerCaseInfo, emailColumnName, dt);
                    if (toEmailAddress == string.Empty)
                        continue;
                    // For cases 10 and 11 sharing one address and case 12 with none, one mail
                    // lists 10 and 11 and case 12 is skipped. Keys compare case-sensitively, so
                    // addresses differing only in letter case get separate mails.
                    if (toEmailStringToTrackerCaseInfoList.ContainsKey(toEmailAddress))
                    {
                        List<TrackerCaseInfo> itemIds = (List<TrackerCaseInfo>)toEmailStringToTrackerCaseInfoList[toEmailAddress];
                        itemIds.Add(trackerCaseInfo);
                        toEmailStringToTrackerCaseInfoList[toEmailAddress] = itemIds;

                    }
                    else
                    {
                        List<TrackerCaseInfo> itemIds = new List<TrackerCaseInfo>();
                        itemIds.Add(trackerCaseInfo);
                        toEmailStringToTrackerCaseInfoList.Add(toEmailAddress, itemIds);
                    }
                }

                // A Hashtable enumerates in no guaranteed order, so mails are not sent in case
                // order.
                foreach (string toEmailAddressToWrite in toEmailStringToTrackerCaseInfoList.Keys)
                {
                    List<TrackerCaseInfo> caseInfoList = (List<TrackerCaseInfo>)toEmailStringToTrackerCaseInfoList[toEmailAddressToWrite];
                    if (caseInfoList.Count == 0)
                        continue;
                    StringBuilder emailBodyText = new StringBuilder();
                    emailBodyText.Append(actionDetail.ToString());
                    // Numbering restarts at 1 for each recipient, and every body begins with the
                    // same rule header built above.
                    int counter = 1;
                    foreach (TrackerCaseInfo trackerCaseInfo in caseInfoList)
                    {
                        string caseDetail = trackerDB.GetCaseDetailString(rulesInfo.UserID, rulesInfo.GroupID, rulesInfo.SecondaryId, trackerCaseInfo);
                        emailBodyText.AppendFormat("<br/>{0}.  {1}", counter++, caseDetail);
                    }

                    MailMessageInfo info2 = new MailMessageInfo
                    {
                        From = GetSenderAddress(rulesInfo),
                        To = new EmailAddressInfo(toEmailAddressToWrite),
                        Subject = "[LorriLia] Executed Rule: " + rulesInfo.Name,
                        HtmlBody = emailBodyText.ToString(),
                        PlainTextTextAlternateBody = OCString.ConvertFromHtml(emailBodyText.ToString(), false),
                        Priority = "Normal"
                    };
                    // A send failure is caught here and the loop moves on, so one bad address does
                    // not stop mails to the rest.
                    try
                    {

                        string sentMessage, sendStatus;
                        OCEmail.SendMail(info2, out sendStatus, out sentMessage);
                    }
                    catch (Exception ex)
                    {
                        // The log entry names the recipient and method so a failed mail can be
                        // traced.
                        OCLogger.WriteError("Unable to send Time Action Email To: " + toEmailAddressToWrite + ": TimeActionEmailFrom.Execute(),  Error:  " + ex.Message);
                    }
                }

           }
            catch (Exception Ex)
            {
                // Any failure outside a single send propagates out of Execute.
                throw Ex;
            }
        }

        /// <summary>
        /// Rows are indexed by the numeric value of the field enum, so the table must be ordered so
        /// that row position equals field id. A custom user field is found by its name among the
        /// ids above CustomSplitters.
        /// </summary>
        private string GetToEmailAddress(TrackerCaseInfo trackerCaseInfo, string emailFieldName, DataTable fieldNames)
        {
            string retValue = string.Empty;

            // The three built-in fields are tested in this order with exact, case-sensitive name
            // comparison, so if a name matched more than one, CreatedBy would win.
            if (emailFieldName == (string)fieldNames.Rows[(int)TrackerFieldsNameId.CreatedBy]["name"])
            {
                retValue = trackerCaseInfo.CreatedByEmailAddress;
            }
            else if (emailFieldName == (string)fieldNames.Rows[(int)TrackerFieldsNameId.ModifiedBy]["name"])
            {
                retValue = trackerCaseInfo.ModifiedByEmailAddress;

            }
            else if (emailFieldName == (string)fieldNames.Rows[(int)TrackerFieldsNameId.AssignedTo]["name"])
            {
                retValue = trackerCaseInfo.AssignedEmailAddress;
            }
            else
            {
                // A custom USER field holds the chosen user's address as its value.
                DataRow[] userFields = fieldNames.Select("id > " + (int)TrackerFieldsNameId.CustomSplitters + " AND name = '" + emailFieldName.Replace("'", "''") + "'");
                // Quotes in the name are doubled because the filter is a DataTable expression,
                // where a lone quote would end the string literal. The Udfs index is the field id
                // minus UdfFieldsStart, so id UdfFieldsStart + 2 reads Udfs[2], and a null value
                // becomes an empty string through Convert.ToString.
                if (userFields.Length != 0)
                    retValue = Convert.ToString(trackerCaseInfo.Udfs[(int)userFields[0]["id"] - (int)TrackerFieldsNameId.UdfFieldsStart]);
            }

            // Trimming lets addresses that differ only by surrounding spaces group together, and
            // an empty result tells Execute to skip the case.
            return retValue.Trim();
        }

        public void TimedExecute(int ruleId, LorriLia.BusinessLayer.BusinessConstants.ObjectType parentObjectType, int parentId, ActionInfo actionInfo)
        {
            // Only Execute is supported; timed execution always throws.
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
        #endregion
}
}
