/*
 * Turns a posted extranet issue form into a saved tracker case, then runs the tracker rules and
 * emails notifications. SaveFormValues drives the flow: it decrypts the project id, CaptureValues
 * parses the posted keys into a TrackerCaseInfo, SetAssignedToId applies the default assignee,
 * InsertNewIssue stores the case, RunTheRules reloads the stored values and runs the post-save
 * rules, and SendEmailNotification mails the submitter and, on request, a copy. The posted
 * collection and tracker info are given in the constructor and shared by every step, and failures
 * are reported through Error rather than thrown.
 */
using System;
using System.Text;
using System.Web;
using System.Web.UI;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Data;
using LorriLia.BusinessLayer.Account;
using LorriLia.BusinessLayer.Extranet;
using LorriLia.BusinessLayer.Rules;
using LorriLia.BusinessLayer.Template;
using LorriLia.BusinessLayer.Tracker;
using LorriLia.Component.EMail;
using LorriLia.DBLayer.Account;
using LorriLia.DBLayer.Extranet;
using LorriLia.DBLayer.Rules;
using LorriLia.DBLayer.Template;
using LorriLia.DBLayer.Tracker;
using LorriLia.Utils;
using Constants = LorriLia.Utils.Constants;
using User=LorriLia.BusinessLayer.Extranet.User;
using TrackerFieldsNameId = LorriLia.BusinessLayer.Tracker.TrackerFieldsNameId;
using AppFeatureCodeId = LorriLia.BusinessLayer.Framework.Constants.ApplicationType;
using Details = LorriLia.BusinessLayer.Extranet.Xml.Details;

namespace LorriLia.General.Extranet.PublishNew
{
    public class PublishTrackerForm
    {
        protected ExtranetTrackerInfo _info;
        protected NameValueCollection _nvc;
        protected StringBuilder sb;

        private string _error = string.Empty;
        protected OCResources ocr = new OCResources();

        /// <summary>
        /// Both the posted collection and the tracker info are only held, not copied; every later
        /// step reads from them.
        /// </summary>
        public PublishTrackerForm(NameValueCollection nvc, ref ExtranetTrackerInfo info)
        {
            _nvc = nvc;
            _info = info;
        }

        /// <summary>
        /// Holds the message of the last failure; it is only meaningful after a method has returned
        /// false.
        /// </summary>
        public string Error
        {
            get { return _error; }
        }

        /// <summary>
        /// Decrypts the id the form footer carried and converts it; Convert.ToInt32 throws on
        /// non-numeric text, so a malformed value raises instead of yielding a number below 1.
        /// </summary>
        protected int DecodeProjectId(string pid)
        {
            return Convert.ToInt32(Utils.OCSecurity.DecryptString(pid));
        }

        protected string CreateTrackingUrl(int groupId, int itemId, string email, int projectId, int caseId)
        {
            TrackerEmailDB trackerEmailDB = new TrackerEmailDB();
            return trackerEmailDB.CreateTrackingUrl(groupId, itemId, email, projectId, caseId);
        }

