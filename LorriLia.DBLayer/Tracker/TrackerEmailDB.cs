/*
 * Reads and writes the e-mail capture settings of tracker projects and turns incoming mail into
 * tracker issues. The class inherits the base class's command-building calls. Each operation first
 * names a stored procedure, then adds its parameters, then runs Fill or ExecuteNonQuery, so those
 * steps share one pending command and must stay in that order. A set of message UIDLs per project
 * records which mails have already been captured. SaveMessageAsIssue builds a case from a message,
 * inserts it, runs the save rules, optionally mails a tracking link, and then stores the
 * attachments and inline content as documents on the case.
 */
namespace LorriLia.DBLayer.Tracker
{
    using LorriLia.BusinessLayer.Extranet.User;
    using LorriLia.BusinessLayer.Extranet.Utility;
    using LorriLia.BusinessLayer.Template;
    using LorriLia.BusinessLayer.Tracker;
    using LorriLia.Utils;
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.IO;
    using Constants = LorriLia.Utils.Constants;

    /// <summary>
    /// Every public and protected method here sets up its own stored-procedure call through the
    /// inherited helpers before executing it, so calls on one instance should not be interleaved.
    /// </summary>
    public class TrackerEmailDB : LorriLiaDB
    {
        /// <summary>
        /// Character-length ceiling for issue descriptions built from mail bodies in
        /// GetIssueDescription; text at or above it is tidied, converted or truncated.
        /// </summary>
        private const int ResolutionSizeLimit = 40000;
        
        public TrackerEmailDB(string connectionString)
            : base(connectionString)
        {
            
        }

        public TrackerEmailDB()
            : base(false)
        {
            
        }

        /// <summary>
        /// Returns one TrackerEmailInfo per row of the first result table, or null (not an empty
        /// array) when the data set is empty.
        /// </summary>
        public TrackerEmailInfo[] GetTrackerEmailPopInfo(int projectId, bool isAuto)
        {
            TrackerEmailInfo[] TEI = null;

            SetSPDataAdapter("GetTrackerEmailInfoSP");
            AddParameter("@projectId", projectId);
            AddParameter("@isAuto", isAuto);
            DataSet dataSet = Fill();

            if (!OCExtension.IsEmpty(dataSet))
            {
                TEI = new TrackerEmailInfo[dataSet.Tables[0].Rows.Count];

                for (int i = 0; i < dataSet.Tables[0].Rows.Count; ++i)
                {
                    DataRow row = dataSet.Tables[0].Rows[i];
                    // Columns that may be DBNull fall back to defaults: security "N", port 110,
                    // and -1 for group and extranet item. The other columns are cast directly and
                    // assume non-null values.
                    TEI[i] = new TrackerEmailInfo(Convert.ToInt32(row["projectId"]),
                        (string)row["popServer"],
                        (string)row["popLogin"],
                        (string)row["popPassword"],
                        Convert.ToInt32(row["statusId"]),
                        Convert.ToInt32(row["criticalityId"]),
                        Convert.ToInt32(row["categoryId"]),
                        Convert.ToInt32(row["kindId"]),
                        Convert.ToInt32(row["assignedTo"]),
                        Convert.ToBoolean(row["leaveMessage"]),
                        Convert.ToInt32(row["syncInterval"]),
                        Convert.ToInt32(row["lastModifiedUserId"]),
                        (DateTime)row["lastModifiedDateTime"],
                        OCConvert.ReplaceDBNull(row["inserverSecurity"], "N"),
                        OCConvert.ReplaceDBNull(row["inserverPort"], 110),
                        OCConvert.ReplaceDBNull(row["groupId"], -1),
                        OCConvert.ReplaceDBNull(row["eItemId"], -1));
                }
            }

            return TEI;
        }

