/*
 * Links one user to a location, with the user's name and email address and with who created the
 * link and when. It is built either by hand or from a data row.
 */
using System.Data;
using LorriLia.Utils;
using System;

namespace LorriLia.BusinessLayer.Account
{
    public class LocationUserInfo
    {
        public int LocationId { get; set; }
        public int UserId { get; set; }
        public string Name { get; set; }
        public string EmailAddress { get; set; }
        public int CreatedByUserId { get; set; }
        public DateTime CreatedTimestamp { get; set; }

        public LocationUserInfo()
        {
        }

        /// <summary>
        /// Column names mix camelCase (locationId, userId, emailAddress) with snake_case audit
        /// columns, so the row must come from a result shaped exactly this way.
        /// </summary>
        public LocationUserInfo(DataRow dataRow)
        {
            this.LocationId = dataRow.SafeDbInt("locationId", -1);
            this.UserId = dataRow.SafeDbInt("userId", -1);
            this.Name = dataRow.SafeDbString("name");
            this.EmailAddress = dataRow.SafeDbString("emailAddress");
            this.CreatedByUserId = dataRow.SafeDbInt("created_by_user_id", -1);
            this.CreatedTimestamp = dataRow.SafeDbDateTime("created_by_timestamp");
        }

        public string FullNameWithEmail
        {
            // Recomputed on every read from Name and EmailAddress.
            get { return OCConvert.ToFullName(Name, EmailAddress); }
        }
    }
}
