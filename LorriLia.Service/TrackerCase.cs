/*
 * Wraps one tracker case and forwards add, update and delete calls to a TrackerCaseDB created for
 * each call. Only the TrackerCaseInfo constructor loads a case; the parameterless one leaves it
 * null. Each database method passes the field by reference, so the data layer can replace the case
 * this wrapper holds, and later calls see that replacement.
 */
using OCDBC = LorriLia.DBLayer.DBConstants;
using OCDBPv = LorriLia.BusinessLayer.DBPreparedVariables;

using OCBTracker = LorriLia.BusinessLayer.Tracker;
using OCBService = LorriLia.BusinessLayer.Service;
using OCSCode = LorriLia.Utils.OCServiceReturnStatus;

namespace LorriLia.Service
{
	/// <summary>
	/// <para>LorriLia.Service.TrackerCase encapsulates all all services of LorriLia TrackerCase.</para>
	/// </summary>
	public class TrackerCase
	{        
        /// <summary>
        /// Null until the TrackerCaseInfo constructor fills it; shared by all three database
        /// methods.
        /// </summary>
        private LorriLia.BusinessLayer.Service.OCTrackerCase _case = null;
        
        public TrackerCase()
        {
        }
        
        public TrackerCase(LorriLia.BusinessLayer.Tracker.TrackerCaseInfo tci)
        {
            _case = new DBLayer.Service.TrackerCaseDB().Populate(tci);

        }

        internal LorriLia.BusinessLayer.Service.OCMap AddNewDb(int projectId,
            LorriLia.BusinessLayer.Service.OCTrackerFields fields,
            LorriLia.Utils.ConfigureInfo session)            
        {
            DBLayer.Service.TrackerCaseDB caseDb = new DBLayer.Service.TrackerCaseDB();
            // Passed by ref, so whatever the data layer assigns to that parameter becomes this
            // object's case afterwards.
            return caseDb.AddNewDb(projectId, ref _case, fields, session);
        }        

        internal LorriLia.BusinessLayer.Service.OCMap UpdateDb(int projectId,
            LorriLia.BusinessLayer.Service.OCTrackerFields fields, 
            LorriLia.Utils.OCServiceImportPolicy policy, LorriLia.Utils.ConfigureInfo session)
        {
            DBLayer.Service.TrackerCaseDB caseDb = new DBLayer.Service.TrackerCaseDB();
            // Unlike the add and delete calls, the data layer's update takes the case first and
            // the project id second.
            return caseDb.UpdateDb(ref _case, projectId, fields, policy, session);
        }

        internal LorriLia.BusinessLayer.Service.OCMap DeleteDb(int projectId,
            LorriLia.BusinessLayer.Service.OCTrackerFields fields, 
            LorriLia.Utils.ConfigureInfo session)
        {
            DBLayer.Service.TrackerCaseDB caseDb= new DBLayer.Service.TrackerCaseDB();
            return caseDb.DeleteDb(projectId, ref _case, fields, session );
        }
    }
}