        /// <summary>
        /// The three POP string parameters are sized at 255. The user id is passed separately from
        /// tei, and the last-modified fields held in tei are not sent.
        /// </summary>
        public void Update(int projectId, bool isEnable, TrackerEmailInfo tei, int userId)
        {
            SetSPDataAdapter("UpdTrackerEmailInfoSP");
            AddParameter("@projectId", projectId);
            AddParameter("@userId", userId);
            AddParameter("@isEnable", isEnable);
            AddParameter("@popServer", tei.PopServer, 255);
            AddParameter("@popLogin", tei.PopLogin, 255);
            AddParameter("@popPassword", tei.PopPassword, 255);
            AddParameter("@statusId", tei.StatusId);
            AddParameter("@criticalityId", tei.CriticalityId);
            AddParameter("@categoryId", tei.CategoryId);
            AddParameter("@kindId", tei.KindId);
            AddParameter("@assignedTo", tei.AssignedTo);
            AddParameter("@leaveMessage", tei.LeaveMessage);
            AddParameter("@inserver_security", tei.InserverSecurity);
            AddParameter("@inserver_port", tei.InserverPort);
            AddParameter("@groupId", tei.GroupId);
            AddParameter("@syncInterval", tei.SyncInterval);
            ExecuteNonQuery();
        }

        /// <summary>
        /// Stores all UIDLs in one transaction with one procedure call per UIDL, so the set is
        /// committed together or not at all.
        /// </summary>
        public void InsertTrackerUidls(int projectId, List<string> uidlList)
        {
            // With ReadUncommitted, other readers can see the inserted rows before the commit.
            InitTransaction(IsolationLevel.ReadUncommitted);
            try
            {
                // Each pass sets the procedure again so that every UIDL gets a fresh parameter set
                // rather than piling parameters onto the previous call.
                foreach (string uidl in uidlList)
                {
                    SetSPDataAdapter("InsTrackerEmailMessageIdsSP");
                    AddParameter("@projectId", projectId);
                    AddParameter("@messageId", uidl);
                    ExecuteNonQuery();
                }
                Commit();
            }
            catch (Exception)
            {
                Rollback();
            }
            finally
            {
                // Close runs on both the commit and the rollback path, releasing the transaction's
                // connection.
                Close();
            }
        }

        public void DelTrackerEmailUidls(int projectId, List<string> uidlList)
        {
            // The whole list is packed into one string for an SQL IN clause, so a single procedure
            // call deletes all the given UIDLs.
            string uidls = DBUtils.ConvertGenericListStringToSqlInParameter(uidlList);
            SetSPCommand("DelTrackerEmailUidlSP");
            AddParameter("@projectId", projectId);
            AddParameter("@uidls", uidls);
            ExecuteNonQuery();
        }

        /// <summary>
        /// Reads the same procedure as GetTrackerEmailMessageIds but returns an empty list, never
        /// null, when no rows come back.
        /// </summary>
        public List<string> GetTrackerEmailUidls(int projectId)
        {
            SetSPDataAdapter("GetTrackerEmailMessageIdsSP");
            AddParameter("@projectId", projectId);
            DataSet dataSet = Fill();
            var result = new List<string>();
            if (!OCExtension.IsEmpty(dataSet))
                foreach (DataRow row in dataSet.Tables[0].Rows)
                    result.Add((string)row["messageId"]);
            return result;
        }

        /// <summary>
        /// Returns null when no rows come back, unlike GetTrackerEmailUidls.
        /// InsertTrackerEmailMessageIdsInCache accepts that null as a list that needs no duplicate
        /// check.
        /// </summary>
        protected List<TrackerEmailMessageId> GetTrackerEmailMessageIds(int projectId)
        {
            SetSPDataAdapter("GetTrackerEmailMessageIdsSP");
            AddParameter("@projectId", projectId);
            DataSet dataSet = Fill();
            if (dataSet == null || dataSet.Tables[0].Rows.Count <= 0)
            {
                return null;
            }
            var trackerEmailMessageIdArray = new List<TrackerEmailMessageId>();
            foreach (DataRow row in dataSet.Tables[0].Rows)
            {
                var trackerEmailMessageId = new TrackerEmailMessageId
                {
                    MessageId = (string)row["messageId"]
                };
                trackerEmailMessageIdArray.Add(trackerEmailMessageId);
            }
            return trackerEmailMessageIdArray;
        }

        /// <summary>
        /// Deletes one message id of a project. The message id parameter is sized at 2048
        /// characters.
        /// </summary>
        protected void DelTrackerEmailMessageIds(int projectId, string messageId)
        {
            SetSPDataAdapter("DelTrackerEmailMessageIdsSP");
            // For the NotAvailable sentinel the parameter is declared only by type and size,
            // without passing projectId as its value.
            if (projectId == Constants.NotAvailable)
            {
                AddParameter("@projectId", SqlDbType.Int, 4);
            }
            else
            {
                AddParameter("@projectId", projectId);
            }
            AddParameter("@messageId", messageId, 2048);
            ExecuteNonQuery();
        }

