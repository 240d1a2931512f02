using System;
using LorriLia.Utils;

namespace LorriLia.BusinessLayer.Metabase
{
    /// <summary>
    /// One change-history entry: what object was touched, which record, which sub-entity, what
    /// action, plus title, description, user and time. It holds data only and runs no checks, so
    /// any combination of values can be stored.
    /// </summary>
    public class HistoryInfo
    {
        private BusinessConstants.ObjectType _oType =
            BusinessConstants.ObjectType.None;
        /// <summary>
        /// Starts as Constants.NotAvailable rather than zero, so an entry built with the
        /// parameterless constructor can be told apart from one that names a real record key.
        /// </summary>
        private int _primaryKey = Constants.NotAvailable;
        private MetaConstants.MetaEntity _childEntity =
            MetaConstants.MetaEntity.None;
        private MetaConstants.MetaHistoryState _action =
            MetaConstants.MetaHistoryState.None;
        /// <summary>
        /// Title and description start empty, not null, but the setters and the full constructor
        /// accept null, so readers cannot rely on a non-null string.
        /// </summary>
        private string _title = string.Empty;
        private string _desc = string.Empty;
        private int _userId = Constants.NotAvailable;
        /// <summary>
        /// DateTime.MinValue marks an entry whose time was never set; callers comparing timestamps
        /// should treat it as unset rather than as an early date.
        /// </summary>
        private DateTime _timestamp = DateTime.MinValue;

        /// <summary>
        /// Initializes a new instance of the HistoryInfo class.
        /// </summary>
        public HistoryInfo()
        {

        }

        /// <summary>
        /// Initializes a new instance of the HistoryInfo class.
        /// </summary>
        public HistoryInfo(BusinessConstants.ObjectType oType, int primaryKey,
            MetaConstants.MetaEntity childEntity,
            MetaConstants.MetaHistoryState action,
            string title, string desc, int userId, DateTime timestamp)
        {
            // Every argument is stored exactly as given, with no range or null checks.
            this._oType = oType;
            this._primaryKey = primaryKey;
            this._childEntity = childEntity;
            this._action = action;
            this._title = title;
            this._desc = desc;
            this._userId = userId;
            this._timestamp = timestamp;
        }

        /// <summary>
        /// Gets or sets property oType.
        /// </summary>
        public BusinessConstants.ObjectType OType
        {
            get
            {
                return _oType;
            }
            set
            {
                _oType = value;
            }
        }

        /// <summary>
        /// Gets or sets property primaryKey.
        /// </summary>
        public int PrimaryKey
        {
            get
            {
                return _primaryKey;
            }
            set
            {
                _primaryKey = value;
            }
        }

        /// <summary>
        /// Gets or sets property childEntity.
        /// </summary>
        public MetaConstants.MetaEntity ChildEntity
        {
            get
            {
                return _childEntity;
            }
            set
            {
                _childEntity = value;
            }
        }

        /// <summary>
        /// Gets or sets property action.
        /// </summary>
        public MetaConstants.MetaHistoryState Action
        {
            get
            {
                return _action;
            }
            set
            {
                _action = value;
            }
        }

        /// <summary>
        /// Gets or sets property title.
        /// </summary>
        public string Title
        {
            get
            {
                return _title;
            }
            set
            {
                _title = value;
            }
        }

        /// <summary>
        /// Gets or sets property desc.
        /// </summary>
        public string Desc
        {
            get
            {
                return _desc;
            }
            set
            {
                _desc = value;
            }
        }

        /// <summary>
        /// Gets or sets property userId.
        /// </summary>
        public int UserId
        {
            get
            {
                return _userId;
            }
            set
            {
                _userId = value;
            }
        }

        /// <summary>
        /// Gets or sets property timestamp.
        /// </summary>
        public DateTime Timestamp
        {
            get
            {
                return _timestamp;
            }
            set
            {
                _timestamp = value;
            }
        }


        /// <summary>
        /// Dump the object.
        /// </summary>
        public string Dump()
        {
            // Always returns the same fixed text and never includes any field values.
            return "****";
        }
    }
}
