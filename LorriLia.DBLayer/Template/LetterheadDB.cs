using System;
using System.Collections.Generic;
using System.Data;
using LorriLia.BusinessLayer.Template;
using LorriLia.Utils;

namespace LorriLia.DBLayer.Template
{
    /// <summary>
    /// Stores the letterheads (HTML headers) a user can put above templates and campaign mails.
    /// </summary>
    public class LetterheadDB : LorriLiaDB
    {
        public LetterheadDB() : base(false) { }

        public LetterheadInfo GetLetterhead(int letterheadId)
        {
            SetSPDataAdapter("GetLetterheadSP");
            AddParameter("@letterhead_id", letterheadId);
            DataTable table = Fill().Tables[0];
            return table.Rows.Count == 0 ? new LetterheadInfo() : ToLetterhead(table.Rows[0]);
        }

        public LetterheadInfo[] GetLetterheadList(int userId)
        {
            SetSPDataAdapter("GetLetterheadListSP");
            AddParameter("@user_id", userId);
            List<LetterheadInfo> list = new List<LetterheadInfo>();
            foreach (DataRow row in Fill().Tables[0].Rows)
                list.Add(ToLetterhead(row));
            return list.ToArray();
        }

        public void InsertLetterhead(LetterheadInfo info)
        {
            SetSPCommand("InsLetterheadSP");
            AddParameter("@name", info.Name);
            AddParameter("@html", info.Html);
            AddParameter("@user_id", info.CreatedByUserId);
            ExecuteNonQuery();
        }

        public void UpdateLetterhead(int letterheadId, string html, int userId)
        {
            SetSPCommand("UpdLetterheadSP");
            AddParameter("@letterhead_id", letterheadId);
            AddParameter("@html", html);
            AddParameter("@user_id", userId);
            ExecuteNonQuery();
        }

        public void DeleteLetterhead(int letterheadId)
        {
            SetSPCommand("DelLetterheadSP");
            AddParameter("@letterhead_id", letterheadId);
            ExecuteNonQuery();
        }

        private static LetterheadInfo ToLetterhead(DataRow row)
        {
            return new LetterheadInfo(Convert.ToInt32(row["letterhead_id"]), Convert.ToDecimal(row["account_id"]),
                OCConvert.ReplaceDBNull(row["name"], string.Empty), OCConvert.ReplaceDBNull(row["html"], string.Empty),
                OCConvert.ReplaceDBNull(row["created_by_user_id"], -1), OCConvert.ReplaceDBNull(row["created_by_timestamp"], DateTime.MinValue),
                OCConvert.ReplaceDBNull(row["last_updated_user_id"], -1), OCConvert.ReplaceDBNull(row["last_updated_timestamp"], DateTime.MinValue));
        }
    }
}