        /// <summary>
        /// Inserts messageId unless it is already in the preloaded list. A null list skips the
        /// check and always inserts. The list itself is not updated, so one list loaded before a
        /// batch will not catch duplicates within that batch.
        /// </summary>
        protected void InsertTrackerEmailMessageIdsInCache(List<TrackerEmailMessageId> trackerEmailMessageIdArray, int projectId, string messageId)
        {
            if (trackerEmailMessageIdArray != null)
            {
                TrackerEmailMessageId trackerEmailMessageId = FindMessagePresentInList(trackerEmailMessageIdArray, messageId);
                if (trackerEmailMessageId != null)
                {
                    return;
                }
            }
            SetSPDataAdapter("InsTrackerEmailMessageIdsSP");
            AddParameter("@projectId", projectId);
            AddParameter("@messageId", messageId);
            ExecuteNonQuery();
        }

        private static TrackerEmailMessageId FindMessagePresentInList(List<TrackerEmailMessageId> trackerEmailMessageIdArray, string messageId)
        {
            // Returns the first entry whose MessageId equals messageId by case-sensitive ordinal
            // comparison, or null when there is none.
            return trackerEmailMessageIdArray.Find(x => x.MessageId == (messageId));
        }

        public void UpdateTrackerEmailLastMessage(int projectId, string messageId)
        {
            SetSPDataAdapter("UpdTrackerEmailLastMessageSP");
            AddParameter("@projectId", projectId);
            AddParameter("@messageId", messageId);
            ExecuteNonQuery();
        }

