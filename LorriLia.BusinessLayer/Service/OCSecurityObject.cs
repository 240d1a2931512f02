/*
 * Wraps an array of security objects as a service payload. The group constructor derives Sid from
 * the security object service type and the group id. The parameterless constructor and the array
 * constructor leave Sid empty. Dump writes the base fields and then each object's dump, all inside
 * parentheses.
 */
using System.Text;
using System.Xml.Serialization;
using LorriLia.Utils;
using LorriLia.BusinessLayer.Security;

namespace LorriLia.BusinessLayer.Service
{
    public class OCSecurityObject : OCService, IOCService
    {
        private SecurityObject[] _sobs;

        public OCSecurityObject()
        {
            _sobs = null;
        }

        public OCSecurityObject(int groupId)
            : base(OCServiceType.OCServiceSecurityObject, groupId)
        {
            _sobs = null;
        }

        public OCSecurityObject(SecurityObject[] sobs)
        {
            _sobs = sobs;
        }

        public SecurityObject[] SecurityObjects
        {
            get { return _sobs; }
            set { _sobs = value; }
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
        /// Enumerates SecurityObjects without a null check, so this array must be set before Dump
        /// is called.
        /// </summary>
        public override string Dump()
        {
            StringBuilder delta = new StringBuilder();
            delta.Append("(");
            delta.Append(base.Dump());
            foreach (SecurityObject sob in _sobs)
            {
                delta.Append(sob.Dump());
            }
            delta.Append(")");
            return delta.ToString();
        }

    }
}
