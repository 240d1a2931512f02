/*
 * Wraps a RoleInfo as an OCService with OCServiceType.OCServiceRole, passing a group id and a role
 * id to the three-argument base constructor. The Sid, Lock, Command and Checksum overrides forward
 * unchanged to the base. Dump joins the base text and the role's own dump inside one pair of
 * parentheses.
 */
using System.Text;
using LorriLia.Utils;
using LorriLia.BusinessLayer.Service;
using LorriLia.BusinessLayer.Security;

namespace LorriLia.BusinessLayer.Service
{
    public class OCRole : OCService, IOCService
    {
       
        private RoleInfo _roleInfo;

        public OCRole()
        {
            this._roleInfo = null;
        }

        public OCRole(int groupId, int roleId)
            : base(OCServiceType.OCServiceRole, groupId, roleId)
        {
            this._roleInfo = null;
        }

        /// <summary>
        /// Calls the base's parameterless constructor, so no service type or ids reach the base.
        /// Only the role object is stored, and it is not read here, so null is accepted.
        /// </summary>
        public OCRole(RoleInfo roleInfo)
        {
            this._roleInfo = roleInfo;
        }


        public RoleInfo RoleInfo
        {
            get
            {
                return this._roleInfo;
            }
            set
            {
                this._roleInfo = value;
            }
        }

        public override string Sid
        {
            get
            {
                return base.Sid;
            }
            set
            {
                base.Sid = value;
            }
        }

        public override bool Lock
        {
            get
            {
                return base.Lock;
            }
            set
            {
                base.Lock = value;
            }
        }

        public override BusinessConstants.OCServiceCommand Command
        {
            get
            {
                return base.Command;
            }
            set
            {
                base.Command = value;
            }
        }

        public override string Checksum
        {
            get
            {
                return base.Checksum;
            }
            set
            {
                base.Checksum = value;
            }
        }

        /// <summary>
        /// Needs RoleInfo to be set. With the other two constructors it is null, and this throws.
        /// </summary>
        public override string Dump()
        {
            StringBuilder sb = new StringBuilder();

            sb.Append("(");
            sb.Append(base.Dump());
            sb.Append(this._roleInfo.Dump());
            sb.Append(")");

            return sb.ToString();
        }
    }
}
