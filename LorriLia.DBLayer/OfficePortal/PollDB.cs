/*
 * Stores and reads polls, their options and user votes through stored procedures using the
 * LorriLiaDB helpers. Insert and Vote each open a transaction and call private helpers, some of
 * which run their own InitTransaction, Commit and Close before the outer Commit. Failures are
 * rolled back and rethrown as OCException of type DBInsert. GetDetail reads five result sets from
 * one reader in a fixed order and builds an options table with vote counts and voter names. It
 * places voter names by treating option ids as consecutive from 1, which is how InsertPollChoices
 * numbers them.
 */
using System;
using System.Collections;
using System.Data;
using System.Data.SqlClient;
using System.Text;

namespace LorriLia.DBLayer.OfficePortal
{
    using LorriLia.Utils;
    using LorriLia.DBLayer.Desktop;

    /// <summary>
    /// Summary description for Poll.
    /// </summary>
    public class PollDB : LorriLiaDB
    {
        #region Constructor

        public PollDB(string connectionString)
            : base(connectionString)
        {
        }

        public PollDB()
            : base()
        {
        }
        #endregion

        /// <summary>
        /// Get List of polls
        /// </summary>
        /// <param name="userId"></param>
        /// <param name="groupId"></param>
        /// <returns></returns>
        public DataSet GetPoll(int userId, int groupId)
        {
            // closeDate and createdDate are both shifted with the ConvertToUserTz(ds, column, 0,
            // true, null) overload.
            SetSPDataAdapter("GetPollSP");
            AddParameter("@userId", userId);
            AddParameter("@groupId", groupId);
            DataSet polls = Fill();
            OCDateTime.ConvertToUserTz(polls, "closeDate", 0, true, null);
            OCDateTime.ConvertToUserTz(polls, "createdDate", 0, true, null);
            return polls;
        }

        /// <summary>
        /// Archives the existing poll and populates the archive table
        /// </summary>
        /// <param name="pollId"></param>
        /// <param name="userId"></param>
        public void Archive(int pollId, int userId)
        {
            // Passes both ids to InsPollArchiveSP without a transaction.
            SetSPCommand("InsPollArchiveSP");
            AddParameter("@userId", userId);
            AddParameter("@pollId", pollId);
            ExecuteNonQuery();
        }

        /// <summary>
        /// Gets the list of archived polls
        /// </summary>
        /// <param name="userId"></param>
        /// <returns></returns>
        public DataSet GetPollArchive(int userId)
        {
            // Only closeDate is converted for archived polls.
            SetSPDataAdapter("GetPollArchiveSP");
            AddParameter("@userId", userId);
            DataSet polls = Fill();
            OCDateTime.ConvertToUserTz(polls, "closeDate", 0, true, null);
            return polls;
        }

        /// <summary>
        /// Closes an existing poll
        /// </summary>
        /// <param name="pollId"></param>
        public void Close(int pollId)
        {
            // Overloads the inherited parameterless Close; calls written as Close() in this class
            // resolve to the base method, not this one. @expDate is DateTime.Now on the server
            // clock, with no time-zone conversion.
            SetSPCommand("UpdPollCloseSP");
            AddParameter("@pollId", pollId);
            AddParameter("@expDate", DateTime.Now);
            ExecuteNonQuery();
        }

        /// <summary>
        /// Deletes an existing poll based on the pollId
        /// </summary>
        /// <param name="pollId"></param>
        /// <param name="userId"></param>
        public void Delete(int pollId, int userId, bool isCurrentUserAdmin)
        {
            // DelPollSP runs first, then the poll's attached documents are removed through a
            // separate DocumentDB. If that removal does not report Success, the transaction is
            // rolled back and the method returns normally, with no exception.
            InitTransaction();
            SetSPCommand("DelPollSP");
            AddParameter("@pollId", pollId);
            try
            {
                ExecuteNonQuery();
                ReturnStatus res = new DocumentDB().RemoveAllItemDocs(pollId, (int)BusinessLayer.BusinessConstants.ObjectType.Poll, 1);
                if (res != ReturnStatus.Success)
                {
                    Rollback();
                    return;
                }
                Commit();
            }
            catch (Exception ex)
            {
                Rollback();
                throw new OCException(ExceptionType.DBInsert, ex);
            }
            finally
            {
                // This is the base connection Close, and finally runs it after the early return as
                // well.
                Close();
            }
        }
        