        /// <summary>
        /// Creates an issue from one mail. The order is: build the case, insert it, reload it, run
        /// the rules, send the optional notification, then add the attachments. The attachments
        /// need the caseId returned by the insert.
        /// </summary>
        public void SaveMessageAsIssue(TrackerEmailInfo trackerEmailInfo, Component.EMail.OCMailMessage message)
        {
            TrackerDB trackerDB = new TrackerDB();
            // The list values (status, criticality, category, kind) of the project are loaded once
            // and shared by the four setters below.
            DataSet dataSetListValues = trackerDB.GetFieldListValues(trackerEmailInfo.ProjectId);
            TrackerCaseInfo trackerCaseInfo = new TrackerCaseInfo {
                Title = message.Subject,
                Description = GetIssueDescription(message),
            };
            // Each setter copies an id and its display text only when the configured id is not
            // NotAvailable and is present in the project's list. Otherwise the case keeps its
            // default for that field.
            SetTrackerCaseInfoStatusValues(trackerEmailInfo, dataSetListValues, trackerCaseInfo);
            SetTrackerCaseInfoCriticalityValues(trackerEmailInfo, dataSetListValues, trackerCaseInfo);
            SetTrackerCaseInfoCategoryValues(trackerEmailInfo, dataSetListValues, trackerCaseInfo);
            SetTrackerCaseInfoKindValues(trackerEmailInfo, dataSetListValues, trackerCaseInfo);
            trackerCaseInfo.AssignedId = trackerEmailInfo.AssignedTo;
            trackerCaseInfo.ExternalEmailAddress = message.From.Email;
            trackerCaseInfo.IsExternal = true;
            // Creation and modification times are both set from the one DateTime.Now value, so
            // they are identical.
            trackerCaseInfo.CreatedDate = trackerCaseInfo.ModifiedDate = DateTime.Now;
            TrackerProjectInfo trackerProjectInfo = new TrackerDB().GetProjectInfo(trackerEmailInfo.ProjectId);
            // The rule context acts as the last user who modified the capture settings, while the
            // mail sender stands in as both the contact name and the e-mail address.
            ConfigureInfo configureInfo = new ConfigureInfo
            {
                UserId = trackerEmailInfo.LastModifiedUserId,
                GroupId = trackerProjectInfo.GroupId,
                EmailAddress = trackerCaseInfo.ExternalEmailAddress,
                Name = trackerCaseInfo.ExternalEmailAddress,
                AccountId = new LorriLia.DBLayer.Account.AccountDB().GetAccountInfoFromUserId(trackerEmailInfo.LastModifiedUserId).AccountId
            };
            DataTable dataTableRuleActions = null;
            // InsertCase receives trackerCaseInfo and the rule-action table by ref. A negative
            // return is treated as failure and stops processing before any rule, mail or
            // attachment work.
            int caseId = new TrackerDB().InsertCase(trackerEmailInfo.ProjectId, trackerProjectInfo.ProjectName, ref trackerCaseInfo, string.Empty, true, configureInfo, ref dataTableRuleActions);
            if (caseId < 0)
            {
                throw new OCException(ExceptionType.DatabaseInteractionError, "Could not insert the issue in the database");
            }
            // Reloads the stored case by the CaseId on the object passed to InsertCase, so the
            // rules and notification below see the values as saved, including the display names.
            trackerCaseInfo = new TrackerDB().GetFieldValues(trackerCaseInfo.CaseId, false);
            object[] attachment = null;
            List<String> noTrigger = new List<String>();
            LorriLia.DBLayer.Rules.RuleBaseDB.RunRule(5, "SAVEORUPDATE", trackerCaseInfo, null, out attachment, noTrigger, "IssueTrackerNotifications", "POST", trackerEmailInfo.ProjectId, dataTableRuleActions, configureInfo, -1);
            // A tracking mail to the sender is sent only when the capture settings name an
            // extranet item.
            if (trackerEmailInfo.ExtranetItemId != Constants.NotAvailable)
            {
                // The case id is passed as 0 here, so the encrypted link carries the project and
                // e-mail address but not this case.
                string trackingUrl = CreateTrackingUrl(trackerProjectInfo.GroupId, trackerEmailInfo.ExtranetItemId, trackerCaseInfo.ExternalEmailAddress, trackerEmailInfo.ProjectId, 0);
                var trackerSettings = new IssueTrackerSettings
                {
                    GroupID = trackerProjectInfo.GroupId,
                    ItemID = trackerEmailInfo.ExtranetItemId,
                    IsSecure = false,
                    EMailAddress = trackerCaseInfo.ExternalEmailAddress
                };
                var templateDB = new LorriLia.DBLayer.Template.TemplateDB();
                templateDB.SendExtranetIssueTrackerEmail(
                        TemplateNameId.PortalIssueTrackerIssueNotification,
                        trackerSettings.UserID,
                        trackerSettings.GroupID,
                        trackerCaseInfo.CaseNum,
                        trackerCaseInfo.Title,
                        trackerCaseInfo.Description,
                        trackerProjectInfo.ProjectName,
                        trackerCaseInfo.Status,
                        trackerCaseInfo.Criticality,
                        trackingUrl,
                        string.Empty,
                        trackerCaseInfo.ExternalEmailAddress,
                        string.Empty,
                        trackerCaseInfo.AssignedName,
                        trackerCaseInfo.AssignedEmailAddress,
                        string.Empty,
                        trackerCaseInfo.ExternalEmailAddress,
                        trackerCaseInfo.Category,
                        trackerCaseInfo.Kind,
                        trackerCaseInfo.Comments,
                        trackerCaseInfo.Resolution);
                // Disconnects the SMTP connection right after the single send.
                templateDB.DisconnectSMTP();
            }
            // Regular attachments are stored first, then inline related content. Both become
            // documents linked to caseId.
            AddMessageAttachmentsToIssue(trackerEmailInfo, message, trackerProjectInfo, caseId);
            AddMessageRelatedContentAsAttachmentToIssue(trackerEmailInfo, message, trackerProjectInfo, caseId);
        }

        /// <summary>
        /// Kind, category, criticality and status use the same lookup, each on its own table of
        /// dataSetListValues. For example, KindId 3 matches the "kind" row whose id is 3, and that
        /// row's value becomes trackerCaseInfo.Kind.
        /// </summary>
        private static void SetTrackerCaseInfoKindValues(TrackerEmailInfo trackerEmailInfo, DataSet dataSetListValues, TrackerCaseInfo trackerCaseInfo)
        {
            if (trackerEmailInfo.KindId != Constants.NotAvailable)
            {
                foreach (DataRow row in dataSetListValues.Tables["kind"].Rows)
                {
                    if (Convert.ToInt32(row["id"]) == trackerEmailInfo.KindId)
                    {
                        trackerCaseInfo.KindId = trackerEmailInfo.KindId;
                        trackerCaseInfo.Kind = (string)row["value"];
                        // The first matching row wins. Later rows with the same id are ignored.
                        break;
                    }
                }
            }
        }

