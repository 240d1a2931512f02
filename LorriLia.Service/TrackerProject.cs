/*
 * Holds one tracker project and forwards update, delete and add calls to a TrackerProjectDB made
 * for each call. The project is loaded either from the database by project, user and group ids, or
 * from an XML file read with the project schema path. Every database call passes the held project
 * by reference, so the data layer can swap the instance that OCProject later returns. The
 * parameterless constructor leaves the project null.
 */
using static LorriLia.DBLayer.DBConstants;

using OCBService = LorriLia.BusinessLayer.Service;
using OCSCode = LorriLia.Utils.OCServiceReturnStatus;

namespace LorriLia.Service
{
    /// <summary>
    /// <para>LorriLia.Service.TrackerProject encapsulates all all services about Tracker Project.</para>
    /// </summary>
    public class TrackerProject
    {

        private LorriLia.BusinessLayer.Service.OCTrackerProject _project = null;
        
        public TrackerProject()
        {
        }
        
        public TrackerProject(LorriLia.BusinessLayer.Service.OCTrackerProject project)
        {
            _project = project;
        }
        
        public TrackerProject(int projectId, int userId, int groupId)
        {
            _project = new DBLayer.Service.TrackerProjectDB().Populate(projectId,userId, groupId);           
        }
        
        /// <summary>
        /// Read-only, unlike the settable properties of the other service wrappers, so the project
        /// changes only through the constructors and the by-reference database calls.
        /// </summary>
        public OCBService.OCTrackerProject OCProject
        {
            get { return _project; }
        }
     

        /// <summary>
        /// <para>This Constructor uses the LorriLia.Service.TrackerProject xml file.</para>
        /// </summary>
        /// <param name="xmlFile">This defines the absolute Xml file.</param>
        public TrackerProject(string xmlFile)
        {
            DBLayer.Service.TrackerProjectDB projectDb = new DBLayer.Service.TrackerProjectDB();
            // GetSchemaFilePath runs before _project is set; it reads no instance state, so
            // calling it during construction works.
            _project = projectDb.Populate(xmlFile,GetSchemaFilePath());
        }

        public OCSCode UpdateDb(int projectId, LorriLia.Utils.OCServiceImportPolicy policy, LorriLia.Utils.ConfigureInfo session)
        {
            DBLayer.Service.TrackerProjectDB projectDb = new DBLayer.Service.TrackerProjectDB();
            return projectDb.UpdateDb(ref _project, projectId, policy, session);
        }
        
        public OCSCode DeleteDb()
        {
            DBLayer.Service.TrackerProjectDB projectDb = new DBLayer.Service.TrackerProjectDB();
            return projectDb.DeleteDb(ref  _project);
        }
        
        public OCSCode AddNewDb(string projectName,
            LorriLia.Utils.ConfigureInfo session)
        {
            DBLayer.Service.TrackerProjectDB projectDb = new DBLayer.Service.TrackerProjectDB();
            return projectDb.AddNewDb(ref _project, projectName, session);
        }   
		
		public string GetSchemaFilePath()
		{
			// Resolves the schema as an application resource path, then ToDiskAppPath turns it
			// into the disk path that Populate receives.
			string xsdFile = new Utils.OCResources().ResourceAppPath("service/OCServiceTrackerProject.xsd");
			return LorriLia.Utils.OCConvert.ToDiskAppPath(xsdFile);
		}


		/// <summary>
		/// <para>This method writes the serialized xml file of this LorriLia.Service.TrackerProject object.</para>
		/// </summary>
		/// <param name="fileName">This defines the absolute Xml file.</param>
		public void WriteXml(string fileName)
		{
            LorriLia.Utils.Service.SerializeXml(this,fileName);
		}

	}
}
