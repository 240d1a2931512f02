/*
 * Wraps the campaign stored procedures: it reads statistics for one campaign, records delivery
 * status reports for sent campaign emails, and reads, adds and removes addresses on a group's
 * suppression list. The read methods return the DataSet that Fill produces. The write methods run
 * ExecuteNonQuery and return nothing.
 */
using System;
using System.Data;
using System.Data.Common;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using System.Web;
using System.Web.Caching;
using LorriLia.Utils;
using LorriLia.BusinessLayer.Metabase;
using LorriLia.BusinessLayer.Metabase.Filter;
using Integration = LorriLia.BusinessLayer.Integration;

namespace LorriLia.DBLayer.Metabase
{
    public class CampaignDB : LorriLiaDB
    {
        public CampaignDB(LorriLiaDB ma) : base(ma) { }
        public CampaignDB(string connectionString) : base(connectionString) { }
        public CampaignDB() : base(false) { }

        public DataSet GetCampaignStats(int campaignMetaId)
        {
            this.SetSPDataAdapter("GetCampaignStatsSP");
            this.AddParameter("@campaignMetaId", campaignMetaId);
            return this.Fill();
        }

        /// <summary>
        /// Status and sub-status are sent as their enum member names from ToString(), not as their
        /// numeric values, so renaming an enum member changes the text that is stored. The message
        /// id and the recipient address are sent on every call.
        /// </summary>
        public void UpdateCampaignEmailStatus(string messageId, BusinessLayer.Integration.SmtpStatus status, BusinessLayer.Integration.SmtpSubStatus subStatus, DateTime statusTimestamp, string additionalInfo, string toEmail, int campaignEmailId=-1)
        {
            this.SetSPDataAdapter("UpdCampaignEmailStatusSP");
            this.AddParameter("@messageId", messageId);
            this.AddParameter("@status", status.ToString());
            this.AddParameter("@subStatus", subStatus.ToString());
            this.AddParameter("@statusTimestamp", statusTimestamp);
            this.AddParameter("@additionalInfo", additionalInfo);
            this.AddParameter("@toEmail", toEmail);
            // With the default of -1, @campaignEmailId is declared by type only, with no value.
            // Any other id is sent as given.
            if(campaignEmailId== -1)
                this.AddParameter("@campaignEmailId", SqlDbType.Int);
            else
                this.AddParameter("@campaignEmailId", campaignEmailId);

            this.ExecuteNonQuery();

            return;
        }

        public DataSet GetCampaignSuppressionList(int groupId)
        {
            this.SetSPDataAdapter("GetCampaignSuppressionListSP");
            this.AddParameter("@groupId", groupId);
            return this.Fill();
        }

        /// <summary>
        /// The email is passed exactly as received, with no trimming or change of case here, so any
        /// matching the procedure does is done on the raw text.
        /// </summary>
        public void InsertCampaignSuppressionList(string email, int groupId)
        {
            this.SetSPDataAdapter("InsCampaignSuppressionListSP");
            this.AddParameter("@email", email);
            this.AddParameter("@groupId", groupId);
            this.ExecuteNonQuery();
        }

        public void DeleteCampaignSuppressionList(string email, int groupId)
        {
            this.SetSPDataAdapter("DelCampaignSuppressionListSP");
            this.AddParameter("@email", email);
            this.AddParameter("@groupId", groupId);
            this.ExecuteNonQuery();
        }

    }
}