        private static void SetTrackerCaseInfoCategoryValues(TrackerEmailInfo trackerEmailInfo, DataSet dataSetListValues, TrackerCaseInfo trackerCaseInfo)
        {
            if (trackerEmailInfo.CategoryId != Constants.NotAvailable)
            {
                foreach (DataRow row in dataSetListValues.Tables["category"].Rows)
                {
                    if (Convert.ToInt32(row["id"]) == trackerEmailInfo.CategoryId)
                    {
                        trackerCaseInfo.CategoryId = trackerEmailInfo.CategoryId;
                        trackerCaseInfo.Category = (string)row["value"];
                        break;
                    }
                }
            }
        }

        private static void SetTrackerCaseInfoCriticalityValues(TrackerEmailInfo trackerEmailInfo, DataSet dataSetListValues, TrackerCaseInfo trackerCaseInfo)
        {
            if (trackerEmailInfo.CriticalityId != Constants.NotAvailable)
            {
                foreach (DataRow row in dataSetListValues.Tables["criticality"].Rows)
                {
                    if (Convert.ToInt32(row["id"]) == trackerEmailInfo.CriticalityId)
                    {
                        trackerCaseInfo.CriticalityId = trackerEmailInfo.CriticalityId;
                        trackerCaseInfo.Criticality = (string)row["value"];
                        break;
                    }
                }
            }
        }

