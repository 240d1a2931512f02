/*
 * Pulls mail from a project's POP mailbox and turns new messages into tracker issues. For each
 * waiting background job, CheckAndAddNewIssues(int) loads the mailbox settings and connects. It
 * compares the server UIDLs with the stored ones, downloads and saves the new messages and stores
 * their UIDLs, and drops stored UIDLs the server no longer has. It can also delete stored messages
 * from the server. The connection is closed in a finally block whenever one was created, and each
 * project's outcome is written back through UpdateBackgroundManagerResult, with BackgroundJobError
 * as the error text shared with JobBase.
 */
using System;
using System.Collections.Generic;
using LorriLia.BusinessLayer.Tracker;
using LorriLia.Component.EMail;
using LorriLia.DBLayer;
using LorriLia.DBLayer.Tracker;
using LorriLia.Tools.Utility;
using LorriLia.Utils;

namespace LorriLia.General.Quartz.Net
{
    public class IssueTrackerEmailExtractJob : JobBase
    {
        public const string GroupName = "Issue Tracker Email Extract";

        protected override void RunJob()
        {
            try
            {
                // Per-project failures are caught inside CheckAndAddNewIssues(int), so this catch
                // only sees errors outside that handling, such as reading the waiting jobs or
                // recording a result.
                CheckAndAddNewIssues();
            }
            catch (Exception exp)
            {
                log?.WriteError($"{GetType().Name}: RunJob()",
                    nameof(IssueTrackerEmailExtractJob) + " failed. Error : " + exp.Message, null);
            }
        }

        public void CheckAndAddNewIssues(int projectId)
        {
            // log is only set by JobBase.Execute, so when this public method is reached another
            // way, a log named "Emails" is created here first.
            if (log == null)
            {
                log = AppSettings.SetNewLog("Emails");
            }

            log?.WriteMethod(projectId);
            if (log == null)
            {
                log = AppSettings.SetNewLog("Emails");
            }

            OCPop ocPop = null;
            try
            {
                var trackerEmailDb = new TrackerEmailDB();
                var trackerEmailPopInfo = trackerEmailDb.GetTrackerEmailPopInfo(projectId, false)[0];

                if (trackerEmailPopInfo == null)
                {
                    log?.WriteError(nameof(CheckAndAddNewIssues),
                        $"trackerEmailPopInfo is null for project: {projectId}", null);
                    return;
                }

                // This is cleared before connecting so that an earlier project's error is not
                // recorded against this one; the catch below sets it again on failure.
                BackgroundJobError = string.Empty;
                ConnectToPopServer(out ocPop, trackerEmailPopInfo);
                log?.WriteInfo("Pop Server", "Connected");

                // The order matters here. The sync stores the UIDLs of newly downloaded messages
                // before ProcessDeletedEmails reads the stored list, so those messages are among
                // the ones removed from the server.
                SyncUidlBetweenStoreAndPopServer(ocPop, trackerEmailPopInfo);
                log?.WriteInfo("Pop Server", "SyncUidlBetweenStoreAndPopServer Done");
                ProcessDeletedEmails(trackerEmailPopInfo, ocPop);
                log?.WriteInfo("Pop Server", "ProcessDeletedEmails Done");
            }
            catch (Exception exp)
            {
                BackgroundJobError = exp.Message;
                log?.WriteError(nameof(CheckAndAddNewIssues) + " Failed", exp.Message, null);
            }
            finally
            {
                // ocPop is assigned inside ConnectToPopServer before Connect is tried, so a failed
                // connection still reaches Disconnect here; a failure to disconnect is only
                // logged.
                if (ocPop != null)
                {
                    try
                    {
                        ocPop.Disconnect();
                        log?.WriteInfo("Pop Server", "Disconnected");
                    }
                    catch (Exception exp)
                    {
                        log?.WriteInfo("Pop Server", "Cannot disconnect pop server: " + exp.Message);
                    }
                }

                // Because this runs in finally, the result is recorded after the early return for
                // missing settings and after an exception.
                UpdateBackgroundManagerResult(GroupName, projectId);
            }
        }

        public void CheckAndAddNewIssues()
        {
            var waitingJobs = BackgroundJobsWaitingExecution(GroupName);
            foreach (var job in waitingJobs)
            {
                CheckAndAddNewIssues(job.PrimaryId);
            }
        }

