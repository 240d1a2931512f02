/*
 * Keeps the per-account record of mail UIDLs. It lists them with optional flag filters, inserts a
 * batch inside one transaction, and flags single UIDLs as downloaded or blocked. It also links a
 * UIDL to a stored email id, and deletes or fetches a given set of UIDLs. Each method sets a
 * stored procedure, adds parameters and executes in that order.
 */
using LorriLia.BusinessLayer.Desktop.Email;
using LorriLia.Utils;

using System;
using System.Collections.Generic;

using System.Data;
using System.Data.SqlClient;

namespace LorriLia.DBLayer.Desktop.Email
{
    public class EmailUidlDB : LorriLiaDB
    {
        public EmailUidlDB(string connectionString) : base(connectionString)
        {
        }

        public EmailUidlDB()
        {
        }

        public List<string> GetEmailUidls(int emailAccountId, bool? isHeaderPresent = null, bool? isEmailDownloaded = null, bool? isEmailBlocked = null, bool? isEmailDeleted = null, int? howMany = null)
        {
            SetSPCommand("GetEmailUidlsSP");

            AddParameter("@emailAccountId", emailAccountId);

            // Each filter left null is added by type and size only, with no value, and the same
            // holds for howMany.
            if (isHeaderPresent == null)
            {
                AddParameter("@isHeaderPresent", SqlDbType.Bit, 1);
            }
            else
            {

                AddParameter("@isHeaderPresent", isHeaderPresent.Value);
            }
            if (isEmailDownloaded == null)
            {
                AddParameter("@isEmailDownloaded", SqlDbType.Bit, 1);
            }
            else
            {

                AddParameter("@isEmailDownloaded", isEmailDownloaded.Value);
            }
            if (isEmailBlocked == null)
            {
                AddParameter("@isEmailBlocked", SqlDbType.Bit, 1);
            }
            else
            {

                AddParameter("@isEmailBlocked", isEmailBlocked.Value);
            }
            if (isEmailDeleted == null)
            {
                AddParameter("@isEmailDeleted", SqlDbType.Bit, 1);
            }
            else
            {

                AddParameter("@isEmailDeleted", isEmailDeleted.Value);
            }
            if (howMany == null)
            {
                AddParameter("@howMany", SqlDbType.Int, 4);
            }
            else
            {

                AddParameter("@howMany", howMany.Value);
            }

            var reader = ExecuteReader();
            var uidls = new List<string>();
            while (reader.Read())
            {
                // The cast assumes every row has a non-null uidl column.
                var uidl = (string)reader["uidl"];
                uidls.Add(uidl);
            }
            reader.Close();
            return uidls;
        }

        public void InsertUidls(int emailAccountId, List<string> uidlList)
        {
            // One transaction covers the whole list, so the batch is inserted entirely or not at
            // all; an empty list just commits.
            InitTransaction(IsolationLevel.ReadUncommitted);
            try
            {

                foreach (var uidl in uidlList)
                {
                    // The procedure is set again on each pass, so every UIDL gets its own fresh
                    // parameter set.
                    SetSPCommand("InsEmailUidlSP");

                    AddParameter("@emailAccountId", emailAccountId);

                    AddParameter("@uidl", uidl, 70);

                    ExecuteNonQuery();
                }




                Commit();

            }
            catch (Exception)
            {
                // The transaction is rolled back and the exception is passed on to the caller.
                Rollback();
                // Rethrown after rollback so the caller sees the original failure.
                throw;
            }
            finally
            {

                // Closes the connection on both commit and rollback.
                Close();

            }





        }

        public void UpdateUidlEmailId(int emailAccountId, string uidl, int emailId)
        {
            SetSPCommand("UpdEmailUidlEmailIdSP");

            AddParameter("@emailAccountId", emailAccountId);

            AddParameter("@uidl", uidl, 70);

            AddParameter("@emailId", emailId);

            ExecuteNonQuery();
        }


        public void SetUidlIsEmailDownloaded(int emailAccountId, string uidl)
        {
            SetSPCommand("SetEmailUidlIsDownloadedSP");

            AddParameter("@emailAccountId", emailAccountId);

            AddParameter("@uidl", uidl, 70);

            ExecuteNonQuery();
        }

        public void SetUidlIsEmailBlocked(int emailAccountId, string uidl)
        {
            SetSPCommand("SetEmailUidlIsBlockedSP");

            AddParameter("@emailAccountId", emailAccountId);

            AddParameter("@uidl", uidl, 70);

            ExecuteNonQuery();
        }

        public void DeleteUidls(int emailAccountId, List<string> uidlsList)
        {
            // The whole list is packed into one IN-style parameter instead of one call per UIDL.
            var uidls = DBUtils.ConvertGenericListStringToSqlInParameter(uidlsList);

            SetSPCommand("DelEmailUidlSP");

            AddParameter("@emailAccountId", emailAccountId);

            AddParameter("@uidls", uidls);

            ExecuteNonQuery();
        }

        public List<EmailUidlInfo> GetUidls(int emailAccountId, List<string> uidlsList)
        {
            var uidls = DBUtils.ConvertGenericListStringToSqlInParameter(uidlsList);

            SetSPDataAdapter("GetEmailUidlSP");

            AddParameter("@emailAccountId", emailAccountId);

            AddParameter("@uidls", uidls);

            var ds = Fill();
            var emailUidlfoList = new List<EmailUidlInfo>();
            // A missing table or an empty result gives an empty list, not null.
            if (ds != null && ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
            {
                foreach (DataRow dataRow in ds.Tables[0].Rows)
                {
                    var emailUidlInfo = new EmailUidlInfo(emailAccountId, dataRow);
                    emailUidlfoList.Add(emailUidlInfo);
                }

            }
            return emailUidlfoList;

        }

        public EmailUidlInfo GetEmailUidlInfoFromEmailId(int emailAccountId, int emailId)
        {
            // Only the email id goes to the procedure; emailAccountId is used just to build the
            // returned info.
            SetSPDataAdapter("GetEmailUidlInfoFromEmailIdSP");
            AddParameter("@emailId", emailId);
            var ds = Fill();
            if (ds != null && ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
            {
                return new EmailUidlInfo(emailAccountId, ds.Tables[0].Rows[0]);
            }
            // Null when no UIDL row is linked to this email id.
            return null;
        }
    }
}
