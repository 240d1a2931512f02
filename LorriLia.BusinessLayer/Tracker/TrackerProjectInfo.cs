/*
 * Holds the settings of one tracker project as a serializable set of properties. Numeric fields
 * start at LorriLia.Utils.Constants.NotAvailable and strings start empty until a caller assigns
 * them. The two yes/no flags are kept as "Y"/"N" strings behind bool properties.
 */
namespace LorriLia.BusinessLayer.Tracker
{
    using System;

    /// <summary>
    /// Runtime serialization stores the private fields, so the flags are persisted in their string
    /// form rather than as bools.
    /// </summary>
    [Serializable]
    public class TrackerProjectInfo
    {
        private int _projectId = LorriLia.Utils.Constants.NotAvailable;
        private int _groupId = LorriLia.Utils.Constants.NotAvailable;
        private string _projectName = string.Empty;
        private string _isActive = string.Empty;
        private string _prefix = string.Empty;
        private string _isPrefix = string.Empty;
        private int _counter = LorriLia.Utils.Constants.NotAvailable;
        private int _numberRecordsPerPage = LorriLia.Utils.Constants.NotAvailable;
        private string _emailAlias = string.Empty;
        private string _emailDefaultStatus = string.Empty;
        /// <summary>
        /// Stays at DateTime.MinValue until a caller assigns a creation time.
        /// </summary>
        private System.DateTime _createdTimestamp = System.DateTime.MinValue;
        private int _extranetId = LorriLia.Utils.Constants.NotAvailable;
        private int _createdUserId = LorriLia.Utils.Constants.NotAvailable;

        public TrackerProjectInfo()
        {
        }
        public int ProjectId
        {
            get { return _projectId; }
            set { _projectId = value; }
        }

        public int GroupId
        {
            get { return _groupId; }
            set { _groupId = value; }
        }

        public int CreatedUserId
        {
            get { return _createdUserId; }
            set { _createdUserId = value; }
        }

        public string ProjectName
        {
            get { return _projectName; }
            set { _projectName = value; }
        }

        /// <summary>
        /// The getter reads "Y" in either letter case as true, and reads an empty value, as on a
        /// new object, or any other text as false. The setter always stores "Y" or "N", so after
        /// one assignment the field is never empty.
        /// </summary>
        public bool IsActive
        {
            get
            {
                if (_isActive != string.Empty) return _isActive.ToUpper() == "Y";
                else return false;
            }
            set
            {
                _isActive = value ? "Y" : "N";
            }
        }

        public string Prefix
        {
            get { return _prefix; }
            set { _prefix = value; }
        }

        /// <summary>
        /// Uses the same conversion as IsActive: only "Y" or "y" reads as true, and assignment
        /// stores "Y" or "N".
        /// </summary>
        public bool IsPrefix
        {
            get
            {
                if (_isPrefix != string.Empty) return _isPrefix.ToUpper() == "Y";
                else return false;
            }
            set
            {
                _isPrefix = value ? "Y" : "N";
            }
        }

        public int Counter
        {
            get { return _counter; }
            set { _counter = value; }
        }

        public int NumberRecordsPerPage
        {
            get { return _numberRecordsPerPage; }
            set { _numberRecordsPerPage = value; }
        }

        public string EmailAlias
        {
            get { return _emailAlias; }
            set { _emailAlias = value; }
        }

        public string EmailDefaultStatus
        {
            get { return _emailDefaultStatus; }
            set { _emailDefaultStatus = value; }
        }

        public System.DateTime CreatedTimestamp
        {
            get { return _createdTimestamp; }
            set { _createdTimestamp = value; }
        }

        public int ExtranetId
        {
            get { return _extranetId; }
            set { _extranetId = value; }
        }
    }
}