        /// <summary>
        /// Inserts a new poll, and also registers the options for that particular poll
        /// </summary>
        /// <param name="message"></param>
        /// <param name="expires"></param>
        /// <param name="isSecured"></param>
        /// <param name="isAnonymous"></param>
        /// <param name="isMultipleChoice"></param>
        /// <param name="choice"></param>
        /// <param name="docIdList"></param>
        /// <param name="userId"></param>
        /// <param name="groupId"></param>
        /// <returns></returns>
        public int Insert(string message, DateTime expires, bool isSecured, bool isAnonymous, bool isMultipleChoice, string[] choice, string docIdList, int userId, int groupId)
        {
            int pollId = 0;
            // insertPoll and InsertPollChoices each call InitTransaction, Commit and Close
            // themselves, and this Commit runs only after both return. An exception from either is
            // wrapped by the helper and wrapped again here, so the caller gets an OCException
            // whose inner exception is also an OCException.
            InitTransaction(System.Data.IsolationLevel.ReadUncommitted);
            try
            {
                // InsertPollChoices needs the id returned by insertPoll, so the poll row must be
                // created first.
                pollId = insertPoll(message, expires, isSecured, isAnonymous, isMultipleChoice, docIdList, userId, groupId);
                InsertPollChoices(pollId, choice);
                Commit();
            }
            catch (Exception ex)
            {
                Rollback();
                throw new OCException(ExceptionType.DBInsert, ex);
            }
            finally
            {
                Close();
            }
            return pollId;
        }
        private int insertPoll(string message, DateTime expires, bool isSecured, bool isAnonymous, bool isMultipleChoice, string docIdList, int userId, int groupId)
        {
            InitTransaction();
            SetSPCommand("InsPollSP");
            AddParameter("@groupId", groupId);
            AddParameter("@message", message, 2048);
            // DateTime.MinValue means no expiry and sends a valueless DateTime parameter; any
            // other value is converted to server time before sending.
            if (expires == DateTime.MinValue)
                AddParameter("@expires", SqlDbType.DateTime, 8);
            else
                AddParameter("@expires", OCDateTime.ConvertToServerTz(expires, null));
            // The three flags are stored as the strings Y and N.
            AddParameter("@isSecured", isSecured ? "Y" : "N");
            AddParameter("@isAnonymous", isAnonymous ? "Y" : "N");
            AddParameter("@userId", userId);
            AddParameter("@isMultipleChoice", isMultipleChoice ? "Y" : "N");
            AddOutputParameter("@pollId", SqlDbType.Int, 4);
            int pollId = Constants.NotAvailable;
            try
            {
                ExecuteNonQuery();
                pollId = (int)GetParameterValue("@pollId");
                // Documents are linked only when docIdList is non-null, non-empty and not the
                // literal text "null"; they are then marked active against the new pollId.
                if (docIdList != null && docIdList != "null" && docIdList != string.Empty)
                {
                    new DocumentDB().MarkDocumentActive(docIdList, pollId, userId, groupId);
                }
                Commit();
            }
            catch (Exception ex)
            {
                Rollback();
                throw new OCException(ExceptionType.DBInsert, ex);
            }
            finally
            {
                Close();
            }
            return pollId;
        }
        private void InsertPollChoices(int pollId, string[] choice)
        {
            InitTransaction(System.Data.IsolationLevel.ReadUncommitted);
            SetSPCommand("InsPollChoicesSP");
            // The parameters are declared once with their types and given new values for each
            // choice, so one command serves every insert.
            AddParameter("@pollId", SqlDbType.Int, 4);
            AddParameter("@optionId", SqlDbType.Int, 4);
            AddParameter("@optionText", SqlDbType.VarChar, 256);
            int optionCtr = 1;
            try
            {
                string option;
                // Blank or whitespace-only choices are skipped, and optionCtr advances only on
                // inserts, so ids stay consecutive. For example, choices "Yes", " ", "No" become
                // option 1 Yes and option 2 No.
                for (int i = 1; i <= choice.Length; i++)
                {
                    option = choice[i - 1].Trim();
                    if (option == string.Empty)
                        continue;
                    SetParameterValue("@pollId", pollId);
                    SetParameterValue("@optionId", optionCtr++);
                    SetParameterValue("@optionText", option);
                    ExecuteNonQuery();
                }

                Commit();
            }
            catch (Exception ex)
            {
                Rollback();
                throw new OCException(ExceptionType.DBInsert, ex);
            }
            finally
            {
                Close();
            }
        }