        /// <summary>
        /// Reads every posted key of the form "prefix_number", maps the number to a fixed tracker
        /// field or a user-defined field, and returns false with Error set if any conversion
        /// throws.
        /// </summary>
        protected bool CaptureValues(out TrackerCaseInfo trackerCaseInfo, bool isSecure)
        {
            bool ret = false;
            trackerCaseInfo = new TrackerCaseInfo();
            try
            {
                string[] allKeys = _nvc.AllKeys;
                // A secure portal takes the address of the signed-in extranet user; an open form
                // uses whatever the visitor typed in userEmail.
                trackerCaseInfo.ExternalEmailAddress = (isSecure) ? SessionSettings.ExtranetEmailAddress : _nvc["userEmail"];
                trackerCaseInfo.CreatedByName = "Customer Portal user";
                int pos, id;
                for (int i = 0; i < allKeys.Length; i++)
                {
                    pos = allKeys[i].IndexOf("_");
                    // Keys without an underscore, or starting with one, are not field inputs and
                    // are skipped.
                    if (pos <= 0) continue;

                    // Only the text after the first underscore is parsed, so "x_abc" is skipped
                    // while "x_3" yields field 3.
                    if (!int.TryParse(allKeys[i].Substring(pos + 1), out int parsedId))
                    {
                        continue;
                    }

                    id = parsedId;
                    switch (id)
                    {
                        case (int)TrackerFieldsNameId.Status:
                            // List values are posted as "id~text": "3~Open" gives StatusId 3 and
                            // Status "Open", while a bare "3" keeps the id and uses the
                            // unspecified label.
                            string[] status = _nvc[allKeys[i]].Split('~');
                            trackerCaseInfo.StatusId = Convert.ToInt32(status[0]);
                            trackerCaseInfo.Status = (status.Length == 1) ? "-- Unspecified --" : status[1];
                            break;
                        case (int)TrackerFieldsNameId.Criticality:
                            string[] critical = _nvc[allKeys[i]].Split('~');
                            trackerCaseInfo.CriticalityId = Convert.ToInt32(critical[0]);
                            trackerCaseInfo.Criticality = (critical.Length == 1) ? "-- Unspecified --" : critical[1];
                            break;
                        case (int)TrackerFieldsNameId.Kind:
                            string[] kind = _nvc[allKeys[i]].Split('~');
                            trackerCaseInfo.KindId = Convert.ToInt32(kind[0]);
                            trackerCaseInfo.Kind = (kind.Length == 1) ? "-- Unspecified --" : kind[1];
                            break;
                        case (int)TrackerFieldsNameId.Category:
                            string[] category = _nvc[allKeys[i]].Split('~');
                            trackerCaseInfo.CategoryId = Convert.ToInt32(category[0]);
                            trackerCaseInfo.Category = (category.Length == 1) ? "-- Unspecified --" : category[1];
                            break;
                        case (int)TrackerFieldsNameId.Title:
                            string v = _nvc[allKeys[i]];
                            // An empty title is filled from the value of the next posted key, cut
                            // to its first 50 characters.
                            if (v == string.Empty)
                                v = _nvc[allKeys[i + 1]].Length > 50 ? _nvc[allKeys[i + 1]].Substring(0, 50) : _nvc[allKeys[i + 1]];
                            trackerCaseInfo.Title = v.Trim();
                            break;
                        case (int)TrackerFieldsNameId.Description:
                            trackerCaseInfo.Description = _nvc[allKeys[i]];
                            break;
                        case (int)TrackerFieldsNameId.Resolution:
                            trackerCaseInfo.Resolution = _nvc[allKeys[i]];
                            break;
                        case (int)TrackerFieldsNameId.Comments:
                            trackerCaseInfo.Comments = _nvc[allKeys[i]];
                            break;
                    }

                    // Any id above 15 is also stored as a user-defined field numbered from 1, so
                    // key "f_17" sets field 2.
                    if (id > 15)
                    {
                        trackerCaseInfo.SetUdf(id - 15, _nvc[allKeys[i]]);
                    }
                }
                ret = true;
            }
            catch (System.Exception e)
            {
                _error = e.Message;
            }
            return ret;
        }

        /// <summary>
        /// Stores the visitor's name and email in the issueTrackerExtranet cookie.
        /// </summary>
        public void SaveCookie(Page page, string name, string email)
        {
            OcCookie ocCookie = new OcCookie(page, "issueTrackerExtranet");
            ocCookie.SetValue("Name", name);
            ocCookie.SetValue("Email", email);
            ocCookie.Save(page);
        }

