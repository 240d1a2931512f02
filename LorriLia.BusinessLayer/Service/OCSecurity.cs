/*
 * Bundles a group's roles with the security object that goes with them into one service payload.
 * The group constructor derives Sid from the security service type and the group id. The other
 * constructors leave Sid empty. GetRoles unwraps the role info from each role. Dump nests the
 * dumps of the roles and of the security object inside this payload's own base fields.
 */
using System.Text;
using System.Xml.Serialization;
using LorriLia.Utils;
using LorriLia.BusinessLayer.Security;

namespace LorriLia.BusinessLayer.Service
{
    public class OCSecurity : OCService, IOCService
    {
        private OCRole[] _ocRoles;
        private OCSecurityObject _ocsecurityObject;
       
        public OCSecurity()
        {
            _ocRoles = null;
            _ocsecurityObject = null;
        }

        public OCSecurity(int groupId)
            : base(OCServiceType.OCServiceSecurity, groupId)
        {
            _ocRoles = null;
            _ocsecurityObject = null;
        }

        /// <summary>
        /// Does not call the base service constructor, so Sid stays at its empty default until it
        /// is set.
        /// </summary>
        public OCSecurity(OCRole[] ocRoles, OCSecurityObject ocsecurityObject)
        {
            _ocRoles = ocRoles;
            _ocsecurityObject = ocsecurityObject;
        }

        public OCRole[] OCRoles
        {
            get { return _ocRoles; }
            set { _ocRoles = value; }
        }

        /// <summary>
        /// Builds a parallel array where entry i is the RoleInfo of role i, so two roles give two
        /// infos. OCRoles must be non-null, and each entry must be non-null too.
        /// </summary>
        public RoleInfo[] GetRoles()
        {
            RoleInfo[] roleInfos = new RoleInfo[_ocRoles.Length];
            for (int i = 0; i < _ocRoles.Length; i++)
            {
                roleInfos[i] = _ocRoles[i].RoleInfo;
            }
            return roleInfos;
        }

        public OCSecurityObject OCSecurityObject
        {
            get { return _ocsecurityObject; }
            set { _ocsecurityObject = value; }
        }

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

        /// <summary>
        /// Requires both OCRoles and OCSecurityObject to be set. The nested object dump brings its
        /// own base fields, which gives output of the form "(base role1 role2 (base objects))".
        /// </summary>
        public override string Dump()
        {
            StringBuilder delta = new StringBuilder();
            delta.Append("(");
            delta.Append(base.Dump());
            foreach (OCRole ocRole in _ocRoles)
            {
                delta.Append(ocRole.Dump());
            }
            delta.Append(_ocsecurityObject.Dump());
            delta.Append(")");
            return delta.ToString();
        }

    }
}
