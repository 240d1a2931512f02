/*
 * Represents one tracker case as a service payload made of its field values. Building it from a
 * TrackerCaseInfo derives Sid from the tracker case service type and the case id. The copy
 * constructor duplicates another instance's service fields and its field array. The overridden
 * service properties only forward to the base class.
 */
using System.Text;
using System.Xml.Serialization;
using LorriLia.Utils;
using LorriLia.BusinessLayer.Tracker;

namespace LorriLia.BusinessLayer.Service
{
    public class OCTrackerCase : OCService, IOCService
    {
        private TrackerFieldValue[] _field;

        public OCTrackerCase()
        {
        }

        /// <summary>
        /// Skips the base serial constructor, so Sid stays empty.
        /// </summary>
        public OCTrackerCase(TrackerFieldValue[] field)
        {
            _field = field;
        }

        public OCTrackerCase(TrackerCaseInfo tci)
            : base(OCServiceType.OCServiceTrackerCase, tci.CaseId)
        {
        }

        /// <summary>
        /// Copies each slot into a new array so that later replacement of entries in either
        /// instance's array leaves the other unchanged. The source must have a non-null
        /// TrackerFieldValues, because its Length is read before anything else.
        /// </summary>
        public OCTrackerCase(OCTrackerCase octc)
        {
        	TrackerFieldValue[] fields = new TrackerFieldValue[octc.TrackerFieldValues.Length];
            for (int i = 0; i < octc.TrackerFieldValues.Length; i++)
            {
                fields[i] = octc.TrackerFieldValues[i];
            }

            Sid = octc.Sid;
            Lock = octc.Lock;
            Checksum = octc.Checksum;
            Command = octc.Command;
            TrackerFieldValues = fields;
        }

        public TrackerFieldValue[] TrackerFieldValues
        {
            get { return _field; }
            set { _field = value; }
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

        public override string Dump()
        {
            StringBuilder delta = new StringBuilder();
            delta.Append("(");
            delta.Append(base.Dump());

            // Guards against a null field array. A case built from a TrackerCaseInfo, or with the
            // parameterless constructor, has no fields and dumps only its base fields.
            if (_field != null)
            {
                foreach (TrackerFieldValue trackerField in _field)
                {
                    delta.Append(trackerField.Dump());
                }
            }
            delta.Append(")");
            return delta.ToString();
        }
    }
}