        /// <summary>
        /// Returns false with Error set at the first failing step; on success caseId is the new
        /// case id, otherwise it stays NotAvailable or the failed insert result.
        /// </summary>
        public bool SaveFormValues(Page page, ref User.IssueTrackerSettings settings, ref ExtranetTrackerInfo info, out int caseId)
        {
            caseId = Constants.NotAvailable;

            int projectId = DecodeProjectId(_nvc["id"]);
            // A decrypted id below 1 is rejected before any form value is read or stored.
            if (projectId < 1)
            {
                _error = "No valid project ID was found!";
                return false;
            }
            else
            {
                TrackerCaseInfo trackerCaseInfo;
                if (!CaptureValues(out trackerCaseInfo, settings.IsSecure))
                    return false;
                else
                {       
                    // On an open form the typed address becomes the settings' external address so
                    // later steps use it.
                    if (!settings.IsSecure) 
                        settings.ExternalEmailAddress = trackerCaseInfo.ExternalEmailAddress;

                    SetAssignedToId(settings, trackerCaseInfo);
                    DataTable fieldNames;
                    // The insert must come before the rules, since the rules need the stored case
                    // and the field names table that InsertCase fills.
                    caseId = InsertNewIssue(settings, projectId, trackerCaseInfo, out fieldNames);
                    if (caseId > 0)
                    {
                        // The reloaded case replaces the captured one, so the emails are built
                        // from the values as stored after the insert.
                        trackerCaseInfo = RunTheRules(trackerCaseInfo, fieldNames);
                    }
                    else
                    {
                        _error = "The issue could not be saved!";
                        return false;
                    }
                    // Only open forms remember the visitor; a secure portal already knows the user
                    // from the session.
                    if (!settings.IsSecure) 
                        SaveCookie(page, _nvc["userFullname"], _nvc["userEmail"]);
                    // The overall result now depends only on the emails; a failure there also
                    // removes the case just saved.
                    bool ret = SendEmailNotification(settings, caseId, projectId, trackerCaseInfo);

                    return ret;
                }
            }
        }

        /// <summary>
        /// Picks the template by portal type, builds the link to include, then sends up to two
        /// messages; any exception deletes the case and records the message.
        /// </summary>
        private bool SendEmailNotification(User.IssueTrackerSettings settings, int caseId, int ProjectId, TrackerCaseInfo trackerCaseInfo)
        {
            bool ret = false;
            try
            {
                TemplateNameId tnId = (settings.IsSecure) ? TemplateNameId.Extranet_IssueTracker_IssueAdded_Trigger : TemplateNameId.Extranet_IssueTracker_Create_Issue_Registration;

                string projectName = (new TrackerDB()).GetProjectInfo(ProjectId).ProjectName;   
                string trkUrl = CreateTrackingUrl(settings.GroupID, settings.ItemID, _nvc["userEmail"], ProjectId, caseId);
                string hpUrl = BusinessLayer.Extranet.Utility.Urls.GetExtranetHomePageUrl(settings.GroupID);
                // The tracking link is sent only when a tracking ticket is required; otherwise the
                // link points to the extranet home page.
                string extranetUrl = (_info.TrackingTicketRequired) ? trkUrl : hpUrl;
                string userName = "Customer Portal user";            
		        string admEmail = settings.EMailAddress;

                // The hvCM2M field carries the copy-to-me address; that copy is sent from the
                // submitter's own address.
                if (_nvc["hvCM2M"] != string.Empty)
                {
                    SendExtranetEmail(tnId, settings, trackerCaseInfo, projectName, extranetUrl, userName, admEmail,
                                       trackerCaseInfo.ExternalEmailAddress, trackerCaseInfo.ExternalEmailAddress, 
                                       _nvc["hvCM2M"], _nvc["hvCM2M"]);
                }
                // The sender of the main message is the template sender configured for the account
                // that owns the signed-in extranet user.
                int accountId = (new AccountDB()).GetAccountInfoFromUserId(SessionSettings.ExtranetUserId).AccountId;
                EmailAddressInfo sender = (new AccountDB()).GetTemplateEmailSender(accountId);
                
                if (_nvc["userEmail"] != string.Empty)
                {
                    SendExtranetEmail(tnId, settings, trackerCaseInfo, projectName, extranetUrl, userName, admEmail,
                                  sender.Name, sender.Email, _nvc["userEmail"], _nvc["userEmail"]);
                }
                ret = true;
            }
            catch (System.Exception e)
            {
                // Deleting the case keeps a failed notification from leaving a stored issue the
                // submitter was never told about.
                if (caseId != Constants.NotAvailable)
                {
                    TrackerDB trackerDB = new TrackerDB();
                    trackerDB.DeleteCase(caseId, settings.UserID, settings.GroupID, true);
                }
                _error = e.Message;
            }

            return ret;
        }

