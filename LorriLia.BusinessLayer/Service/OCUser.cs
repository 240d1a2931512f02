/*
 * Wraps one user's account data as a service object and keeps the service type it was created for.
 * Constructors either set only the base id, from a user detail id or from UserInfo.UserId, or also
 * build a new UserInfo from an existing one. The OCUser copy constructor carries over Sid, Lock,
 * Command and the service type.
 */
using System.Linq;
using System.Text;

using LorriLia.Utils;
using BusinessConstants = LorriLia.BusinessLayer.BusinessConstants;
using LorriLia.BusinessLayer.Account;

namespace LorriLia.BusinessLayer.Service
{
    public class OCUser : OCService, IOCService
    {
        #region Private Members

        private UserInfo _userInfo;
        /// <summary>
        /// Kept on this object so the copy constructor can pass it on. The parameterless
        /// constructor leaves it at its default.
        /// </summary>
        private OCServiceType _ost;

        #endregion

        public OCUser()
        {
            _userInfo = null;
        }

        public OCUser(OCServiceType ost, int userDetailId)
            : base(ost, userDetailId)
        {
            _userInfo = null;
            _ost = ost;
        }

        public OCUser(OCServiceType ost, UserInfo userInfo)
            : base(ost, userInfo.UserId)
        {
            // Builds a new UserInfo from the argument instead of storing the caller's reference.
            _userInfo = new UserInfo(userInfo);
            _ost = ost;
        }

        public OCUser(OCUser ocUser)
            : base(ocUser.Sid, ocUser.Lock, ocUser.Command)
        {
            _userInfo = new UserInfo(ocUser.UserInfo);
            _ost = ocUser.ServiceType;
        }

        public UserInfo UserInfo
        {
            get { return _userInfo; }
            set { _userInfo = value; }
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

        public override string Dump()
        {
            StringBuilder sb = new StringBuilder();
            sb.Append("(");
            sb.Append(base.Dump());
            // _userInfo must be set before calling this. The parameterless and user-detail-id
            // constructors leave it null.
            sb.Append(_userInfo.Dump());
            sb.Append(")");
            return sb.ToString();
        }
    }
}
