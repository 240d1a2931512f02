/*
 * Describes one location of an account: its name and address, and who created and last changed it.
 * It is filled either by hand or from a data row.
 */
using System.Data;
using LorriLia.Utils;
using System;

namespace LorriLia.BusinessLayer.Account
{
    public class LocationInfo
    {
        public int LocationId { get; set; }
        public int AccountId { get; set; }
        public string Name { get; set; }
        public string Address { get; set; }
        public int CreatedByUserId { get; set; }
        public DateTime CreatedTimestamp { get; set; }
        public int ModifiedByUserId { get; set; }
        public DateTime ModifiedTimeStamp { get; set; }

        public LocationInfo()
        {
        }

        /// <summary>
        /// Reads columns by their snake_case names and passes -1 to SafeDbInt as the fallback for
        /// each id. The timestamp columns are named created_by_timestamp and modified_by_timestamp.
        /// </summary>
        public LocationInfo(DataRow dataRow)
        {
            this.LocationId = dataRow.SafeDbInt("location_id", -1);
            this.AccountId = dataRow.SafeDbInt("account_id", -1);
            this.Name = dataRow.SafeDbString("name");
            this.Address = dataRow.SafeDbString("address");
            this.CreatedByUserId = dataRow.SafeDbInt("created_by_user_id", -1);
            this.CreatedTimestamp = dataRow.SafeDbDateTime("created_by_timestamp");
            this.ModifiedByUserId = dataRow.SafeDbInt("modified_by_user_id", -1);
            this.ModifiedTimeStamp = dataRow.SafeDbDateTime("modified_by_timestamp");
        }
    }
}