        /// <summary>
        /// Reloads the case by the CaseId carried on the object InsertCase received by reference,
        /// then runs the IssueTracker SAVEORUPDATE rules in the POST phase with the field names
        /// from the insert.
        /// </summary>
        private static TrackerCaseInfo RunTheRules(TrackerCaseInfo trackerCaseInfo, DataTable fieldNames)
        {
            trackerCaseInfo = (new TrackerDB()).GetFieldValues(trackerCaseInfo.CaseId, false);
            List<string> lstResult = new List<string>();
            object[] outData;
            RuleBaseDB.RunRule((int)AppFeatureCodeId.IssueTracker, "SAVEORUPDATE", trackerCaseInfo, null, out outData, lstResult, "IssueTrackerNotifications", "POST", trackerCaseInfo.ProjectId, fieldNames, SessionSettings.GetExtranetConfigureInfo(), -1);
            return trackerCaseInfo;
        }

        /// <summary>
        /// Stamps created and modified with the same UTC time, marks the case as external and owned
        /// by the extranet user, and returns the id InsertCase produced.
        /// </summary>
        private static int InsertNewIssue(User.IssueTrackerSettings settings, int ProjectId, TrackerCaseInfo trackerCaseInfo, out DataTable fieldNames)
        {
            trackerCaseInfo.CreatedDate = trackerCaseInfo.ModifiedDate = DateTime.UtcNow;
            TrackerDB trackerDB = new TrackerDB();
            // Must be assigned before it can be passed by ref; InsertCase fills it.
            fieldNames = null;
            ConfigureInfo configureInfo = SessionSettings.GetExtranetConfigureInfo();
            // The configure info is given the extranet user's email as its name before it is
            // passed to InsertCase.
            configureInfo.Name = SessionSettings.ExtranetEmailAddress;
            
            trackerCaseInfo.ExternalItemId = settings.ItemID;
            trackerCaseInfo.IsExternal = true; 
            trackerCaseInfo.CreatedById = SessionSettings.ExtranetUserId;
            int caseId = trackerDB.InsertCase(ProjectId, string.Empty, ref trackerCaseInfo, string.Empty, true, configureInfo, ref fieldNames);

            return caseId;
        }

        /// <summary>
        /// Reads the default assignee from the AssignedToId value under AssignedTo in step 4 of the
        /// feature settings; NotAvailable leaves the case unassigned.
        /// </summary>
        private static void SetAssignedToId(User.IssueTrackerSettings settings, TrackerCaseInfo trackerCaseInfo)
        {
            Details details = settings.FeatureItem.Items.Get("step", "4");
            int assignedTo = Convert.ToInt32(details.Items.Get("AssignedTo").Items.Get("AssignedToId").Value);
            if (assignedTo != Constants.NotAvailable)
            {
                trackerCaseInfo.AssignedId = assignedTo;
            }
        }

        /// <summary>
        /// Each call uses its own TemplateDB and disconnects SMTP after sending, so consecutive
        /// calls do not share a connection.
        /// </summary>
        protected void SendExtranetEmail(TemplateNameId tnId, User.IssueTrackerSettings settings, TrackerCaseInfo tci, string projectName, string extranetUrl, string extranetUserName, string extranetUserEmail, string fromName, string fromAddress, string toName, string toEmail)   
        {
            TemplateDB templateDB = new TemplateDB();

            templateDB.SendExtranetIssueTrackerEmail(tnId, settings.UserID, settings.GroupID, tci.CaseNum, tci.Title, tci.Description, 
                projectName, tci.Status, tci.Criticality, extranetUrl, extranetUserName, 
                extranetUserEmail, toName, toEmail, string.Empty, fromName, fromAddress, tci.Category, tci.Kind, 
                tci.Comments, tci.Resolution);
            templateDB.DisconnectSMTP();
        }
    }
}
