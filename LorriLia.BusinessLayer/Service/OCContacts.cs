/*
 * Holds a group's contact records and their meta info arrays as one service payload. The group
 * constructors derive Sid from the contacts service type and the group id through the base
 * constructor. The parameterless constructor leaves Sid at the base default, an empty string. The
 * overridden Sid, Lock, Command and Checksum properties only forward to the base fields.
 */
using System.Text;
using System.Xml.Serialization;
using LorriLia.Utils;
using static LorriLia.BusinessLayer.Utility;
using LorriLia.BusinessLayer.Desktop;
using LorriLia.BusinessLayer.Security;
using LorriLia.BusinessLayer.Tracker;
using LorriLia.BusinessLayer.Service;

namespace LorriLia.BusinessLayer.Service
{
    public class OCContacts : OCService, IOCService
    {
        private OCContact[] _contacts = null;
        private OCMetaInfo[] _metaInfos = null;

        public OCContacts()
        {
        }

        public OCContacts(int groupId)
            : base(OCServiceType.OCServiceContacts, groupId)
        {
        }

        /// <summary>
        /// Stores both arrays as passed, and either may be null.
        /// </summary>
        public OCContacts(int groupId, OCContact[] contacts, OCMetaInfo[] metaInfos)
            : base(OCServiceType.OCServiceContacts, groupId)
        {
            _contacts = contacts;
            _metaInfos = metaInfos;
        }

        public OCContact[] Contacts
        {
            get { return _contacts; }
            set { _contacts = value; }
        }

        public OCMetaInfo[] MetaInfos
        {
            get { return _metaInfos; }
            set { _metaInfos = value; }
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
        /// Concatenates each contact's own dump with no base fields and no enclosing parentheses.
        /// Contacts must be set first, because a null array throws when it is enumerated.
        /// </summary>
        public override string Dump()
        {
            StringBuilder delta = new StringBuilder();
            foreach (OCContact contact in _contacts)
            {
                delta.Append(contact.Dump());
            }
            return delta.ToString();
        }

    }
}
