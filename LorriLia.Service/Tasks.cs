using OCDBC = LorriLia.DBLayer.DBConstants;
using OCDBPv = LorriLia.BusinessLayer.DBPreparedVariables;
using OCServiceReturnStatus = LorriLia.Utils.OCServiceReturnStatus;

namespace LorriLia.Service
{
    /// <summary>
	/// <para>LorriLia.Service.Tasks encapsulates all all services about Tasks.</para>
	/// </summary>
	public class Tasks
	{
		/// <summary>
		/// Stays null until a loading constructor or the OCTasks setter fills it.
		/// </summary>
		private LorriLia.BusinessLayer.Service.OCTasks	_tasks = null;

		public Tasks()
		{
        }

        public Tasks( LorriLia.BusinessLayer.Service.OCTasks tasks)
		{	
            _tasks = tasks;
        }

        public Tasks(LorriLia.Utils.ConfigureInfo session)
		{
            // The task list is chosen by the session's context.
            _tasks = new DBLayer.Service.TasksDB().Populate(session);
        }


        public OCServiceReturnStatus UpdateDb(int groupId, int userId, DBLayer.DBConstants.ProcessWhichEvent pwe,
            LorriLia.Utils.OCServiceImportPolicy policy, LorriLia.Utils.ConfigureInfo session)
        {
            DBLayer.Service.TasksDB tasksDb = new DBLayer.Service.TasksDB();
            // Only the event selector, the tasks, the policy and the session reach the database
            // layer.
            return tasksDb.UpdateDb(pwe, _tasks, policy, session);
               
        }

        public OCServiceReturnStatus DeleteDb(DBLayer.DBConstants.ProcessWhichEvent pwe,
            int userId, int groupId, bool isAdmin)
        {
            DBLayer.Service.TasksDB tasksDb = new DBLayer.Service.TasksDB();
            // The user, the group and the admin flag reach the database layer together with the
            // tasks.
            return tasksDb.DeleteDb(pwe, _tasks, userId, groupId, isAdmin);

        }
        
        
        public OCServiceReturnStatus AddNewDb(LorriLia.Utils.ConfigureInfo session)
        {
            DBLayer.Service.TasksDB tasksDb = new DBLayer.Service.TasksDB();
            return tasksDb.AddNewDb(_tasks, session);
        }        

        /// <summary>
        /// <para>This Constructor uses the LorriLia.Service.Tasks xml file.</para>
        /// </summary>
        /// <param name="xmlFile">This defines the absolute Xml file.</param>
        public Tasks(string xmlFile)
        {
            DBLayer.Service.TasksDB tasksDb = new DBLayer.Service.TasksDB();
            // The XML file is read against the tasks schema, which is separate from the single
            // task schema.
            _tasks = tasksDb.Populate(xmlFile,GetSchemaFilePath());
        }

        public LorriLia.BusinessLayer.Service.OCTasks OCTasks
        {
            get { return _tasks; }
            set { _tasks = value;}
        }

        /// <summary>
        /// Resolves the schema as an application resource path, then maps it to a disk path for the
        /// XML reader.
        /// </summary>
        public string GetSchemaFilePath()
        {
            string xsdFile = new Utils.OCResources().ResourceAppPath("service/OCServiceTasks.xsd");
            return LorriLia.Utils.OCConvert.ToDiskAppPath(xsdFile);
        }

        /// <summary>
        /// <para>This method writes the serialized xml file of this LorriLia.Service.Tasks object.</para>
        /// </summary>
        /// <param name="fileName">This defines the absolute Xml file.</param>
        public void WriteXml(string fileName)
		{
            LorriLia.Utils.Service.SerializeXml(this,fileName);
		}


        /// <summary>
        /// <para>This method writes the serialized xml of this LorriLia.Service.Tasks object.</para>
        /// </summary>
        /// <returns>Returns the serialized xml string.</returns>
        public string WriteXml()
        {
            System.Text.StringBuilder sb = new System.Text.StringBuilder();
            // Serialize fills the builder passed by reference before it is read.
            LorriLia.Utils.Service.Serialize(this, ref sb);
            return sb.ToString();

        }
        
    }
}
