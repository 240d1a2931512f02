/*
 * Reads and writes an account's holiday calendar through stored procedures. Each method names its
 * procedure on the inherited base, adds its parameters, and then runs it with Fill for reads or
 * ExecuteNonQuery for writes, so those steps must keep that order. Reads hand back the filled
 * DataSet unchanged, except GetHolidaysInfos, which maps rows into HolidaysInfo objects. Writes
 * return nothing, so callers learn of a failure only through the thrown exception.
 */
using System;
using System.Data;

using LorriLia.BusinessLayer.TE.TimeOff;
using LorriLia.Utils;
using Constants = LorriLia.Utils.Constants;

namespace LorriLia.DBLayer.Framework
{
    /// <summary>
    /// Holiday calendar access. Every call except GetHolidaysInfos wraps its failures in
    /// OCException with a fixed message and keeps the original as the inner exception.
    /// </summary>
    public class HolidaysDB : LorriLiaDB
    {
        public HolidaysDB(string connectionString)
            : base(connectionString)
        {
        }

        public HolidaysDB()
            : base(false)
        {
        }

        public int GetHolidayDefaultCountryId(int accountId)
        {
            DataSet dsCountryId = null;
            try
            {
                SetSPDataAdapter("GetHolidayInfoDefaultCountrySP");
                AddParameter("@accountId", accountId);
                AddOutputParameter("@countryId", SqlDbType.Int, 8);
                dsCountryId = Fill();
            }
            catch (Exception e)
            {
                throw new OCException("Error Getting default holiday Id", e);
            }
            // This conversion sits outside the try block. A failure here, such as a DBNull output
            // value, reaches the caller as the raw exception and not as OCException.
            return Convert.ToInt32(GetParameterValue("@countryId"));
        }

        /// <summary>
        /// Year and countryId are passed without any range check, so any value, including zero or a
        /// negative one, reaches the procedure.
        /// </summary>
        public DataSet GetHolidayListForAccountId(int accountId, int year, int countryId)
        {
            DataSet holidays = null;

            try
            {
                SetSPDataAdapter("GetHolidayInfoGeneralForAccountIdSP");
                AddParameter("@accountId", accountId);
                AddParameter("@year", year);
                AddParameter("@countryId", countryId);
                holidays = Fill();
            }
            catch (Exception e)
            {
                throw new OCException("Error Getting Holiday List for Account", e);
            }

            return holidays;
        }

        public DataSet GetHolidayFromId(int holidayId)
        {
            DataSet holiday = null;
            try
            {
                SetSPDataAdapter("GetHolidayInfoHolidayFromIdSP");
                AddParameter("@holidayId", holidayId);
                holiday = Fill();
            }
            catch (Exception e)
            {
                throw new OCException("Error Getting Holiday Info", e);
            }
            return holiday;
        }

        public void InsertNewHoliday(int accountId, DateTime date, String name, String iconPath)
        {
            try
            {
                SetSPCommand("InsHolidayInfoNewHolidaySP");
                AddParameter("@accountId", accountId);
                AddParameter("@date", date);
                AddParameter("@name", name);
                // An empty or null icon path is saved as the default holiday icon, so stored rows
                // always have an icon.
                AddParameter("@iconPath",
                    (String.IsNullOrEmpty(iconPath) ? "icons/small/holidayIcons/defaultHoliday.png" : iconPath));
                ExecuteNonQuery();
            }
            catch (Exception e)
            {
                throw new OCException("Error Inserting Holiday", e);
            }
        }

        public void UpdateHolidayWithId(int holidayId, DateTime date, String name, String iconPath)
        {
            try
            {
                SetSPCommand("UpdHolidayInfoHolidayWithIdSP");
                AddParameter("@holidayId", holidayId);
                AddParameter("@date", date);
                AddParameter("@name", name);
                // This is the same substitution as in InsertNewHoliday. An empty or null icon path
                // sends the default icon path, not an empty value.
                AddParameter("@iconPath",
                    (String.IsNullOrEmpty(iconPath) ? "icons/small/holidayIcons/defaultHoliday.png" : iconPath));
                ExecuteNonQuery();
            }

            catch (Exception e)
            {
                throw new OCException("Error Updating Holiday", e);
            }
        }

        /// <summary>
        /// Any argument equal to Constants.NotAvailable is sent as a typed parameter with no value,
        /// which lets the procedure treat that filter as unset. For example, passing NotAvailable
        /// for holidayId together with a real accountId and year leaves holidayId unset.
        /// </summary>
        public void DeleteHolidayWithId(int accountId, int holidayId, int year)
        {
            try
            {
                SetSPCommand("DelHolidayInfoHolidayWithIdSP");
                if (accountId == Constants.NotAvailable) AddParameter("@accountId", SqlDbType.Int, 4); else AddParameter("@accountId", accountId);
                if (holidayId == Constants.NotAvailable) AddParameter("@holidayId", SqlDbType.Int, 4); else AddParameter("@holidayId", holidayId);
                if (year == Constants.NotAvailable) AddParameter("@year", SqlDbType.Int, 4); else AddParameter("@year", year);
                ExecuteNonQuery();
            }
            catch (Exception e)
            {
                throw new OCException("Error Deleting Holiday", e);
            }
        }

        /// <summary>
        /// The method either returns Fill's result from inside the try or throws OCException.
        /// fromDate and toDate are sent unchanged, with no check that fromDate comes before toDate.
        /// </summary>
        public DataSet GetHolidays(int accId, DateTime fromDate, DateTime toDate)
        {
            try
            {
                DataSet holidays = null;
                SetSPDataAdapter("GetHolidayInfoPeriodForAccountIdSP");
                AddParameter("@accountId", accId);
                AddParameter("@fromDate", fromDate);
                AddParameter("@toDate", toDate);
                holidays = Fill();
                return holidays;
            }
            catch (Exception e)
            {
                throw new OCException("Error Getting Holidays for a given period.", e);
            }
        }

        /// <summary>
        /// Unlike the other methods, failures here are not wrapped. A NULL name becomes an empty
        /// string, and a NULL date becomes DateTime.MinValue.
        /// </summary>
        public System.Collections.Generic.List<HolidaysInfo> GetHolidaysInfos(int accId)
        {
            this.SetSPDataAdapter("GetHolidayInfoForAccountIdSP");
            this.AddParameter("@accountId", accId);
            DataSet dataSet = this.Fill();
            System.Collections.Generic.List<HolidaysInfo> list = new System.Collections.Generic.List<HolidaysInfo>();
            // Tables[0] assumes the procedure returned at least one table. When that table has no
            // rows, the caller gets an empty list and never null.
            if (dataSet.Tables[0].Rows.Count > 0)
            {
                foreach (DataRow dataRow in dataSet.Tables[0].Rows)
                {
                    // Rows become items in the order the procedure returns them. No sorting or
                    // duplicate removal happens here, so a holiday listed twice appears twice in
                    // the list.
                    HolidaysInfo item = new HolidaysInfo
                    {
                        Holiday = OCConvert.ReplaceDBNull(dataRow["name"], string.Empty),
                        date = Convert.ToDateTime(OCConvert.ReplaceDBNull(dataRow["date"], DateTime.MinValue))
                    };
                    list.Add(item);
                }
            }
            return list;
        }
    }
}
