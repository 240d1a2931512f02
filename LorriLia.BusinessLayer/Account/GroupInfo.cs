/*
 * Holds one group's settings: name, type, address, parent group, time zone, account, five
 * free-form custom fields and audit data on the last update. Every property is a plain get/set
 * with no checks, so any value is accepted, including null strings.
 */
using System;
using LorriLia.Utils;

namespace LorriLia.BusinessLayer.Account
{
    public class GroupInfo
    {
        private int _groupId;
        private string _groupName;
        private GroupType _groupType;
        private int _lastUpdatedByUserId;
        private DateTime _lastUpdatedTimestamp;
        private int _addressId;
        /// <summary>
        /// Address and AddressId are stored separately; setting one does not change the other, so
        /// callers must keep them consistent.
        /// </summary>
        private AddressInfo _address;
        /// <summary>
        /// Custom1 to Custom5 carry no meaning or format in this class.
        /// </summary>
        private string custom1;
        private string custom2;
        private string custom3;
        private string custom4;
        private string custom5;
        /// <summary>
        /// Holds only the id of the parent group; the parent object itself is not kept here.
        /// </summary>
        private int _parentGroupId;
        private int _timezoneId;

        public int GroupId
        {
            get { return _groupId; }
            set { _groupId = value; }
        }

        public string GroupName
        {
            get { return _groupName; }
            set { _groupName = value; }
        }

        public GroupType GroupType
        {
            get { return _groupType; }
            set { _groupType = value; }
        }

        public int LastUpdatedByUserId
        {
            get { return _lastUpdatedByUserId; }
            set { _lastUpdatedByUserId = value; }
        }

        public DateTime LastUpdatedTimestamp
        {
            get { return _lastUpdatedTimestamp; }
            set { _lastUpdatedTimestamp = value;}
        }

        public int AddressId
        {
            get { return _addressId; }
            set { _addressId = value; }
        }

        public AddressInfo Address
        {
            get { return _address; }
            set { _address = value; }
        }

        public string Custom1
        {
            get { return custom1; }
            set { custom1 = value; }
        }
        public string Custom2
        {
            get { return custom2; }
            set { custom2 = value; }
        }
        public string Custom3
        {
            get { return custom3; }
            set { custom3 = value; }
        }
        public string Custom4
        {
            get { return custom4; }
            set { custom4 = value; }
        }
        public string Custom5
        {
            get { return custom5; }
            set { custom5 = value; }
        }

        public int ParentGroupId
        {
            get { return _parentGroupId; }
            set { _parentGroupId = value; }
        }

        public int TimezoneId
        {
            get { return _timezoneId; }
            set { _timezoneId = value; }
        }

        /// <summary>
        /// An auto-property, unlike the fields above, but with the same plain get/set behaviour.
        /// </summary>
        public int AccountId { get; set; }
    }
}
