/*
 * Holds a group's users as an array of OCUser, using the group id as the service id and keeping
 * the service type alongside. The users can be passed in ready-made or built from UserInfo
 * records. Each record is wrapped in a new OCUser that shares the same service type. Dump joins
 * the base details and every user's Dump.
 */
using System.Linq;
using System.Text;

using LorriLia.Utils;
using BusinessConstants = LorriLia.BusinessLayer.BusinessConstants;
using LorriLia.BusinessLayer.Account;

namespace LorriLia.BusinessLayer.Service
{
    public class OCUsers : OCService, IOCService
    {
        #region Private Members

        private OCUser[] _users;
        private OCServiceType _ost;

        #endregion

        public OCUsers()
        {
            _users = null;
        }

        public OCUsers(OCServiceType ost, int groupId)
            : base(ost, groupId)
        {
            _users = null;
            _ost = ost;
        }

        public OCUsers(OCServiceType ost, int groupId, OCUser[] users)
            : base(ost, groupId)
        {
            // The array is stored by reference, so later changes the caller makes to it also show
            // here.
            _users = users;
            _ost = ost;
        }

        /// <summary>
        /// Wraps each UserInfo in a new OCUser under the same service type. A null array leaves
        /// Users null.
        /// </summary>
        public OCUsers(OCServiceType ost, int groupId, int userDetailId, UserInfo[] userInfos)
            : base(ost, groupId)
        {
            if (userInfos != null)
            {
                _users = new OCUser[userInfos.Length];
                for (int i = 0; i < userInfos.Length; i++)
                {
                    _users[i] = new OCUser(ost, userInfos[i]);
                }
            }
            _ost = ost;
        }

        public OCUser[] Users
        {
            get { return _users; }
            set { _users = value; }
        }

        #region IOCService Members

        public override string Sid
        {
            get { return base.Sid; }
            set { base.Sid = value; }
        }

        public override bool Lock
        {
            get { return base.Lock; }
            set { base.Lock = value; }
        }

        public override BusinessConstants.OCServiceCommand Command
        {
            get { return base.Command; }
            set { base.Command = value; }
        }

        public override string Checksum
        {
            get { return base.Checksum; }
            set { base.Checksum = value; }
        }

        #endregion

        public OCServiceType ServiceType
        {
            get { return _ost; }
            set { _ost = value; }
        }

        /// <summary>
        /// Users must be non-null before calling this. An empty array writes only the base details
        /// inside the parentheses.
        /// </summary>
        public override string Dump()
        {
            StringBuilder sb = new StringBuilder();
            sb.Append("(");
            sb.Append(base.Dump());
            foreach (OCUser ocUser in _users)
            {
                sb.Append(ocUser.Dump());
            }
            sb.Append(")");
            return sb.ToString();
        }
    }
}
