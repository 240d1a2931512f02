/*
 * Wraps an array of tracker field objects in a service object that carries the Sid, Lock, Command
 * and Checksum state of its base class, which the overrides here pass through unchanged. Each
 * constructor sets Lock to true, and Dump renders the base state followed by every field's own
 * dump inside one pair of parentheses.
 */
using LorriLia.Utils;
using System.Linq;
using System.Text;

namespace LorriLia.BusinessLayer.Service
{
    public class OCTrackerFields : OCService, IOCService
    {
        private LorriLia.BusinessLayer.Service.OCTrackerField[] _fields;

        public OCTrackerFields()
        {
            this.Lock = true;
        }

        /// <summary>
        /// Only this constructor hands a service type and project id to the base; the other two
        /// rely on the base's parameterless constructor.
        /// </summary>
        public OCTrackerFields(int projectId)
            : base(OCServiceType.OCServiceTrackerFields, projectId)
        {
            this.Lock = true;
        }

        public OCTrackerFields(LorriLia.BusinessLayer.Service.OCTrackerField[] fields)
        {
            // The caller's array reference is stored as is, so later changes to that array show up
            // here and in Dump.
            _fields = fields;
            this.Lock = true;
        }

        public LorriLia.BusinessLayer.Service.OCTrackerField[] TrackerFields
        {
            get { return _fields; }
            set { _fields = value; }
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
            StringBuilder sb = new StringBuilder();
            sb.Append("(");
            sb.Append(base.Dump());

            // With a null array the result is just the base dump wrapped in parentheses, such as
            // "(" followed by the base text and ")".
            if (_fields != null)
            {
                foreach (OCTrackerField field in _fields)
                {
                    sb.Append(field.Dump());
                }
            }
            sb.Append(")");

            return sb.ToString();
        }
    }
}
