/*
 * Groups the data for one contact under a single service object: meta values, tasks, events,
 * notes, history entries and attachment sources. Each is held as an array that stays null until a
 * constructor or setter supplies it. The id constructors pass OCServiceType.OCServiceContact and
 * the contact id to the OCService base. The Sid, Lock, Command and Checksum overrides forward
 * straight to the base. Dump builds text from the meta values, notes and attachments, calling each
 * item's own Dump where it has one.
 */
using System.Text;
using LorriLia.Utils;
using LorriLia.BusinessLayer.Service;
using LorriLia.BusinessLayer.Metabase;

namespace LorriLia.BusinessLayer.Service
{
    public class OCContact : OCService, IOCService
    {
        private MetaValue[] _metaValues = null;
        private OCTask[] _tasks = null;
        private OCEvent[] _events = null;
        private OCNote[] _notes = null;
        private HistoryInfo[] _history = null;
        private string[] _attachments = null;

        /// <summary>
        /// Leaves the service type and id to the base's parameterless constructor and leaves every
        /// array null.
        /// </summary>
        public OCContact() { }

        public OCContact(int contactId)
            : base(OCServiceType.OCServiceContact, contactId)
        {
        }

        /// <summary>
        /// Stores the caller's arrays by reference as given, so later changes to those arrays show
        /// through the properties.
        /// </summary>
        public OCContact(int contactId, MetaValue[] metaValues, OCTask[] tasks,
            OCEvent[] events, OCNote[] notes, HistoryInfo[] history, string[] attachments)
            : base(OCServiceType.OCServiceContact, contactId)
        {
            this._metaValues = metaValues;
            this._tasks = tasks;
            this._events = events;
            this._notes = notes;
            this._history = history;
            this._attachments = attachments;
        }

        public MetaValue[] MetaValues
        {
            get
            {
                return this._metaValues;
            }
            set
            {
                this._metaValues = value;
            }
        }

        public OCTask[] Tasks
        {
            get
            {
                return this._tasks;
            }
            set
            {
                this._tasks = value;
            }
        }

        public OCEvent[] Events
        {
            get
            {
                return this._events;
            }
            set
            {
                this._events = value;
            }
        }

        public OCNote[] Notes
        {
            get
            {
                return this._notes;
            }
            set
            {
                this._notes = value;
            }
        }

        public HistoryInfo[] History
        {
            get
            {
                return this._history;
            }
            set
            {
                this._history = value;
            }
        }

        public string[] Attachments
        {
            get
            {
                return this._attachments;
            }
            set
            {
                this._attachments = value;
            }
        }

        /// <summary>
        /// This override and the three after it only forward to the base member, so they behave the
        /// same as in OCService.
        /// </summary>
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
        /// MetaValues, Notes and Attachments must all be non-null here. Each loop enumerates its
        /// field directly, and a null field throws NullReferenceException. An empty array adds
        /// nothing. Tasks, events and history are not written.
        /// </summary>
        public override string Dump()
        {
            StringBuilder sb = new StringBuilder();

            foreach (MetaValue metaValue in this._metaValues)
            {
                sb.Append(metaValue.Dump());
            }

            foreach (OCNote note in this._notes)
            {
                sb.Append(note.Dump());
            }

            // Each attachment becomes its own ATTACHMENT element. For example, two sources give
            // two elements one after the other with no separator.
            foreach(string attachment in this._attachments)
            {
                sb.Append("<ATTACHMENT ");
                sb.Append("Source = \"");
                sb.Append(attachment);
                sb.Append("\" />");                
            }

   
            return sb.ToString();
        }
        
    }
}
