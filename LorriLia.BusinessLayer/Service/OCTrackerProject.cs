/*
 * Groups a tracker project's field definitions, its cases and its project info into one service
 * object. The int constructor only sets the base service, using the tracker binder type and the
 * project id. The three-argument constructor stores the three parts without passing anything to
 * the base. Dump writes the base details, the fields' dump and each case's dump inside one pair of
 * parentheses.
 */
using System.Linq;
using System.Text;

using LorriLia.Utils;
using BusinessConstants = LorriLia.BusinessLayer.BusinessConstants;
using LorriLia.BusinessLayer.Tracker;

namespace LorriLia.BusinessLayer.Service
{
    public class OCTrackerProject : OCService, IOCService
    {
        #region Private Members

        private OCTrackerFields _fieldName;
        private OCTrackerCase[] _fieldValue;
        private TrackerProjectInfo _trackerProjectInfo;

        #endregion

        public OCTrackerProject()
        {
        }

        /// <summary>
        /// Only the service identity is set here. Fields, cases and project info stay null until
        /// they are assigned through the properties.
        /// </summary>
        public OCTrackerProject(int projectId)
            : base(OCServiceType.OCServiceTrackerBinder, projectId)
        {
        }

        public OCTrackerProject(OCTrackerFields fieldName, OCTrackerCase[] fieldValue, TrackerProjectInfo tpi)
        {
            _fieldName = fieldName;
            _fieldValue = fieldValue;
            _trackerProjectInfo = tpi;
        }

        public OCTrackerFields OCTrackerFields
        {
            get { return _fieldName; }
            set { _fieldName = value; }
        }

        public OCTrackerCase[] OCTrackerFieldValues
        {
            get { return _fieldValue; }
            set { _fieldValue = value; }
        }

        public TrackerProjectInfo TrackerProjectInfo
        {
            get { return _trackerProjectInfo; }
            set { _trackerProjectInfo = value; }
        }

        #region IOCService Members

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

        #endregion

        /// <summary>
        /// Both _fieldName and _fieldValue must be set before calling this, because both are used
        /// without a null check.
        /// </summary>
        public override string Dump()
        {
            StringBuilder sb = new StringBuilder();
            sb.Append("(");
            sb.Append(base.Dump());
            sb.Append(_fieldName.Dump());
            foreach (OCTrackerCase tfv in _fieldValue)
            {
                sb.Append(tfv.Dump());
            }
            sb.Append(")");
            return sb.ToString();
        }
    }
}
