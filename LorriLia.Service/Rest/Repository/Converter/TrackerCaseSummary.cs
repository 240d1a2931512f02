/*
 * Builds a tracker case summary from a data row, reading most values from columns whose names the
 * caller supplies.
 */
using LorriLia.BusinessLayer.Account;
using LorriLia.BusinessLayer.Desktop;
using LorriLia.BusinessLayer.Tracker;
using LorriLia.Component;
using LorriLia.Service.Rest.Model.Json;
using LorriLia.Utils;
using System;
using System.Data;
using System.Net.Http;
using System.Web.Http;

namespace LorriLia.Service.Rest.Repository.Converter
{
    public class TrackerCaseSummary
    {
        public static Model.Json.TrackerCaseSummary ToModel(DataRow caseRow, string idColumn, string nameColumn, string statusColumn, string createdDateColumn, string assignedToColumn, ConfigureInfo configureInfo)
        {
            Model.Json.TrackerCaseSummary case_ = new Model.Json.TrackerCaseSummary();

            // The internal id always comes from the fixed "cid" column; DBNull becomes -1 before
            // encoding.
            case_.Id = Util.EncryptSerial(OCServiceType.TrackerCase, OCConvert.ReplaceDBNull(caseRow["cid"], -1));
            case_.CaseId = OCConvert.ReplaceDBNull(caseRow[idColumn], string.Empty);
            case_.Name = OCConvert.ReplaceDBNull(caseRow[nameColumn], string.Empty);
            case_.Status = OCConvert.ReplaceDBNull(caseRow[statusColumn], string.Empty);
            // The created date is not DBNull-replaced, so it must hold a value that
            // Convert.ToDateTime accepts. It is then written as a UTC string using the user's time
            // zone.
            case_.CreatedDate = Util.ConvertToUtcStringFromTz(Convert.ToDateTime(caseRow[createdDateColumn]), configureInfo.UserTzInfo);
            case_.AssignedTo = OCConvert.ReplaceDBNull(caseRow[assignedToColumn], string.Empty);

            return case_;
        }
    }
}
