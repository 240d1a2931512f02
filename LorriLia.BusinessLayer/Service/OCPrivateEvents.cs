/*
 * Carries one user's personal events as a service payload whose Sid comes from the personal events
 * service type and the user id, not a group id. Events can be given directly or converted from
 * EventInfo records. The overridden service properties only forward to the base class.
 */
using System.Text;
using System.Xml.Serialization;
using LorriLia.Utils;
using LorriLia.BusinessLayer.Desktop;

namespace LorriLia.BusinessLayer.Service
{
    public class OCPrivateEvents : OCService, IOCService
    {
        private OCEvent[] _events;

        public OCPrivateEvents()
        {
            _events = null;
        }

        public OCPrivateEvents(int userId)
            : base(OCServiceType.OCServicePersonalEvents, userId)
        {
            _events = null;
        }

        public OCPrivateEvents(int userId, OCEvent[] events)
            : base(OCServiceType.OCServicePersonalEvents, userId)
        {
            _events = events;
        }

        /// <summary>
        /// Builds one OCEvent per EventInfo, keeping the same order. A null input leaves Events
        /// null.
        /// </summary>
        public OCPrivateEvents(int userId, EventInfo[] eventInfos)
            : base(OCServiceType.OCServicePersonalEvents, userId)
        {
            if (eventInfos != null)
            {
                _events = new OCEvent[eventInfos.Length];
                for (int i = 0; i < eventInfos.Length; i++)
                {
                    _events[i] = new OCEvent(eventInfos[i]);
                }
            }
        }

        public OCEvent[] Events
        {
            get { return _events; }
            set { _events = value; }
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
        /// Writes the base fields and then the literal EventInfos marker, not the contents of the
        /// events. Because of this, Dump works even when Events is null.
        /// </summary>
        public override string Dump()
        {
            StringBuilder dump = new StringBuilder();
            dump.Append("(");
            dump.Append(base.Dump());
            dump.Append("EventInfos");
            dump.Append(")");
            return dump.ToString();
        }

    }
}
