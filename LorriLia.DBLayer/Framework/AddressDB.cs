/*
 * Moves addresses between AddressInfo objects and stored procedures. Insert, update and delete
 * each name a procedure, bind the address fields as parameters and execute it. GetAddressInfo
 * reads one result row back into a new AddressInfo. All of them build on the command state of the
 * LorriLiaDB base: parameters attach to whatever command SetSPCommand last set up, so calls on one
 * instance should not interleave.
 */
using LorriLia.BusinessLayer.Account;
using System;
using System.Data;
using System.Data.SqlClient;

namespace LorriLia.DBLayer.Framework
{
    public class AddressDB : LorriLiaDB
    {
        public AddressDB(String connectionString)
            : base(connectionString)
        {
        }

        /// <summary>
        /// Leaves connection setup to the base class's parameterless constructor.
        /// </summary>
        public AddressDB()
        {
        }

        internal int insertAddress(AddressInfo ai)
        {
            SetSPCommand("InsAddressInfoSP");
            // When CountryId equals the NotAvailable sentinel, both country parameters are
            // declared only by type and size with no value, so the sentinel itself is never passed
            // to the procedure.
            if (ai.CountryId != LorriLia.Utils.Constants.NotAvailable)
                AddParameter("@country", ai.CountryId);
            else
                AddParameter("@country", SqlDbType.NVarChar, 50);
            if (ai.CountryId != LorriLia.Utils.Constants.NotAvailable)
                AddParameter("@countryId", ai.CountryId);
            else
                AddParameter("@countryId", SqlDbType.Int, 4);
            AddParameter("@line1", ai.Line1);
            AddParameter("@line2", ai.Line2);
            AddParameter("@city", ai.City);
            AddParameter("@state", ai.State);
            AddParameter("@zip", ai.Zip);
            // The procedure fills @addressId, which is read only after ExecuteNonQuery; the int
            // cast requires the procedure to have set it.
            AddOutputParameter("@addressId", SqlDbType.Int, 4);
            ExecuteNonQuery();
            return (int)GetParameterValue("@addressId");
        }

        /// <summary>
        /// Returns 0 whatever the procedure did, so callers learn nothing about the outcome from
        /// the return value.
        /// </summary>
        internal int updateAddress(AddressInfo ai)
        {
            SetSPCommand("UpdAddressInfoSP");
            AddParameter("@addressId", ai.AddressId);
            if (ai.CountryId != LorriLia.Utils.Constants.NotAvailable)
                AddParameter("@country", ai.CountryId);
            else
                AddParameter("@country", SqlDbType.NVarChar, 50);
            if (ai.CountryId != LorriLia.Utils.Constants.NotAvailable)
                AddParameter("@countryId", ai.CountryId);
            else
                AddParameter("@countryId", SqlDbType.Int, 4);
            AddParameter("@line1", ai.Line1);
            AddParameter("@line2", ai.Line2);
            AddParameter("@city", ai.City);
            AddParameter("@state", ai.State);
            AddParameter("@zip", ai.Zip);
            ExecuteNonQuery();
            return 0;
        }

        /// <summary>
        /// Like the update, this reports 0 regardless of whether a row matched.
        /// </summary>
        internal int deleteAddress(int addressId)
        {
            SetSPCommand("DelAddressInfoSP");
            AddParameter("@addressId", addressId);
            ExecuteNonQuery();
            return 0;
        }

        /// <summary>
        /// Returns null when the procedure yields no row; otherwise only the first row is read.
        /// </summary>
        public AddressInfo GetAddressInfo(int addressId)
        {
            SetSPCommand("GetAddressInfoSP");
            AddParameter("@addressId", addressId);
            SqlDataReader sdr = ExecuteReader();
            AddressInfo ai = null;
            if (sdr.Read())
            {
                ai = new AddressInfo();

                ai.AddressId = Convert.ToInt32(sdr["addressId"]);
                // Nullable columns are checked against DBNull, so missing values keep
                // AddressInfo's defaults; addressId is converted without a check and must not be
                // null.
                if (sdr["countryId"] != System.DBNull.Value)
                    ai.CountryId = Convert.ToInt32(sdr["countryId"]);
                if (sdr["line1"] != System.DBNull.Value)
                    ai.Line1 = sdr["line1"].ToString();
                if (sdr["line2"] != System.DBNull.Value)
                    ai.Line2 = sdr["line2"].ToString();
                if (sdr["city"] != System.DBNull.Value)
                    ai.City = sdr["city"].ToString();
                if (sdr["state"] != System.DBNull.Value)
                    ai.State = sdr["state"].ToString();
                if (sdr["zip"] != System.DBNull.Value)
                    ai.Zip = sdr["zip"].ToString();
            }
            // Reached on both the found and not-found paths.
            sdr.Close();
            return ai;
        }
    }
}
