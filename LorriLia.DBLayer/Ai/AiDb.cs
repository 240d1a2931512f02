/*
 * Reads and writes AI settings through stored procedures on the inherited LorriLiaDB helpers. Each
 * method names a procedure and binds its parameters. It then either fills a DataSet and maps rows
 * into AiModelInfo or AiGroupSettings objects, or executes the command and returns an integer
 * output parameter. The two settings readers map the same columns and return null when the
 * procedure yields no row.
 */
using LorriLia.BusinessLayer.Ai;
using LorriLia.Utils;
using System;
using System.Collections.Generic;
using System.Data;

namespace LorriLia.DBLayer.Ai
{
    public class AiDb : LorriLiaDB
    {
        public AiDb(string connectionString) : base(connectionString) { }

        public AiDb() : base() { }

        /// <summary>
        /// Gets models available for the specified AI engine (Anthropic, OpenAi, Gemini)
        /// </summary>
        /// <param name="engineName">Engine name (Anthropic, OpenAi, Gemini)</param>
        /// <returns>List of available models for the specified engine</returns>
        public List<AiModelInfo> GetModelsForEngine(string engineName)
        {
            // Queries go through SetSPDataAdapter and Fill. SaveAiGroupSettings and
            // GetnUpdAiRateLimit use SetSPCommand and ExecuteNonQuery instead, because they only
            // need an output value back.
            SetSPDataAdapter("GetModelsForEngineSP");
            AddParameter("@engine", engineName);

            var ds = Fill();
            var result = new List<AiModelInfo>();

            // When the procedure returns no result set, or an empty one, the caller gets an empty
            // list rather than null.
            if (ds.Tables.Count > 0)
            {
                var table = ds.Tables[0];
                foreach (DataRow row in table.Rows)
                {
                    var info = new AiModelInfo
                    {
                        EngineName = row.SafeDbString("EngineName"),
                        ModelId = row.SafeDbString("ModelId"),
                        DisplayName = row.SafeDbString("DisplayName"),
                        Category = row.SafeDbString("Category"),
                        Notes = row.SafeDbString("Notes"),
                        IsDefault = row.SafeDbBool("IsDefault")
                    };
                    result.Add(info);
                }
            }

            return result;
        }

        /// <summary>
        /// Maps only the first row of the first result set. A group with no stored settings yields
        /// null, so callers must check for null before use.
        /// </summary>
        public AiGroupSettings GetAiModelForGroupId(int groupId)
        {
            SetSPDataAdapter("GetAiGroupSettingsSP");
            AddParameter("@groupId", groupId);

            var ds = Fill();
            if (ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
            {
                var row = ds.Tables[0].Rows[0];
                return new AiGroupSettings
                {
                    Id = row.SafeDbInt("id"),
                    GroupId = row.SafeDbInt("group_id"),
                    EngineName = row.SafeDbString("EngineName"),
                    ModelName = row.SafeDbString("ModelName"),
                    UseSharedKey = row.SafeDbBool("UseSharedKey"),
                    CustomApiKey = row.SafeDbString("CustomApiKey"),
                    Temperature = row.SafeDbDouble("Temperature"),
                    MaxTokens = row.SafeDbInt("MaxTokens")
                };
            }
            else
                return null;
        }

        public int SaveAiGroupSettings(AiGroupSettings settings)
        {
            SetSPCommand("InsAiGroupSettingsSP");
            AddParameter("@groupId", settings.GroupId);
            AddParameter("@engineName", settings.EngineName);
            AddParameter("@modelName", settings.ModelName);
            AddParameter("@useSharedKey", settings.UseSharedKey);
            AddParameter("@customApiKey", settings.CustomApiKey);
            AddParameter("@temperature", Convert.ToDouble(settings.Temperature), 4, 2, 2);
            AddParameter("@maxTokens", settings.MaxTokens);
            // The procedure writes the new row id into @Id. It is read only after ExecuteNonQuery
            // has run, and the cast to int expects the procedure to have set it.
            AddOutputParameter("@Id", SqlDbType.Int);
            ExecuteNonQuery();
            return (int)GetParameterValue("@Id");
        }

        /// <summary>
        /// Uses the same column mapping as GetAiModelForGroupId, but binds no parameter at all.
        /// Returns null when no row comes back.
        /// </summary>
        public AiGroupSettings GetAiModelFromSiteAdmin()
        {
            SetSPDataAdapter("GetAiSettingsFromSiteAdminSP");

            var ds = Fill();
       
            if (ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
            {
                var row = ds.Tables[0].Rows[0];
                return new AiGroupSettings
                {
                    Id = row.SafeDbInt("id"),
                    GroupId = row.SafeDbInt("group_id"),
                    EngineName = row.SafeDbString("EngineName"),
                    ModelName = row.SafeDbString("ModelName"),
                    UseSharedKey = row.SafeDbBool("UseSharedKey"),
                    CustomApiKey = row.SafeDbString("CustomApiKey"),
                    Temperature = row.SafeDbDouble("Temperature"),
                    MaxTokens = row.SafeDbInt("MaxTokens")
                };
            }
            else
                return null;
        }

        public int GetnUpdAiRateLimit(int groupId)
        {
            SetSPCommand("GetnUpdAiRateLimitSP");
            AddParameter("@groupId", groupId);
            AddOutputParameter("@currentLimit", SqlDbType.Int);
            ExecuteNonQuery();
            return (int)GetParameterValue("@currentLimit");
        }

    }
}
