/*
 * Holds a project's tracker field set, loaded by project id, and passes it by reference to
 * TrackerFieldsDB when adding, so that call may replace the stored set.
 */
using OCDBPv = LorriLia.BusinessLayer.DBPreparedVariables;
using OCBService = LorriLia.BusinessLayer.Service;
using OCSCode = LorriLia.Utils.OCServiceReturnStatus;

namespace LorriLia.Service
{
	/// <summary>
	/// <para>LorriLia.Service.TrackerFields encapsulates all all services of LorriLia TrackerFields.</para>
	/// </summary>
	public class TrackerFields
	{
        private LorriLia.BusinessLayer.Service.OCTrackerFields _tfls = null;

        /// <summary>
        /// Private, so every instance is built through the project id constructor.
        /// </summary>
        private TrackerFields()
        {
        }
        
        public TrackerFields(int projectId)
        {
            _tfls = new DBLayer.Service.TrackerFieldsDB().Populate(projectId);
        }

        public OCSCode AddNewDb(int projectId)
        {
            DBLayer.Service.TrackerFieldsDB fieldDb = new DBLayer.Service.TrackerFieldsDB();
            return fieldDb.AddNewDb(ref _tfls, projectId);

        }

    }
}