        private void DownloadEmailsToTheBinder(TrackerEmailInfo trackerEmailPopInfo, List<string> uidls, OCPop ocPop)
        {
            // A null result aborts the sync with an exception before the caller stores this
            // batch's UIDLs; an empty list saves nothing.
            var messages = ocPop.RetrieveMessages(uidls);
            if (messages == null)
            {
                log?.WriteError("TransferEmailsFromPopAccount", ocPop.LastErrorHtml, null);
                throw new OCException(ExceptionType.SystemError, "Could not retrieve messages from pop server: " + ocPop.Host);
            }
            else if (messages.Count > 0)
            {
                var trackerEmailDb = new TrackerEmailDB();
                for (var i = 0; i < messages.Count; i++)
                {
                    var message = messages[i];
                    log?.WriteDebug("Message Id:", message.MessageId, null);
                    // Messages whose sender equals the mailbox login are not saved, but the caller
                    // still stores their UIDLs, so they are not fetched again.
                    if (!MessageSentFromPopLoginName(message, ocPop))
                    {
                        trackerEmailDb.SaveMessageAsIssue(trackerEmailPopInfo, message);                        
                    }
                }
            }
        }

        private bool MessageSentFromPopLoginName(OCMailMessage message, OCPop ocPop)
        {
            // A logon name with the seven-character "recent:" prefix is compared without that
            // prefix; the comparison is exact and case-sensitive.
            var fromAddress = ocPop.LogonName.StartsWith("recent:") ? ocPop.LogonName.Substring(7) : ocPop.LogonName;
            return fromAddress == message.FromAddress;
        }

        private void ConnectToPopServer(out OCPop ocPop, TrackerEmailInfo trackerEmailPopInfo)
        {
            // SSL is used only when InserverSecurity is exactly "Y".
            ocPop = new OCPop
            {
                Host = trackerEmailPopInfo.PopServer,
                LogonName = trackerEmailPopInfo.PopLogin,
                LogonPassword = trackerEmailPopInfo.PopPassword,
                Ssl = trackerEmailPopInfo.InserverSecurity == "Y",
                Port = trackerEmailPopInfo.InserverPort
            };
            // On failure the session log and the error log are written before the throw, so the
            // caller's catch records the message and its finally still disconnects.
            if (!ocPop.Connect())
            {
                var ex = $"Could not connect to pop server: {ocPop.Host} for Binder: {trackerEmailPopInfo.ProjectId}";
                log?.WriteError("ConnectToPopServer", ex, null);
                log?.WriteError("Session Log", ocPop.SessionLogHtml, null);
                log?.WriteError("Pop Server Error Log", ocPop.LastErrorHtml, null);
                throw new OCException(ExceptionType.SystemError, ex);
            }

            log?.WriteDebug("Session Log", ocPop.SessionLogHtml, null);
        }

        private void ProcessDeletedEmails(TrackerEmailInfo trackerEmailInfo, OCPop ocPop)
        {
            // When messages are not left on the server, every UIDL stored for the project is
            // deleted from the mailbox, including those from earlier runs, not just this run's
            // downloads.
            if (!trackerEmailInfo.LeaveMessage)
            {
                var trackerEmailDb = new TrackerEmailDB();
                var uidlsInPopAccount = trackerEmailDb.GetTrackerEmailUidls(trackerEmailInfo.ProjectId);
                ocPop.DeleteByUidlList(uidlsInPopAccount);
            }
        }

        private void SyncUidlBetweenStoreAndPopServer(OCPop ocPop, TrackerEmailInfo trackerEmailInfo)
        {
            var trackerEmailDb = new TrackerEmailDB();
            var uidlsInPopServer = ocPop.GetUidls();
            List<string> uidlsToBeInserted;
            List<string> uidlsToBeDeleted;
            var uidlsInPopAccount = trackerEmailDb.GetTrackerEmailUidls(trackerEmailInfo.ProjectId);
            DBUtils.CompareStringList(uidlsInPopAccount, uidlsInPopServer, out uidlsToBeInserted, out uidlsToBeDeleted);

            log?.WriteDebug("Pop Server", "Uidl From Store: " + uidlsInPopAccount.Count, null);
            log?.WriteDebug("Pop Server", "Uidl From Pop Server: " + uidlsInPopServer.Count, null);
            log?.WriteDebug("Pop Server", $"Uidl To be added ({uidlsToBeInserted.Count}): {string.Join(", ", uidlsToBeInserted)}", null);
            log?.WriteDebug("Pop Server", $"Uidl To be removed ({uidlsToBeDeleted.Count}): {string.Join(", ", uidlsToBeDeleted)}", null);

            if (uidlsToBeInserted.Count > 0)
            {
                // The UIDLs are stored after the download, so a message that fails to download is
                // fetched again on later runs.
                DownloadEmailsToTheBinder(trackerEmailInfo, uidlsToBeInserted, ocPop);
                trackerEmailDb.InsertTrackerUidls(trackerEmailInfo.ProjectId, uidlsToBeInserted);
            }

            if (uidlsToBeDeleted.Count > 0)
            {
                // This removes stored UIDLs for messages the server no longer holds, keeping the
                // store in step with the mailbox.
                trackerEmailDb.DelTrackerEmailUidls(trackerEmailInfo.ProjectId, uidlsToBeDeleted);
            }
        }
    }
}