        /// <summary>
        /// Gets the Details of the Poll
        /// </summary>
        /// <param name="groupId"></param>
        /// <param name="pollId"></param>
        /// <param name="pollq"></param>
        /// <param name="security"></param>
        /// <param name="anonymity"></param>
        /// <param name="multipleChoice"></param>
        /// <param name="closeDate"></param>
        /// <param name="totalPolls"></param>
        /// <param name="numUsersVoted"></param>
        /// <param name="usersNotVoted"></param>
        /// <param name="totalUsers"></param>
        /// <param name="dtOption"></param>
        public void GetDetail(int groupId, int pollId, ref string pollq, ref string security, ref string anonymity, ref string multipleChoice, ref DateTime closeDate,
                            ref int totalPolls, ref int numUsersVoted, ref string usersNotVoted, ref int totalUsers, ref System.Data.DataTable dtOption)
        {
            // Reads five result sets in order from one reader: poll header, options with counts,
            // voter names per option, users who have not voted, and the workgroup user total. The
            // scalar ref arguments other than usersNotVoted keep the caller's values when their
            // result set has no rows, while usersNotVoted and dtOption are always replaced.
            SetSPCommand("GetPollDetailSP");
            AddParameter("@pollId", pollId);
            SqlDataReader dr = ExecuteReader();
            // If the header result set has several rows, the last one wins.
            while (dr.Read())
            {
                pollq = dr["pollq"].ToString();
                security = dr["isSecured"].ToString();
                anonymity = dr["isAnonymous"].ToString();
                multipleChoice = dr["isMultipleChoice"].ToString();
                // A null closeDate becomes DateTime.MinValue; otherwise it is converted with the
                // single-value ConvertToUserTz overload, passing null.
                closeDate = Convert.IsDBNull(dr["closeDate"]) ? DateTime.MinValue : OCDateTime.ConvertToUserTz(Convert.ToDateTime(dr["closeDate"]), null);
                totalPolls = Convert.ToInt32(dr["totalPolls"]);
                numUsersVoted = Convert.ToInt32(dr["numUsersVoted"]);
            }

            dr.NextResult();    // Option
            // userNames is left unset when each option row is added and is filled in from the next
            // result set.
            dtOption = new System.Data.DataTable();
            dtOption.Columns.Add(new DataColumn("optionId", Type.GetType("System.Int32")));
            dtOption.Columns.Add(new DataColumn("pollOption", Type.GetType("System.String")));
            dtOption.Columns.Add(new DataColumn("totalEach", Type.GetType("System.Int32")));
            dtOption.Columns.Add(new DataColumn("userNames", Type.GetType("System.String")));
            DataRow row;
            while (dr.Read())
            {
                row = dtOption.NewRow();
                row["optionId"] = Convert.ToInt32(dr["optionId"]);
                row["pollOption"] = dr["pollOption"].ToString();
                row["totalEach"] = Convert.ToInt32(dr["totalEach"]);
                dtOption.Rows.Add(row);
            }
            dr.NextResult();    // User Names
            int loc = 0;
            int optionId;
            string userNames;
            while (dr.Read())
            {
                optionId = Convert.ToInt32(dr["optionId"]);
                // loc tracks the current option row. When the optionId no longer matches, the row
                // index becomes optionId - 1, which requires option rows numbered 1, 2, 3 in
                // order. With loc 0 and a voter for option 3, loc becomes 2.
                if ((int)dtOption.Rows[loc]["optionId"] != optionId)
                {
                    loc = optionId - 1;
                }
                userNames = dtOption.Rows[loc]["userNames"].ToString();
                // The first name for an option is stored alone and later ones follow a semicolon,
                // so two voters Ann and Bob give "Ann;Bob".
                dtOption.Rows[loc]["userNames"] += ((userNames == string.Empty) ? dr["name"].ToString() : ";" + dr["name"].ToString());
            }
            dr.NextResult();    // User Names of users who hadn't voted
            StringBuilder notVotedList = new StringBuilder();
            while (dr.Read())
            {
                // Non-voters are joined as "lastName, firstName" entries separated by semicolons.
                notVotedList.Append(notVotedList.Length == 0 ? "" : ";");
                notVotedList.Append((string)dr["lastName"] + ", " + (string)dr["firstName"]);
            }
            usersNotVoted = notVotedList.ToString();
            dr.NextResult();    // Total Users in the workgroup
            // The last row of the fifth result set sets totalUsers.
            while (dr.Read())
            {
                totalUsers = Convert.ToInt32(dr["totalUsers"]);
            }

            dr.Close();
        }

