/*
 * Each public method is self-contained: it selects a stored procedure on the inherited command
 * state, adds named parameters, and runs it with Fill or ExecuteNonQuery before returning.
 * GetCustomFields turns the first result table into a list of definitions, replacing database
 * nulls with fixed fallbacks and forcing IsActive off for the basic edition. UpdateCustomField
 * sends back only the editable subset of a definition, together with the acting user.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using LorriLia.BusinessLayer.Framework.Custom;
using LorriLia.BusinessLayer.Framework.Profile;
using LorriLia.BusinessLayer.Framework.Profile.Old;
using LorriLia.Utils;
using LorriLia.BusinessLayer.Account;
using LorriLia.BusinessLayer.Framework.Profile.Utils;
using Constants = LorriLia.BusinessLayer.Framework.Custom.Constants;

namespace LorriLia.DBLayer.Framework.Custom
{
    /// <summary>
    /// Reads and updates custom field definitions through stored procedures, using the command and
    /// parameter helpers of LorriLiaDB.
    /// </summary>
    public class CustomFieldsDB : LorriLiaDB
    {
        readonly OCResources ocr = new OCResources();

        #region Constructor

        /// <summary>
        /// Hands the connection string to the base class for the commands built by the methods
        /// below.
        /// </summary>
        public CustomFieldsDB(string connectionString)
            : base(connectionString)
        {
        }

        public CustomFieldsDB()
        {
        }

        #endregion Constructor

        #region Custom Field

        public List<CustomDefinitionInfo> GetCustomFields(Constants.CategoryId categoryId, int groupId, int userId, bool isBasicEdition = false)
        {
            SetSPDataAdapter("GetCustomDefinitionValuesSP");
            AddParameter("@categoryId", (int)categoryId);
            AddParameter("@orgId", groupId);
            AddParameter("@userId", userId);
            var ds = Fill();

            var customDefinitionInfos = new List<CustomDefinitionInfo>();

            foreach (DataRow drCustomDefinition in ds.Tables[0].Rows)
            {
                customDefinitionInfos.Add(new CustomDefinitionInfo
                {
                    Id = drCustomDefinition["custom_definition_id"].ReplaceDBNull(-1),
                    Type = drCustomDefinition["type"].ReplaceDBNull(string.Empty),
                    Category = (Constants.CategoryId)(drCustomDefinition["category_id"].ReplaceDBNull(-1)),
                    Name = drCustomDefinition["name"].ReplaceDBNull(string.Empty),
                    SourceColumnName = drCustomDefinition["source_column_name"].ReplaceDBNull(string.Empty),
                    DefaultValue = drCustomDefinition["default_value"].ReplaceDBNull(string.Empty),
                    Choices = drCustomDefinition["choices"].ReplaceDBNull(string.Empty),
                    IsShowInUI = drCustomDefinition["is_show_in_ui"].ReplaceDBNull(false),
                    IsActive = !isBasicEdition && drCustomDefinition["is_active"].ReplaceDBNull(false),
                });
            }

            return customDefinitionInfos;
        }

        /// <summary>
        /// Sends only the id, name, type, choices and active flag; SourceColumnName, DefaultValue,
        /// IsShowInUI and Category on the object are not passed to the procedure.
        /// </summary>
        public void UpdateCustomField(CustomDefinitionInfo customDefinitionInfo, int userId)
        {
            SetSPCommand("UpdCustomDefinitionDefaultSP");
            AddParameter("@id", customDefinitionInfo.Id);
            AddParameter("@name", customDefinitionInfo.Name);
            AddParameter("@type", customDefinitionInfo.Type);
            AddParameter("@choices", customDefinitionInfo.Choices);
            AddParameter("@isActive", customDefinitionInfo.IsActive);
            AddParameter("@userId", userId);

            ExecuteNonQuery();
        }

        #endregion Custom Field
    }
}
