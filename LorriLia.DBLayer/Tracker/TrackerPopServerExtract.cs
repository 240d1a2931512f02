/*
 * Pulls mail from each project's POP mailbox into the issue tracker. CheckAndAddNewIssues loads
 * the mailbox settings, then for each mailbox connects, syncs the server's message ids against the
 * ids stored for the project, and optionally deletes the stored messages from the server. The sync
 * computes new and vanished ids with CompareList, downloads and saves the new messages as issues,
 * skipping ones sent from the mailbox's own login, and then updates the stored id list. A failure
 * in one mailbox is logged, and the loop moves on to the next.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using LorriLia.BusinessLayer.Tracker;

using LorriLia.DBLayer.Tracker;
using LorriLia.Utils;
using LorriLia.Tools.Utility;
using LorriLia.Component.EMail;
using LorriLia.DBLayer.Account;
using LorriLia.Tools;

namespace LorriLia.DBLayer.Tracker
{
    public class TrackerPopServerExtract
    {
        /// <summary>
        /// projectId defaults to -1 and, together with isAuto, is passed straight to
        /// GetTrackerEmailPopInfo, which decides which mailboxes come back.
        /// </summary>
        public static void CheckAndAddNewIssues(bool isAuto, int projectId = -1)
        {
            Log log = AppSettings.SetNewLog("IssueTrackerEmailCapture");
            log.WriteInfo("CheckAndAddNewIssues", "Started");

            var trackerEmailDb = new TrackerEmailDB();
            var trackerEmailPopInfos = trackerEmailDb.GetTrackerEmailPopInfo(projectId, isAuto);
            if (trackerEmailPopInfos == null)
            {
                log.WriteDebug("TransferEmailsFromPopAccount", "trackerEmailPopInfos is null ");
                return;
            }
            log.WriteDebug("TransferEmailsFromPopAccount", "trackerEmailPopInfos.Count: " + trackerEmailPopInfos.Length);

            OCPop objOcPop = null;

            foreach (var trackerEmailPopInfo in trackerEmailPopInfos)
            {
                try
                {
                    // Order matters here: the sync inserts the new ids before ProcessDeletedEmails
                    // reads the stored list, so freshly downloaded messages are included in the
                    // deletion.
                    ConnectToPopServer(out objOcPop, trackerEmailPopInfo);
                    log.WriteInfo("Pop Server", "Connected");
                    SyncUidlBetweenStoreAndPopServer(objOcPop, trackerEmailPopInfo, log);
                    log.WriteInfo("Pop Server", "SyncUidlBetweenStoreAndPopServer Done");
                    ProcessDeletedEmails(trackerEmailPopInfo, objOcPop);
                    log.WriteInfo("Pop Server", "ProcessDeletedEmails Done");
                }
                catch (Exception ex)
                {
                    log.WriteError("Pop Server", ex.Message);
                    log.WriteError("Pop Server", ex.StackTrace);
                }
                finally
                {
                    // A disconnect error is only logged as info, so it cannot escape the loop or
                    // stop the next mailbox.
                    if (objOcPop != null) try { objOcPop.Disconnect(); log.WriteInfo("Pop Server", "Disconnected"); } catch (Exception exx) { log.WriteInfo("Pop Server", "Cannot disconnect pop server: " + exx.Message); }
                }
            }
            // Disposed after all mailboxes are handled.
            log.Dispose();
        }

        private static void DownloadEmailsToTheBinder(TrackerEmailInfo trackerEmailPopInfo, List<string> uidls, OCPop ocPop, Log log)
        {
            // A null result, unlike an empty list, means the retrieval failed; throwing here means
            // the caller's InsertTrackerUidls is never reached.
            var mbMailMessage = ocPop.RetrieveMessages(uidls);
            if (mbMailMessage == null)
            {
                log.WriteError("TransferEmailsFromPopAccount", ocPop.LastErrorHtml);
                throw new OCException(ExceptionType.OtherException, "Could not retrieve messages from pop server: " + ocPop.Host);
            }

            if (mbMailMessage.Count > 0)
            {
                var trackerEmailDb = new TrackerEmailDB();
                for (int i = 0; i < mbMailMessage.Count; i++)
                {
                    var aMessage = mbMailMessage[i];
                    log.WriteDebug("Message Id:", aMessage.MessageId);

                    // Messages whose sender equals the login name are skipped, yet the caller
                    // still stores their ids, so they are not fetched again.
                    if (MessageSentFromPopLoginName(aMessage, ocPop))
                    {
                        // It is issue tracker email, must skip to save
                        continue;
                    }
                    trackerEmailDb.SaveMessageAsIssue(trackerEmailPopInfo, aMessage);
                }
            }
        }

        private static bool MessageSentFromPopLoginName(OCMailMessage message, OCPop ocPop)
        {
            // Drops a leading "recent:" (seven characters), so a login of recent:name compares as
            // name; the comparison is exact and case-sensitive.
            var popMailFrom = ocPop.LogonName.StartsWith("recent:")? ocPop.LogonName.Substring(7): ocPop.LogonName;
            return popMailFrom == message.FromAddress;

        }

        private static void ConnectToPopServer(out OCPop ocPop, TrackerEmailInfo trackerEmailPopInfo)
        {
            ocPop = new OCPop
            {
                Host = trackerEmailPopInfo.PopServer,
                LogonName = trackerEmailPopInfo.PopLogin,
                LogonPassword = trackerEmailPopInfo.PopPassword,
                ImmediateDelete = false, //If set to true, when Retrieve(ArrayList uidles) is called, the emails retrieved will be deleted also.
                Ssl = trackerEmailPopInfo.InserverSecurity == "Y",
                Port = trackerEmailPopInfo.InserverPort,
                ConnectTimeout = 90
            };

            // Connect reports failure by its return value; turning that into an exception sends
            // control to the caller's catch and skips this mailbox.
            if (!ocPop.Connect())
            {
                var errorInfo = "Could not connect to pop server: " + ocPop.Host;
                throw new OCException(ExceptionType.OtherException, errorInfo);
            }
        }

        private static void ProcessDeletedEmails(TrackerEmailInfo trackerEmailInfo, OCPop ocPop)
        {
            // When messages are not to be left on the server, every id stored for the project is
            // deleted there, not only the ids from this run.
            if (!trackerEmailInfo.LeaveMessage)
            {
                var trackerEmailDb = new TrackerEmailDB();
                var allMailBox = trackerEmailDb.GetTrackerEmailUidls(trackerEmailInfo.ProjectId);
                ocPop.DeleteByUidlList(allMailBox);
            }
        }

        private static void SyncUidlBetweenStoreAndPopServer(OCPop ocPop, TrackerEmailInfo trackerEmailInfo, Log log)
        {
            var trackerEmailDb = new TrackerEmailDB();

            // Get all Uidls from email server
            var uidlFromEmailServer = ocPop.GetUidls();

            // Compare with Uidl on database to find add new and remove no longe exist on email server
            List<string> addedUidls, removedUidls;
            // Read after GetUidls; both lists feed CompareList, which treats them as sets.
            var uidlFromStore = trackerEmailDb.GetTrackerEmailUidls(trackerEmailInfo.ProjectId);
            CompareList(uidlFromStore, uidlFromEmailServer, out addedUidls, out removedUidls);
            log.WriteDebug("Pop Server", "Uidl From Store: " + uidlFromStore.Count);
            log.WriteDebug("Pop Server", "Uidl From Pop Server: " + uidlFromEmailServer.Count);
            log.WriteDebug("Pop Server", String.Format("Uidl To be added ({0}): {1}", addedUidls.Count, String.Join(", ", addedUidls.ToArray())));
            log.WriteDebug("Pop Server", String.Format("Uidl To be removed ({0}): {1}", removedUidls.Count, String.Join(", ", removedUidls.ToArray())));


            // Any new item downlod to store
            if (addedUidls.Count > 0)
            {
                // Ids are stored after download, so a message that fails to download is
                // retried on later runs.
                DownloadEmailsToTheBinder(trackerEmailInfo, addedUidls, ocPop, log);
                trackerEmailDb.InsertTrackerUidls(trackerEmailInfo.ProjectId, addedUidls);
            }

            // Remove item from Database where item not exist on email server
            if (removedUidls.Count > 0)
            {
                // Forgets ids the server no longer lists, so if the same id shows up again it is
                // treated as new and downloaded again.
                trackerEmailDb.DelTrackerEmailUidls(trackerEmailInfo.ProjectId, removedUidls);
            }
        }

        /// <summary>
        /// Computes the set difference in both directions with Enumerable.Except, which also drops
        /// duplicates. Example: reference {a, b} and new {b, c} give removed {a} and added {c}.
        /// </summary>
        protected static void CompareList(List<string> referenceList, List<string> newList, out List<string> addedList, out List<string> removedList)
        {
            removedList = referenceList.Except(newList).ToList();
            addedList = newList.Except(referenceList).ToList();
        }
    }
}
