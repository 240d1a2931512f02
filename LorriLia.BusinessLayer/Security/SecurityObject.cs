/*
 * Holds one security entry: the role, user, object and group ids, object type, description, lock
 * flag and four access flags for read, write, append and delete. Entries are built empty with
 * defaults, from full values, or as a copy of another entry, then edited through setters.
 * GetNavigateUrl builds the script link that opens the permission popup for an object, and Dump
 * writes every field as text.
 */
using System.Text;
using LorriLia.Utils;

namespace LorriLia.BusinessLayer.Security
{
    public class SecurityObject
    {
        private int _roleId;
        private int _userId;
        private int _objectId;
        private int _groupId;
        private string _description;
        private BusinessConstants.ObjectType _objectType;
        private bool _isLocked;
        private bool _accessRead;
        private bool _accessWrite;
        private bool _accessAppend;
        private bool _accessDelete;

        /// <summary>
        /// Ids start at Constants.NotAvailable and the type at None, and the access flags come from
        /// the BusinessConstants defaults for type None rather than from fixed values.
        /// </summary>
        public SecurityObject()
        {
            _roleId = Constants.NotAvailable;
            _userId = Constants.NotAvailable;
            _objectId = Constants.NotAvailable;
            _groupId = Constants.NotAvailable;
            _description = string.Empty;
            _objectType = BusinessConstants.ObjectType.None;
            _isLocked = false;
            _accessRead = BusinessConstants.DefaultAccessRead(BusinessConstants.ObjectType.None);
            _accessWrite = BusinessConstants.DefaultAccessWrite(BusinessConstants.ObjectType.None);
            _accessAppend = BusinessConstants.DefaultAccessAppend(BusinessConstants.ObjectType.None);
            _accessDelete = BusinessConstants.DefaultAccessDelete(BusinessConstants.ObjectType.None);
        }

        /// <summary>
        /// objectType comes before description in the argument order.
        /// </summary>
        public SecurityObject(int roleId, int userId, int objectId, int groupId, BusinessConstants.ObjectType objectType, string description, bool isLocked, bool accessRead, bool accessWrite, bool accessAppend, bool accessDelete)
        {
            _roleId = roleId;
            _userId = userId;
            _objectId = objectId;
            _groupId = groupId;
            _objectType = objectType;
            _description = description;
            _isLocked = isLocked;
            _accessRead = accessRead;
            _accessWrite = accessWrite;
            _accessAppend = accessAppend;
            _accessDelete = accessDelete;
        }

        /// <summary>
        /// Copies every field; all are value types or strings, so the copy can be edited without
        /// touching the source. A null argument throws NullReferenceException.
        /// </summary>
        public SecurityObject(SecurityObject securityObject)
        {
            _roleId = securityObject._roleId;
            _userId = securityObject._userId;
            _objectId = securityObject._objectId;
            _groupId = securityObject._groupId;
            _objectType = securityObject._objectType;
            _description = securityObject._description;
            _isLocked = securityObject._isLocked;
            _accessRead = securityObject._accessRead;
            _accessWrite = securityObject._accessWrite;
            _accessAppend = securityObject._accessAppend;
            _accessDelete = securityObject._accessDelete;
        }

        public int RoleId
        {
            get { return _roleId; }
            set { _roleId = value; }
        }

        public int UserId
        {
            get { return _userId; }
            set { _userId = value; }
        }

        public int ObjectId
        {
            get { return _objectId; }
            set { _objectId = value; }
        }

        public int GroupId
        {
            get { return _groupId; }
            set { _groupId = value; }
        }

        public string Description
        {
            get { return _description; }
            set { _description = value; }
        }

        public bool IsLocked
        {
            get { return _isLocked; }
            set { _isLocked = value; }
        }

        public BusinessConstants.ObjectType ObjectType
        {
            get { return _objectType; }
            set { _objectType = value; }
        }

        public bool AccessRead
        {
            get { return _accessRead; }
            set { _accessRead = value; }
        }

        public bool AccessWrite
        {
            get { return _accessWrite; }
            set { _accessWrite = value; }
        }

        public bool AccessAppend
        {
            get { return _accessAppend; }
            set { _accessAppend = value; }
        }

        public bool AccessDelete
        {
            get { return _accessDelete; }
            set { _accessDelete = value; }
        }

        /// <summary>
        /// Builds a javascript: link that calls displayPermissionPopup with the showobjectsecurity
        /// page path from OCResources.AppPath plus a query string. For objectId 12, ownerId 3,
        /// objectType 4 and isFullAccess true the query holds oid=12&amp;ownerid=3, then oname,
        /// oType=4, desc and fa=True.
        /// </summary>
        public static string GetNavigateUrl(int objectId, int ownerId, string ownerName, int objectType, string description, bool isFullAccess)
        {
            StringBuilder sb = new StringBuilder();
            OCResources res = new OCResources();
            sb.Append("javascript:{displayPermissionPopup('");
            sb.Append(res.AppPath("general/security/showobjectsecurity.aspx"));
            sb.Append(string.Format("?oid={0}&ownerid={1}", objectId, ownerId));
            // Owner name and description are the only free-text values, so they go through
            // OCString.EscapeJavascriptComment before being placed inside the single-quoted script
            // argument; the numbers and the flag are written as they format.
            sb.Append("&oname=" + OCString.EscapeJavascriptComment(ownerName, 2));
            sb.Append(string.Format("&oType={0}", objectType));
            sb.Append("&desc=" + OCString.EscapeJavascriptComment(description, 2));
            // A bool formats as True or False.
            sb.Append(string.Format("&fa={0}", isFullAccess));
            sb.Append("');}");
            return sb.ToString();
        }

        /// <summary>
        /// Writes every field in a fixed order as (Label=value) groups inside one outer pair of
        /// parentheses; the enum prints by name, the flags as True or False, and the Object Type
        /// and Is Locked labels contain a space.
        /// </summary>
        public string Dump()
        {
            StringBuilder sb = new StringBuilder();
            sb.Append("(");
            sb.Append("(RoleId=" + _roleId.ToString() + ")");
            sb.Append("(UserId=" + _userId.ToString() + ")");
            sb.Append("(ObjectId=" + _objectId.ToString() + ")");
            sb.Append("(GroupId=" + _groupId.ToString() + ")");
            sb.Append("(Object Type=" + _objectType.ToString() + ")");
            sb.Append("(Is Locked=" + _isLocked.ToString() + ")");
            sb.Append("(Description=" + _description + ")");
            sb.Append("(AccessRead=" + _accessRead.ToString() + ")");
            sb.Append("(AccessWrite=" + _accessWrite.ToString() + ")");
            sb.Append("(AccessAppend=" + _accessAppend.ToString() + ")");
            sb.Append("(AccessDelete=" + _accessDelete.ToString() + ")");
            sb.Append(")");
            return sb.ToString();
        }
    }
}
