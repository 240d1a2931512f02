/*
 * Holds a folder's identity, paths, level string, creating and modifying users and dates, and
 * group, app and parent ids as read-only values set only through its constructors. Fields start at
 * NotAvailable, empty strings or DateTime.MinValue, so the two-argument constructor yields a
 * folder where only the id and name are known. FolderType derives a one-letter category from the
 * first three characters of the level string.
 */
using System;
using LorriLia.Utils;

namespace LorriLia.BusinessLayer.Desktop
{
    public class FolderInfo
    {
       
        /// <summary>
        /// Each initializer marks its field as unset. The full constructor overwrites all of them,
        /// and the short one overwrites only the id and name.
        /// </summary>
        private int _folderId = Constants.NotAvailable;   
        private string _folderName = string.Empty;
        private string _folderPath = string.Empty;
        private string _virtualPath = string.Empty;
        private string _level = string.Empty;
        private int _createdByUserId = Constants.NotAvailable;
        private string _createdByUserName = string.Empty;
        private int _modifiedByUserId = Constants.NotAvailable;
        private string _modifiedByUserName = string.Empty;
        private DateTime _modifiedDate = DateTime.MinValue;
        private DateTime _createdDate = DateTime.MinValue;
        private int _groupId = Constants.NotAvailable;
        private int _appId = Constants.NotAvailable;
        private int _parentId = Constants.NotAvailable;
        
        public FolderInfo (int folderId, string folderName)
        {
            _folderId = folderId;
            _folderName = folderName;         
        }

        /// <summary>
        /// The parameters are not ordered like the fields. modifiedDate comes before
        /// modifiedByUserId, and createdDate comes after modifiedByUserName, so positional callers
        /// must follow this list rather than the field order.
        /// </summary>
        public FolderInfo(int folderId, string folderName, string folderPath, string virtualPath, string level,
            int createdByUserId, string createdByUserName, DateTime modifiedDate, int modifiedByUserId,
            string modifiedByUserName, DateTime createdDate, int groupId, int appId, int parentId)
        {
            this._folderId = folderId;
            this._folderName = folderName;
            this._folderPath = folderPath;
            this._virtualPath = virtualPath;
            this._level = level;
            this._createdByUserId = createdByUserId;
            this._createdByUserName = createdByUserName;
            this._createdDate = createdDate;
            this._modifiedByUserId = modifiedByUserId;
            this._modifiedByUserName = modifiedByUserName;
            this._modifiedDate = modifiedDate;
            this._groupId = groupId;
            this._appId = appId;
            this._parentId = parentId;
        }       


        public int FolderId
        {
            get { return _folderId; }
        }

        public string FolderName
        {
            get { return _folderName; }
        }

        public string FolderPath
        {
            get { return _folderPath; }
        }

        public string VirtualPath
        {
            get { return _virtualPath; }
        }

        public string Level
        {
            get { return _level; }
        }

        public int CreatedByUserId
        {
            get { return _createdByUserId; }
        }

        public string CreatedByUserName
        {
            get { return _createdByUserName; }
        }

        public DateTime CreatedDate
        {
            get { return _createdDate; }
        }

        public int ModifiedByUserId
        {
            get { return _modifiedByUserId; }
        }

        public string ModifiedByUserName
        {
            get { return _modifiedByUserName; }
        }

        public DateTime ModifiedDate
        {
            get { return _modifiedDate; }
        }


        public int GroupId
        {
            get
            {
                return _groupId;
            }
        }

        public int AppId
        {
            get
            {
                return _appId;
            }
        }

        public int ParentId
        {
            get
            {
                return _parentId;
            }
        }

        /// <summary>
        /// Returns G, P or A when the level starts with 001, 002 or 003, and an empty string
        /// otherwise. For example, level 002014 gives P, level 004 gives empty, and level 01 is too
        /// short and also gives empty.
        /// </summary>
        public string FolderType
        {
            get
            {
                string folderType = string.Empty;

                // The empty-string comparison does not exclude null, so the level must be non-null
                // here or Length throws. The length check keeps Substring from throwing on strings
                // shorter than three characters.
                if (_level != string.Empty && _level.Length >= 3)
                {
                    switch (_level.Substring(0, 3))
                    {
                        case "001": folderType = "G"; break;
                        case "002": folderType = "P"; break;
                        case "003": folderType = "A"; break;
                    }
                }

                return folderType;
            }
        }
    }
}