        private static void SetTrackerCaseInfoStatusValues(TrackerEmailInfo trackerEmailInfo, DataSet dataSetListValues, TrackerCaseInfo trackerCaseInfo)
        {
            if (trackerEmailInfo.StatusId != Constants.NotAvailable)
            {
                foreach (DataRow row in dataSetListValues.Tables["status"].Rows)
                {
                    if (Convert.ToInt32(row["id"]) == trackerEmailInfo.StatusId)
                    {
                        trackerCaseInfo.StatusId = trackerEmailInfo.StatusId;
                        trackerCaseInfo.Status = (string)row["value"];
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// Builds HTML for the issue description. HTML bodies are sanitized and shrunk in steps
        /// until they are under ResolutionSizeLimit. Plain text is HTML-converted and cut when it
        /// is too long.
        /// </summary>
        private string GetIssueDescription(Component.EMail.OCMailMessage message)
        {
            string issueDescription = string.Empty;
            bool isPlainText = false;
            if (message.HasHtmlBody)
            {
                // The HTML body is sanitized before it is measured, so the length checks apply to
                // the sanitized markup.
                issueDescription = new Ganss.Xss.HtmlSanitizer().Sanitize(message.HtmlBody);
                if (issueDescription.Length >= ResolutionSizeLimit)
                {
                    // A 45,000-character sanitized body is first tidied. If it is still at or
                    // above 40,000, the text of message.Body (not the sanitized HTML) is used
                    // instead and treated as plain text.
                    issueDescription = TidyHtml.MSWordTidy(issueDescription);
                    if (issueDescription.Length >= ResolutionSizeLimit)
                    {
                        issueDescription = TidyHtml.Html2Text(message.Body);
                        isPlainText = true;
                    }
                }
            }
            else
            {
                // Mails without an HTML body use the plain-text alternate, which always takes the
                // plain-text path below.
                issueDescription = message.PlainTextTextAlternateBody;
                isPlainText = true;
            }
            if (isPlainText)
            {
                // Example: 50,000 characters of text are cut with a limit of 39,500 (40,000 -
                // 500), converted to HTML, and then marked with the overflow note. The
                // 500-character margin leaves room for that conversion and the note.
                if (issueDescription.Length >= ResolutionSizeLimit)
                {
                    issueDescription = OCString.TruncateStr(issueDescription, ResolutionSizeLimit - 500);
                    issueDescription = OCString.ConvertHtml(issueDescription);
                    issueDescription += "<br/>** String size exceeded **";
                }
                else
                {
                    issueDescription = OCString.ConvertHtml(issueDescription);
                }
            }
            // Tags for inline related content are replaced with a placeholder text, since that
            // content is stored as separate attachments by
            // AddMessageRelatedContentAsAttachmentToIssue.
            return Component.EMail.OCMailUtils.RemoveRelatedContentImageTag(issueDescription, "-- see attached image --");
        }

        private static void AddMessageRelatedContentAsAttachmentToIssue(TrackerEmailInfo trackerEmailInfo, Component.EMail.OCMailMessage message, TrackerProjectInfo trackerProjectInfo, int caseId)
        {
            // Each inline item becomes its own document on the case, under the item's file name.
            foreach (Component.EMail.RelatedContentInfo relatedContentInfo in message.RelatedContent)
            {
                string file = relatedContentInfo.FileName;
                AddAttachmentToIssue(trackerEmailInfo.LastModifiedUserId, caseId, relatedContentInfo.RelatedContentStream, trackerProjectInfo.GroupId, file);
            }
        }

        private static void AddMessageAttachmentsToIssue(TrackerEmailInfo trackerEmailInfo, Component.EMail.OCMailMessage message, TrackerProjectInfo trackerProjectInfo, int caseId)
        {
            // Returns early when the message reports no attachments, without reading
            // AttachmentList.
            if (message.NumAttachments <= 0)
                return;
            foreach (Component.EMail.AttachmentInfo attachmentInfo in message.AttachmentList)
            {
                string file = attachmentInfo.FileName;
                AddAttachmentToIssue(trackerEmailInfo.LastModifiedUserId, caseId, attachmentInfo.AttachmentStream, trackerProjectInfo.GroupId, file);
            }
        }

        /// <summary>
        /// Stores one stream as a document in the project's group, linked to caseId, at parent 0,
        /// attributed to lastModifiedUserId. Both callers ignore the returned value.
        /// </summary>
        private static int AddAttachmentToIssue(int lastModifiedUserId, int caseId, Stream stream, int groupId, string file)
        {
            var docDB = new LorriLia.DBLayer.Desktop.DocumentDB();
            int parentId = 0;
            int returnVal = docDB.InsertFileAndDocument(groupId, file, stream, parentId, "", "", "N", 5, 1, caseId, "", lastModifiedUserId, string.Empty, "Group Name", "User Name", true);

            return returnVal;
        }

        public string CreateTrackingUrl(int groupId, int itemId, string email, int projectId, int caseId)
        {
            string testString = string.Format("{0},{1},{2}", projectId, email, caseId);
            var accountDb = new LorriLia.DBLayer.Account.AccountDB();
            BusinessLayer.Account.OCSysInfo ocSysInfo = accountDb.GetLicenseInformationFromDatabase();
            string serialNumber = ocSysInfo.SerialNumber;
            // The last four characters of the license serial number are passed to ExSecurity
            // together with the group, item and text. A serial number shorter than four characters
            // makes Substring throw ArgumentOutOfRangeException.
            var exSecurity = new ExSecurity(groupId, itemId, testString, serialNumber.Substring(serialNumber.Length - 4));
            // No separator is added after ExternalSiteRoot, so the setting must end with a slash
            // for the path to join correctly.
            string result = string.Format("{0}CustomerPortal/users/Feature.aspx?id={1}", AppSettings.ExternalSiteRoot, exSecurity.EncryptedId);
            return result;
        }

        /// <summary>
        /// Outputs default to DateTime.MinValue and an empty string. They are replaced only when
        /// the first row exists and its error column is not DBNull.
        /// </summary>
        public void GetTrackerEmailCaptureStatus(int projectId, out DateTime lastCaptureDate, out string error)
        {
            error = string.Empty;
            lastCaptureDate = DateTime.MinValue;
            SetSPDataAdapter("GetTrackerLastSyncStatusSP");
            AddParameter("@projectId", projectId);
            DataSet dataSet = Fill();
            if (dataSet != null && dataSet.Tables.Count > 0 && dataSet.Tables[0].Rows.Count > 0 &&
                !(dataSet.Tables[0].Rows[0]["error"] == Convert.DBNull))
            {
                // The date column is converted to the user's time zone inside the data set before
                // it is read, so lastCaptureDate is returned in that zone.
                OCDateTime.ConvertToUserTz(dataSet, "lastCaptureDate", 0, true, null);
                lastCaptureDate = (DateTime)dataSet.Tables[0].Rows[0]["lastCaptureDate"];
                error = (string)dataSet.Tables[0].Rows[0]["error"];
                // The literal text "NULL" in the error column is returned as an empty string, the
                // same as having no error.
                error = (error == "NULL") ? string.Empty : error;
            }
        }
    }
}
