/*
 * Wraps a single NoteInfo as an OCService, passing OCServiceType.OCServiceNote and the note id to
 * the base. The Sid, Lock, Command and Checksum overrides forward unchanged to the base. Dump
 * returns only the note's own dump. OCContact.Dump calls it for each note the contact holds.
 */
using System.Text;
using LorriLia.Utils;
using LorriLia.BusinessLayer.Service;
using LorriLia.BusinessLayer.OfficePortal;

namespace LorriLia.BusinessLayer.Service
{
    public class OCNote : OCService, IOCService
    {
        private NoteInfo _noteInfo;

        public OCNote()
        {
            this._noteInfo = null;
        }

        public OCNote(int noteId)
            : base(OCServiceType.OCServiceNote, noteId)
        {
            this._noteInfo = null;
        }

        /// <summary>
        /// noteInfo.NoteId is read in the base call, so a null NoteInfo throws before anything is
        /// stored.
        /// </summary>
        public OCNote(NoteInfo noteInfo)
            : base(OCServiceType.OCServiceNote, noteInfo.NoteId)
        {
            this._noteInfo = noteInfo;
        }

        public NoteInfo NoteInfo
        {
            get
            {
                return this._noteInfo;
            }
            set
            {
                this._noteInfo = value;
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
        /// Needs NoteInfo to be set. The first two constructors leave it null, and calling Dump
        /// then throws NullReferenceException. The base identity is not written here, unlike in
        /// OCTask.Dump.
        /// </summary>
        public override string Dump()
        {
            StringBuilder sb = new StringBuilder();

            sb.Append(this._noteInfo.Dump());
            
            return sb.ToString();
        }
    }
}
