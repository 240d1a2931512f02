/*
 * Wraps a single EventInfo as an OCService, passing OCServiceType.OCServiceEvent and the event id
 * to the base. The Sid, Lock, Command and Checksum overrides only forward to the base. Dump writes
 * the event into one EVENT element.
 */
using System.Text;
using LorriLia.Utils;
using LorriLia.BusinessLayer.Service;
using LorriLia.BusinessLayer.Desktop;


namespace LorriLia.BusinessLayer.Service
{
    public class OCEvent : OCService, IOCService
    {
        private EventInfo _eventInfo;

        public OCEvent()
        {
            this._eventInfo = null;
        }

        public OCEvent(int eventId)
            : base(OCServiceType.OCServiceEvent, eventId)
        {
            this._eventInfo = null;
        }

        /// <summary>
        /// Reads eventInfo.EventId while calling the base constructor, so a null EventInfo throws
        /// before the field is assigned.
        /// </summary>
        public OCEvent(EventInfo eventInfo)
            : base(OCServiceType.OCServiceEvent, eventInfo.EventId)
        {
            this._eventInfo = eventInfo;
        }

        public EventInfo EventInfo
        {
            get
            {
                return this._eventInfo;
            }
            set
            {
                this._eventInfo = value;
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
        /// Unlike OCTask and OCRole, this does not include base.Dump().
        /// </summary>
        public override string Dump()
        {
            StringBuilder sb = new StringBuilder();

            sb.Append("<EVENT ");
            sb.Append("Description = \"");
            // Appending the object calls its ToString, so the Description text depends on
            // EventInfo's ToString. A null EventInfo, as the first two constructors leave it,
            // appends nothing.
            sb.Append(this._eventInfo);
            sb.Append("\" />");

            return sb.ToString();
        }
    }
}
