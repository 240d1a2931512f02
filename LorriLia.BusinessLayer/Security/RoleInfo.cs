/*
 * Holds a role's id, name, description, access entries and users, and writes them out as a nested
 * parenthesized string. The default constructor fills the access array through
 * RoleAccess.InitializeRoleAccessArray(true) and leaves the users null; the other constructor and
 * the setters keep the array references passed in.
 */
using System.Text;
using LorriLia.Utils;

namespace LorriLia.BusinessLayer.Security
{
    public class RoleInfo
    {
        private int _roleId;
        private string _roleName;
        private string _roleDescription;
        private RoleAccess[] _roleAccesses;
        private RoleUser[] _roleUsers;

        public RoleInfo()
        {
            _roleId = Constants.NotAvailable;
            _roleName = string.Empty;
            _roleDescription = string.Empty;
            _roleUsers = null;
            _roleAccesses = RoleAccess.InitializeRoleAccessArray(true);
        }

        public RoleInfo(int roleId, string roleName, string roleDescription, RoleAccess[] roleAccesses, RoleUser[] roleUsers)
        {
            _roleId = roleId;
            _roleName = roleName;
            _roleDescription = roleDescription;
            _roleAccesses = roleAccesses;
            _roleUsers = roleUsers;
        }

        public int RoleId
        {
            get { return _roleId; }
            set { _roleId = value; }
        }

        public string RoleName
        {
            get { return _roleName; }
            set { _roleName = value; }
        }

        public string RoleDescription
        {
            get { return _roleDescription; }
            set { _roleDescription = value; }
        }

        public RoleAccess[] RoleAccesses
        {
            get { return _roleAccesses; }
            set { _roleAccesses = value; }
        }

        public RoleUser[] RoleUsers
        {
            get { return _roleUsers; }
            set { _roleUsers = value; }
        }

        /// <summary>
        /// Wraps the role in parentheses: the three fields, then each access entry in its own
        /// group, then one group holding each user's group. RoleAccesses is iterated without a null
        /// check, while null RoleUsers gives an empty "()"; role 5 named R with description D and
        /// no access entries or users dumps as "((RoleId=5)(RoleName=R)(RoleDescription=D)())".
        /// </summary>
        public string Dump()
        {
            StringBuilder sb = new StringBuilder();
            sb.Append("(");
            sb.Append("(RoleId=" + _roleId.ToString() + ")");
            sb.Append("(RoleName=" + _roleName + ")");
            sb.Append("(RoleDescription=" + _roleDescription + ")");
            foreach (RoleAccess roleAccess in _roleAccesses)
            {
                sb.Append("(");
                sb.Append(roleAccess.Dump());
                sb.Append(")");
            }
            sb.Append("(");
            if (_roleUsers != null)
            {
                foreach (RoleUser roleUser in _roleUsers)
                {
                    sb.Append("(");
                    sb.Append(roleUser.Dump());
                    sb.Append(")");
                }
            }
            sb.Append(")");
            sb.Append(")");
            return sb.ToString();
        }
    }
}