        /// <summary>
        /// Votes for a particular poll item
        /// </summary>
        /// <param name="pollId"></param>
        /// <param name="vOption"></param>
        /// <param name="userId"></param>
        public void Vote(int pollId, ArrayList vOption, int userId)
        {
            // Vote replaces rather than adds: the user's earlier votes for the poll are deleted
            // first, then each option in vOption is inserted. An empty vOption therefore just
            // clears the user's votes.
            InitTransaction();
            try
            {
                removeExistingVotes(pollId, userId);
                insertUserChoices(pollId, vOption, userId);
                Commit();
            }
            catch (Exception ex)
            {
                Rollback();
                throw new OCException(ExceptionType.DBInsert, ex);
            }
            finally
            {
                Close();
            }
        }
        /// <summary>
        /// Removes the existing votes of the user for the poll
        /// </summary>
        /// <param name="pollId"></param>
        /// <param name="userId"></param>
        private void removeExistingVotes(int pollId, int userId)
        {
            // Starts no transaction of its own; Vote calls it after InitTransaction.
            SetSPCommand("DelPollUserVoteSP");
            AddParameter("@userId", userId);
            AddParameter("@pollId", pollId);
            ExecuteNonQuery();
        }
        private void insertUserChoices(int pollId, ArrayList option, int userId)
        {
            InitTransaction();
            // The procedure is named with SetSPDataAdapter but executed with ExecuteNonQuery once
            // per option. @optionId is declared once and set to each list element as an object,
            // without conversion.
            SetSPDataAdapter("InsPollUserVoteSP");
            AddParameter("@userId", userId);
            AddParameter("@pollId", pollId);
            AddParameter("@optionId", SqlDbType.Int, 4);

            try
            {
                foreach (object obj in option)
                {
                    SetParameterValue("@optionId", obj);
                    ExecuteNonQuery();
                }
                // This helper commits and closes itself before Vote's own Commit runs.
                this.Commit();
            }
            catch (Exception ex)
            {
                this.Rollback();
                throw new OCException(ExceptionType.DBInsert, ex);
            }
            finally
            {
                this.Close();
            }
        }
    }
}
